using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace ExcelXpress2007.Tests
{
    public class LessonTests
    {
        /// <summary>
        /// Lesson archives go under CommonAppPath, which Window points at Root/common.
        /// </summary>
        private static string DataFolder(Window window)
        {
            return Path.Combine(window.Root, "common", "Support", "Data");
        }

        /// <summary>
        /// Unpacked videos land under AppPath, which Window points at Root/app.
        /// </summary>
        private static string ControlFolder(Window window)
        {
            return Path.Combine(window.Root, "app", "Support", "Control");
        }

        /// <summary>Writes NAME.ENCRYPTED: a zip with the lessons' password, holding the video as NAME.ENCRYPTED.</summary>
        private static void MakeLesson(Window window, string name)
        {
            Directory.CreateDirectory(DataFolder(window));
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(Path.Combine(DataFolder(window), name + ".ENCRYPTED"))))
            {
                // Must match the password the form unpacks lessons with.
                zip.Password = "YOUR-ZIP-PASSWORD";
                // The entry carries the archive's own name; the form renames the unpacked file to
                // a rotation name such as Z6v7483bd98.wmv.
                zip.PutNextEntry(new ZipEntry(name + ".ENCRYPTED"));
                byte[] video = Encoding.UTF8.GetBytes("video of " + name);
                zip.Write(video, 0, video.Length);
            }
        }

        private static Window WithTwoLessons()
        {
            return new Window(w =>
            {
                MakeLesson(w, "Lesson A");
                MakeLesson(w, "Lesson B");
            });
        }

        private static string Taken(Window window, string name)
        {
            string path = Path.Combine(ControlFolder(window), name);
            File.WriteAllText(path, "an earlier video");
            return path;
        }

        [Fact]
        public void ChosenLessonsPlayUnderTheRotationsNames()
        {
            string stale = null;
            using (Window window = new Window(w =>
            {
                MakeLesson(w, "Lesson A");
                MakeLesson(w, "Lesson B");
                Directory.CreateDirectory(ControlFolder(w));
                // A video left by an earlier run; showing the window must delete it.
                stale = Taken(w, "Z6v7483bd98.wmv");
            }))
            {
                Form1 form = window.Form;
                // The list shows the archive names without .ENCRYPTED.
                Assert.Equal(new object[] { "Lesson A", "Lesson B" }, form.LessonsComboBox.Items.Cast<object>());
                Assert.False(File.Exists(stale));

                form.LessonsComboBox.SelectedIndex = 0;
                // The first choice plays under the first rotation name, the next one under the
                // second.
                Assert.Equal(form.AppPath + "\\Support\\Control\\Z6v7483bd98.wmv", form.Player1.URL);
                Assert.Equal("video of Lesson A", File.ReadAllText(Path.Combine(ControlFolder(window), "Z6v7483bd98.wmv")));
                Assert.True(form.MovieTimer.Enabled);

                form.LessonsComboBox.SelectedIndex = 1;
                Assert.Equal(form.AppPath + "\\Support\\Control\\V2v5D5639J.wmv", form.Player1.URL);
                Assert.Equal("video of Lesson B", File.ReadAllText(Path.Combine(ControlFolder(window), "V2v5D5639J.wmv")));
                // Unpacking leaves the archives in place.
                Assert.Equal(new[] { "Lesson A.ENCRYPTED", "Lesson B.ENCRYPTED" }, Directory.GetFiles(DataFolder(window)).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void TakenNameIsSkippedAndKeepsTheCount()
        {
            using (Window window = WithTwoLessons())
            {
                // With the count at 4 the form wants mayg649ovki878.wmv, and a file already there
                // blocks it.
                window.Form.DeleteCount = 4;
                Taken(window, "mayg649ovki878.wmv");
                window.Form.LessonsComboBox.SelectedIndex = 0;
                // Nothing is played and the count stays where it was.
                Assert.Equal("", window.Form.Player1.URL);
                Assert.Equal(4, window.Form.DeleteCount);
            }
        }

        [Fact]
        public void TenthNameWrapsToTheFirstAndFreesIt()
        {
            using (Window window = WithTwoLessons())
            {
                // A count of 10 wraps round: it comes back as 1, and the file under the first
                // name, Z6v7483bd98.wmv, is deleted.
                window.Form.DeleteCount = 10;
                string first = Taken(window, "Z6v7483bd98.wmv");
                window.Form.LessonsComboBox.SelectedIndex = 0;
                Assert.Equal(window.Form.AppPath + "\\Support\\Control\\qv674gyd768g7.wmv", window.Form.Player1.URL);
                Assert.Equal(1, window.Form.DeleteCount);
                Assert.False(File.Exists(first));
            }
        }

        [Fact]
        public void EmptyLessonNameClosesTheWindow()
        {
            using (Window window = new Window())
            {
                // An empty lesson name returns "" and closes the form; Window.Dispose still runs
                // on it afterwards.
                Assert.Equal("", window.Call("UnZipTheFile", ""));
                Assert.True(window.Form.IsDisposed);
            }
        }
    }
}
