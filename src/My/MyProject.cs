using Microsoft.VisualBasic.Devices;

namespace ExcelXpress2007.My
{
    /// <summary>
    /// The My namespace that Visual Basic gives a project: My.MyProject.Computer is the computer
    /// the program runs on, whose FileSystem renames and checks files.
    /// </summary>
    internal static class MyProject
    {
        private static readonly Computer computer = new Computer();

        internal static Computer Computer
        {
            get { return computer; }
        }
    }
}
