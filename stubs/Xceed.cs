// Stand-in for the parts of Xceed Zip for .NET that Form1 calls; that library is not served by
// NuGet. It is not that library: it unpacks with SharpZipLib and checks no licence key.
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Xceed.Zip
{
    public static class Licenser
    {
        /// <summary>Kept as given; nothing checks it.</summary>
        public static string LicenseKey { get; set; }
    }

    public class ZipArchive
    {
        private readonly Xceed.FileSystem.DiskFile file;

        public ZipArchive(Xceed.FileSystem.DiskFile zipFile)
        {
            file = zipFile;
        }

        public bool Exists
        {
            get { return File.Exists(file.FullName); }
        }

        /// <summary>The password that CopyFilesTo decrypts the entries with.</summary>
        public string DefaultDecryptionPassword { get; set; }

        /// <summary>
        /// Unpacks the archive's files into the folder, creating it. Without recursive, only the
        /// files at the archive's root are unpacked; without replaceExistingFiles, a file already
        /// in the folder is kept. A missing archive throws FileNotFoundException.
        /// </summary>
        public void CopyFilesTo(Xceed.FileSystem.DiskFolder destination, bool recursive, bool replaceExistingFiles)
        {
            using (ZipFile zip = new ZipFile(file.FullName))
            {
                zip.Password = DefaultDecryptionPassword;
                foreach (ZipEntry entry in zip)
                {
                    string target = Path.Combine(destination.FullName, entry.Name);
                    if (!entry.IsFile || (!recursive && entry.Name.Contains("/")) || (!replaceExistingFiles && File.Exists(target)))
                    {
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (Stream input = zip.GetInputStream(entry))
                    using (Stream output = File.Create(target))
                    {
                        input.CopyTo(output);
                    }
                }
            }
        }
    }
}

namespace Xceed.FileSystem
{
    public class DiskFile
    {
        public DiskFile(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
    }

    public class DiskFolder
    {
        public DiskFolder(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
    }
}
