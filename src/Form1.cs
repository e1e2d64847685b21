/*
 * Plays video lessons that are stored as password-protected zip archives. On load the form lists
 * the lessons from the shared data folder into two combo boxes kept in the same order, and clears
 * old videos from the program's control folder. Choosing a lesson unpacks its archive into that
 * folder, renames the unpacked file to the next of ten rotating .wmv names, and hands that path to
 * the player. A movie timer then reads the player's position on each tick to move the slider and
 * update the time labels. AdjustSizes lays out the panels on load and resize, and two slide timers
 * move the control panel down or back up when the hide button is toggled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xceed.FileSystem;
using Xceed.Zip;
using ExcelXpress2007.My.Resources;

namespace ExcelXpress2007
{
    public partial class Form1 : Form
    {
        // The action the hide button offers; the controls show at the start.
        internal string ControlVisibility = "Hide Controls";
        // Which of the ten rotation names the next unpacked lesson gets.
        internal int DeleteCount = 1;
        // Nothing in the program registers it, so it starts in trial.
        internal int TrialMode = 1;
        /// <summary>
        /// Folder of the running program; lessons are unpacked into its Support\Control subfolder
        /// and played from there.
        /// </summary>
        internal string AppPath = Application.StartupPath;
        /// <summary>
        /// Per-machine data folder; the lesson archives live in its Support\Data subfolder.
        /// </summary>
        internal string CommonAppPath = Application.CommonAppDataPath;
        // Seconds.
        internal double TotalMovieTime;
        /// <summary>
        /// Seconds played, derived in MovieTimer_Tick as the fraction played times the duration, so
        /// it stays 0 while the duration is 0.
        /// </summary>
        internal double CurrentMovieTime;

        /// <summary>
        /// Lists the lessons, NAME.ENCRYPTED in Support\Data, and removes the videos that an earlier
        /// run left in Support\Control, which would otherwise hold the rotation's names.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // CreateDirectory returns the existing folder when it is already there, so both
            // folders exist on first run before GetFiles reads them.
            string dataFolder = Directory.CreateDirectory(CommonAppPath + "\\Support\\Data").FullName;
            string controlFolder = Directory.CreateDirectory(AppPath + "\\Support\\Control").FullName;
            string[] lessons = Directory.GetFiles(dataFolder, "*.ENCRYPTED");
            // Sorting fixes the order, and both combo boxes get the same names in that order;
            // LessonsComboBox_SelectedIndexChanged relies on this when it copies the selected
            // index across.
            Array.Sort(lessons);
            foreach (string lesson in lessons)
            {
                // The extension is dropped, so the shown name is the base name to which
                // UnZipTheFile adds .zip or .ENCRYPTED.
                LessonsComboBox.Items.Add(Path.GetFileNameWithoutExtension(lesson));
                EncComboBox.Items.Add(Path.GetFileNameWithoutExtension(lesson));
            }
            foreach (string video in Directory.GetFiles(controlFolder, "*.wmv"))
            {
                // File.Delete throws on a read-only file, so the attributes are reset first; the
                // same pair of calls precedes every delete in this form.
                File.SetAttributes(video, FileAttributes.Normal);
                File.Delete(video);
            }
            // Lays the form out for its starting size.
            AdjustSizes();
        }

        /// <summary>
        /// Re-runs the whole layout on every size change; AdjustSizes works only from the current
        /// Width and Height.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            AdjustSizes();
        }

        /// <summary>
        /// Unpacks the chosen lesson and hands its video to the player.
        /// </summary>
        private void LessonsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EncComboBox holds the same names in the same order, so matching the index makes its
            // Text the chosen lesson name. UnZipTheFile reads that name both as its argument and
            // again when it looks for the unpacked file.
            EncComboBox.SelectedIndex = LessonsComboBox.SelectedIndex;
            // An empty string comes back when no rotation name was used, and the player then gets
            // an empty URL.
            Player1.URL = UnZipTheFile(EncComboBox.Text);
            // Nothing in this form switches the timer off, so once a lesson is chosen it keeps
            // polling the player.
            MovieTimer.Enabled = true;
        }

        /// <summary>
        /// Current position as mm:ss for CurrentTimeText.
        /// </summary>
        private string GetCurrentMovieTime()
        {
            return FormatMovieTime(CurrentMovieTime);
        }

        /// <summary>
        /// Length as mm:ss for TotalTimeText.
        /// </summary>
        private string GetTotalMovieTime()
        {
            return FormatMovieTime(TotalMovieTime);
        }

        // mm:ss in whole seconds. Example: 120 gives "02:00".
        private static string FormatMovieTime(double seconds)
        {
            // The checked cast drops the fraction, so 125.9 becomes 125 and prints 02:05; minutes
            // are not capped, so 6000 seconds print 100:00.
            int whole = checked((int)seconds);
            return string.Format("{0:00}:{1:00}", whole / 60, whole % 60);
        }

        /// <summary>
        /// Closes the main window, which ends the program.
        /// </summary>
        private void DoorSlam()
        {
            // UnZipTheFile calls this when it is given an empty lesson name.
            Close();
        }

        /// <summary>
        /// Positions every panel and button from the current form size, first horizontally and then
        /// vertically. The design is a 1017 by 622 lesson area with a 125 pixel control panel under
        /// it. A form up to 1032 wide or 748 high gets that fixed layout. A larger one centres the
        /// panels and moves the dependent controls by fixed offsets from WebPanel, the same numbers
        /// the fixed layout uses as absolute positions.
        /// </summary>
        private void AdjustSizes()
        {
            int formWidth = Width;
            int formHeight = Height;
            int controlPanelWidth = 1017;
            int controlPanelHeight = 125;
            int helpPanelWidth = 1017;
            int screenWidth = 1017;
            int screenHeight = 622;
            int webPanelWidth = 1017;
            int minimumFormWidth = 1032;
            int webPanelHeight = 622;
            // Wider than the minimum: centre each 1017-wide panel. Math.Round on a decimal rounds
            // halves to even, so a 1034-wide form gives (1034 - 1017) / 2 = 8.5 and a Left of 8,
            // while 1040 gives 11.5 and a Left of 12.
            if (formWidth > minimumFormWidth)
            {
                ControlPanel.Left = checked((int)Math.Round((formWidth - controlPanelWidth) / 2m));
                HelpPanel.Left = checked((int)Math.Round((formWidth - helpPanelWidth) / 2m));
                RegistrationPanel.Left = checked((int)Math.Round((formWidth - helpPanelWidth) / 2m));
                // The video area takes all the extra width: a 1280-wide form gives 1280 - 1032 +
                // 1017 = 1265, and at exactly 1032 this would equal the fixed 1017 of the other
                // branch.
                ScreenPanel.Width = checked(formWidth - minimumFormWidth + screenWidth);
                Player1.Width = ScreenPanel.Width;
                WebPanel.Left = checked((int)Math.Round((formWidth - webPanelWidth) / 2m));
                // Offsets from WebPanel.Left keep these controls where the narrow layout puts them
                // relative to the panel.
                LessonsComboBox.Left = checked(WebPanel.Left + 550);
                HistoryComboBox.Left = LessonsComboBox.Left;
                PurchaseButtonPanel.Left = checked(WebPanel.Left + 710);
                RegisterButtonPanel.Left = checked(WebPanel.Left + 825);
                AutoRegWebBackButtonPictureBox.Left = checked(WebPanel.Left + 457);
                StartTheCourseButtonPictureBox.Left = checked(WebPanel.Left + 407);
                UpgradeNowButtonImage.Left = checked(WebPanel.Left + 368);
                PostReviewPictureBox.Left = checked(WebPanel.Left + 797);
                HideControlsButtonPanel.Left = checked(WebPanel.Left + 1023);
                VerticalLine1.Left = WebPanel.Left;
                VerticalLine2.Left = checked(WebPanel.Left + 1012);
                HorizontalLine1.Left = WebPanel.Left;
                HorizontalLine2.Left = WebPanel.Left;
                EmailRegNextButtonPictureBox.Left = checked(WebPanel.Left + 592);
                EmailRegBackButtonPictureBox.Left = checked(WebPanel.Left + 457);
                AutoRegWebBackButtonPictureBox.Left = checked(WebPanel.Left + 457);
                AutoRegNextButtonPictureBox.Left = checked(WebPanel.Left + 457);
                AutoRegBackButtonPictureBox.Left = checked(WebPanel.Left + 457);
                RegNextButtonPictureBox.Left = checked(WebPanel.Left + 457);
            }
            else
            {
                // Up to 1032 wide, everything sits at its design position from the left edge.
                ControlPanel.Left = 0;
                HelpPanel.Left = 0;
                ScreenPanel.Width = screenWidth;
                Player1.Width = ScreenPanel.Width;
                RegistrationPanel.Left = 0;
                WebPanel.Left = 0;
                LessonsComboBox.Left = 550;
                HistoryComboBox.Left = LessonsComboBox.Left;
                PurchaseButtonPanel.Left = 710;
                RegisterButtonPanel.Left = 825;
                AutoRegWebBackButtonPictureBox.Left = 457;
                StartTheCourseButtonPictureBox.Left = 407;
                UpgradeNowButtonImage.Left = 368;
                PostReviewPictureBox.Left = 797;
                HideControlsButtonPanel.Left = 1023;
                VerticalLine1.Left = WebPanel.Left;
                VerticalLine2.Left = checked(WebPanel.Left + 1012);
                HorizontalLine1.Left = WebPanel.Left;
                HorizontalLine2.Left = WebPanel.Left;
                RegisterButtonPanel.Left = 825;
                EmailRegNextButtonPictureBox.Left = 592;
                EmailRegBackButtonPictureBox.Left = 457;
                AutoRegWebBackButtonPictureBox.Left = 457;
                AutoRegNextButtonPictureBox.Left = 457;
                AutoRegBackButtonPictureBox.Left = 457;
                RegNextButtonPictureBox.Left = 457;
            }
            // Taller than 748: the control panel is pinned to the bottom 125 pixels and the lesson
            // area is placed directly above it.
            if (formHeight > 748)
            {
                ControlPanel.Top = checked(formHeight - controlPanelHeight);
                // Only a form taller than 750 and wider than 1150 lets the video grow to all but
                // 42 pixels of the height and shows the hide button; below that, the video stops
                // above the control panel.
                if (formHeight > 750 && formWidth > 1150)
                {
                    ScreenPanel.Height = checked(formHeight - 42);
                    HideControlsButtonPanel.Visible = true;
                    // Resizing has just moved the control panel back up to formHeight - 125, so if
                    // the user had hidden the controls, the hide timer is started again to slide
                    // it down.
                    if (ControlVisibility == "Show Controls")
                    {
                        HideControlsButtonPictureBox.Image = Resources.ShowControlsButtonUp;
                        ControlHideTimer.Enabled = true;
                    }
                }
                else
                {
                    ScreenPanel.Height = checked(formHeight - 126);
                    HideControlsButtonPanel.Visible = false;
                }
                Player1.Height = ScreenPanel.Height;
                // The lesson area ends where the control panel begins: a 900-high form gives 900 -
                // 622 - 125 = 153, which puts LessonsComboBox at 263 and HelpPanel at 750.
                WebPanel.Top = checked(formHeight - webPanelHeight - controlPanelHeight);
                RegistrationPanel.Top = checked(formHeight - webPanelHeight - controlPanelHeight);
                LessonsComboBox.Top = checked(WebPanel.Top + 110);
                HistoryComboBox.Top = LessonsComboBox.Top;
                HelpPanel.Top = checked(WebPanel.Top + 597);
                PurchaseButtonPanel.Top = checked(WebPanel.Top + 595);
                RegisterButtonPanel.Top = checked(WebPanel.Top + 595);
                AutoRegWebBackButtonPictureBox.Top = checked(WebPanel.Top + 439);
                StartTheCourseButtonPictureBox.Top = checked(WebPanel.Top + 395);
                UpgradeNowButtonImage.Top = checked(WebPanel.Top + 554);
                PostReviewPictureBox.Top = checked(WebPanel.Top + 547);
                HideControlsButtonPanel.Top = checked(WebPanel.Top + 680);
                VerticalLine1.Top = WebPanel.Top;
                VerticalLine2.Top = WebPanel.Top;
                HorizontalLine1.Top = WebPanel.Top;
                HorizontalLine2.Top = checked(WebPanel.Top + webPanelHeight);
                EmailRegNextButtonPictureBox.Top = checked(WebPanel.Top + 542);
                EmailRegBackButtonPictureBox.Top = checked(WebPanel.Top + 542);
                AutoRegWebBackButtonPictureBox.Top = checked(WebPanel.Top + 439);
                AutoRegNextButtonPictureBox.Top = checked(WebPanel.Top + 439);
                AutoRegBackButtonPictureBox.Top = checked(WebPanel.Top + 483);
                RegNextButtonPictureBox.Top = checked(WebPanel.Top + 479);
            }
            else
            {
                // At 748 or less the fixed design layout is used. The hide feature is turned off
                // by hiding its button and resetting the state to shown controls, so the mouse
                // handlers show the hide image again.
                ControlPanel.Top = 623;
                HelpPanel.Top = 597;
                ScreenPanel.Height = screenHeight;
                Player1.Height = ScreenPanel.Height;
                RegistrationPanel.Top = 0;
                WebPanel.Top = 0;
                LessonsComboBox.Top = 110;
                HistoryComboBox.Top = LessonsComboBox.Top;
                PurchaseButtonPanel.Top = 595;
                RegisterButtonPanel.Top = 595;
                AutoRegWebBackButtonPictureBox.Top = 439;
                StartTheCourseButtonPictureBox.Top = 395;
                UpgradeNowButtonImage.Top = 554;
                PostReviewPictureBox.Top = 547;
                HideControlsButtonPanel.Top = checked(WebPanel.Top + 680);
                HideControlsButtonPanel.Visible = false;
                ControlVisibility = "Hide Controls";
                VerticalLine1.Top = WebPanel.Top;
                VerticalLine2.Top = WebPanel.Top;
                HorizontalLine1.Top = WebPanel.Top;
                HorizontalLine2.Top = checked(WebPanel.Top + webPanelHeight);
                EmailRegNextButtonPictureBox.Top = 542;
                EmailRegBackButtonPictureBox.Top = 542;
                AutoRegWebBackButtonPictureBox.Top = 439;
                AutoRegNextButtonPictureBox.Top = 439;
                AutoRegBackButtonPictureBox.Top = 483;
                RegNextButtonPictureBox.Top = 479;
            }
        }

        /// <summary>
        /// Slides the control panel up 2 pixels per tick, together with the purchase and register
        /// buttons that share its row, until its top is no lower than formHeight - 125, then stops
        /// itself. Starting from formHeight - 50 it moves 38 times and ends at formHeight - 126.
        /// </summary>
        private void ControlShowTimer_Tick(object sender, EventArgs e)
        {
            int formHeight = Height;
            int controlTop = ControlPanel.Top;
            int buttonTop = RegisterButtonPanel.Top;
            if (controlTop > checked(formHeight - 125))
            {
                controlTop = checked(controlTop - 2);
                buttonTop = checked(buttonTop - 2);
                ControlPanel.Top = controlTop;
                RegisterButtonPanel.Top = buttonTop;
                // Both button panels take the register panel's top, so they move as one row.
                PurchaseButtonPanel.Top = buttonTop;
            }
            else
            {
                ControlShowTimer.Enabled = false;
            }
        }

        /// <summary>
        /// The reverse slide moves 2 pixels down per tick while the top is above formHeight - 50.
        /// Starting from formHeight - 125 it moves 38 times and ends at formHeight - 49.
        /// </summary>
        private void ControlHideTimer_Tick(object sender, EventArgs e)
        {
            int formHeight = Height;
            int controlTop = ControlPanel.Top;
            int buttonTop = RegisterButtonPanel.Top;
            if (controlTop < checked(formHeight - 50))
            {
                controlTop = checked(controlTop + 2);
                buttonTop = checked(buttonTop + 2);
                ControlPanel.Top = controlTop;
                RegisterButtonPanel.Top = buttonTop;
                PurchaseButtonPanel.Top = buttonTop;
            }
            else
            {
                ControlHideTimer.Enabled = false;
            }
        }

        private void MovieTimer_Tick(object sender, EventArgs e)
        {
            // Both values are in seconds as reported by the player.
            double position = Player1.Ctlcontrols.currentPosition;
            double duration = Player1.currentMedia.duration;
            TotalMovieTime = duration;
            // Before a file is loaded the duration is 0. Without this guard the division gives NaN
            // or infinity, and the checked cast below would throw.
            double fraction = (duration != 0.0) ? (position / duration) : 0.0;
            // The slider is mapped to a 1000 pixel track: 30 seconds into a 120-second video gives
            // 0.25 and a Left of 250, with CurrentMovieTime 30 and labels 00:30 and 02:00.
            MovieSliderButton.Left = checked((int)Math.Round(fraction * 1000.0));
            CurrentMovieTime = fraction * duration;
            CurrentTimeText.Text = GetCurrentMovieTime();
            TotalTimeText.Text = GetTotalMovieTime();
        }

        /// <summary>
        /// Unpacks lesson TheZipFileName from the data folder into the control folder and returns
        /// the full path of the video to play, or an empty string. The archive sits on disk as
        /// NAME.ENCRYPTED and carries the .zip name only while it is read. It must hold a file
        /// NAME.ENCRYPTED, found through EncComboBox.Text, which is renamed to one of ten fixed
        /// .wmv names chosen by DeleteCount. A successful call uses the next name in the cycle and
        /// deletes the files under the four names after it.
        /// </summary>
        private string UnZipTheFile(string TheZipFileName)
        {
            string result = "";
            // An empty name closes the form, and the method still returns the empty result.
            if (TheZipFileName == "")
            {
                DoorSlam();
            }
            else
            {
                Licenser.LicenseKey = "YOUR-XCEED-ZIP-LICENSE-KEY";
                string dataFolder = CommonAppPath + "\\Support\\Data\\";
                string controlFolder = AppPath + "\\Support\\Control\\";
                // A .zip copy of the lesson is turned back into .ENCRYPTED first, so the rename
                // below always starts from the stored form. RenameFile takes the new name without
                // a folder and throws if the source is missing or the target exists, so
                // NAME.ENCRYPTED must be present at this point.
                if (My.MyProject.Computer.FileSystem.FileExists(dataFolder + TheZipFileName + ".zip"))
                {
                    My.MyProject.Computer.FileSystem.RenameFile(dataFolder + TheZipFileName + ".zip", TheZipFileName + ".ENCRYPTED");
                }
                My.MyProject.Computer.FileSystem.RenameFile(dataFolder + TheZipFileName + ".ENCRYPTED", TheZipFileName + ".zip");
                // The archive is opened through the temporary .zip name.
                ZipArchive zipArchive = new ZipArchive(new DiskFile(dataFolder + TheZipFileName + ".zip"));
                if (!zipArchive.Exists)
                {
                    MessageBox.Show("The specified zip file does not exist.");
                }
                // The destination is the folder the player later reads from.
                DiskFolder destination = new DiskFolder(AppPath + "\\Support\\Control");
                // The decryption password is set on the archive before the copy reads any entry.
                if (TrialMode == 0)
                {
                    zipArchive.DefaultDecryptionPassword = "YOUR-ZIP-PASSWORD";
                }
                else
                {
                    zipArchive.DefaultDecryptionPassword = "YOUR-ZIP-PASSWORD";
                }
                // Extracts every entry, including subfolders, into Support\Control, replacing
                // files of the same name.
                zipArchive.CopyFilesTo(destination, true, true);
                // The archive gets its stored name back at once, so the data folder again lists it
                // as .ENCRYPTED, the form Form1_Load searches for.
                if (My.MyProject.Computer.FileSystem.FileExists(dataFolder + TheZipFileName + ".zip"))
                {
                    My.MyProject.Computer.FileSystem.RenameFile(dataFolder + TheZipFileName + ".zip", TheZipFileName + ".ENCRYPTED");
                }
                // The cycle runs Z6v7483bd98, V2v5D5639J, Ab65fc8e4556, mayg649ovki878,
                // lpon7896gvt, 1cxg378s45g, n987b6fje645, b9m7857hfds, xx5438jbuyt54,
                // qv674gyd768g7 and back to the start. A branch is taken only when DeleteCount
                // points at it and no file of that name exists. If that file is still there, no
                // branch runs, DeleteCount stays the same and the result is empty.
                if (!File.Exists(controlFolder + "Z6v7483bd98.wmv") && DeleteCount == 1)
                {
                    // The counter advances before the unpacked file is checked, so a missing file
                    // still moves the cycle on and returns an empty path.
                    DeleteCount = 2;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        // The unpacked file takes the free name and its path becomes the result.
                        // The four following names are then deleted, so the next four calls find
                        // their names free, while this file and the five names before it in the
                        // cycle are left in place.
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "Z6v7483bd98.wmv");
                        result = controlFolder + "Z6v7483bd98.wmv";
                        if (File.Exists(controlFolder + "V2v5D5639J.wmv"))
                        {
                            File.SetAttributes(controlFolder + "V2v5D5639J.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "V2v5D5639J.wmv");
                        }
                        if (File.Exists(controlFolder + "Ab65fc8e4556.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Ab65fc8e4556.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Ab65fc8e4556.wmv");
                        }
                        if (File.Exists(controlFolder + "mayg649ovki878.wmv"))
                        {
                            File.SetAttributes(controlFolder + "mayg649ovki878.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "mayg649ovki878.wmv");
                        }
                        if (File.Exists(controlFolder + "lpon7896gvt.wmv"))
                        {
                            File.SetAttributes(controlFolder + "lpon7896gvt.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "lpon7896gvt.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "V2v5D5639J.wmv") && DeleteCount == 2)
                {
                    // Each branch from here repeats the first one with the next name in the cycle
                    // and clears the four names after its own; this one moves the count to 3 and
                    // clears names three to six.
                    DeleteCount = 3;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "V2v5D5639J.wmv");
                        result = controlFolder + "V2v5D5639J.wmv";
                        if (File.Exists(controlFolder + "Ab65fc8e4556.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Ab65fc8e4556.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Ab65fc8e4556.wmv");
                        }
                        if (File.Exists(controlFolder + "mayg649ovki878.wmv"))
                        {
                            File.SetAttributes(controlFolder + "mayg649ovki878.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "mayg649ovki878.wmv");
                        }
                        if (File.Exists(controlFolder + "lpon7896gvt.wmv"))
                        {
                            File.SetAttributes(controlFolder + "lpon7896gvt.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "lpon7896gvt.wmv");
                        }
                        if (File.Exists(controlFolder + "1cxg378s45g.wmv"))
                        {
                            File.SetAttributes(controlFolder + "1cxg378s45g.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "1cxg378s45g.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "Ab65fc8e4556.wmv") && DeleteCount == 3)
                {
                    // Third name: the count moves to 4 and names four to seven are cleared.
                    DeleteCount = 4;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "Ab65fc8e4556.wmv");
                        result = controlFolder + "Ab65fc8e4556.wmv";
                        if (File.Exists(controlFolder + "mayg649ovki878.wmv"))
                        {
                            File.SetAttributes(controlFolder + "mayg649ovki878.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "mayg649ovki878.wmv");
                        }
                        if (File.Exists(controlFolder + "lpon7896gvt.wmv"))
                        {
                            File.SetAttributes(controlFolder + "lpon7896gvt.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "lpon7896gvt.wmv");
                        }
                        if (File.Exists(controlFolder + "1cxg378s45g.wmv"))
                        {
                            File.SetAttributes(controlFolder + "1cxg378s45g.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "1cxg378s45g.wmv");
                        }
                        if (File.Exists(controlFolder + "n987b6fje645.wmv"))
                        {
                            File.SetAttributes(controlFolder + "n987b6fje645.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "n987b6fje645.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "mayg649ovki878.wmv") && DeleteCount == 4)
                {
                    // Fourth name: the count moves to 5 and names five to eight are cleared.
                    DeleteCount = 5;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "mayg649ovki878.wmv");
                        result = controlFolder + "mayg649ovki878.wmv";
                        if (File.Exists(controlFolder + "lpon7896gvt.wmv"))
                        {
                            File.SetAttributes(controlFolder + "lpon7896gvt.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "lpon7896gvt.wmv");
                        }
                        if (File.Exists(controlFolder + "1cxg378s45g.wmv"))
                        {
                            File.SetAttributes(controlFolder + "1cxg378s45g.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "1cxg378s45g.wmv");
                        }
                        if (File.Exists(controlFolder + "n987b6fje645.wmv"))
                        {
                            File.SetAttributes(controlFolder + "n987b6fje645.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "n987b6fje645.wmv");
                        }
                        if (File.Exists(controlFolder + "b9m7857hfds.wmv"))
                        {
                            File.SetAttributes(controlFolder + "b9m7857hfds.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "b9m7857hfds.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "lpon7896gvt.wmv") && DeleteCount == 5)
                {
                    // Fifth name: the count moves to 6 and names six to nine are cleared.
                    DeleteCount = 6;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "lpon7896gvt.wmv");
                        result = controlFolder + "lpon7896gvt.wmv";
                        if (File.Exists(controlFolder + "1cxg378s45g.wmv"))
                        {
                            File.SetAttributes(controlFolder + "1cxg378s45g.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "1cxg378s45g.wmv");
                        }
                        if (File.Exists(controlFolder + "n987b6fje645.wmv"))
                        {
                            File.SetAttributes(controlFolder + "n987b6fje645.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "n987b6fje645.wmv");
                        }
                        if (File.Exists(controlFolder + "b9m7857hfds.wmv"))
                        {
                            File.SetAttributes(controlFolder + "b9m7857hfds.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "b9m7857hfds.wmv");
                        }
                        if (File.Exists(controlFolder + "xx5438jbuyt54.wmv"))
                        {
                            File.SetAttributes(controlFolder + "xx5438jbuyt54.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "xx5438jbuyt54.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "1cxg378s45g.wmv") && DeleteCount == 6)
                {
                    // Sixth name: the count moves to 7 and names seven to ten are cleared.
                    DeleteCount = 7;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "1cxg378s45g.wmv");
                        result = controlFolder + "1cxg378s45g.wmv";
                        if (File.Exists(controlFolder + "n987b6fje645.wmv"))
                        {
                            File.SetAttributes(controlFolder + "n987b6fje645.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "n987b6fje645.wmv");
                        }
                        if (File.Exists(controlFolder + "b9m7857hfds.wmv"))
                        {
                            File.SetAttributes(controlFolder + "b9m7857hfds.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "b9m7857hfds.wmv");
                        }
                        if (File.Exists(controlFolder + "xx5438jbuyt54.wmv"))
                        {
                            File.SetAttributes(controlFolder + "xx5438jbuyt54.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "xx5438jbuyt54.wmv");
                        }
                        if (File.Exists(controlFolder + "qv674gyd768g7.wmv"))
                        {
                            File.SetAttributes(controlFolder + "qv674gyd768g7.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "qv674gyd768g7.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "n987b6fje645.wmv") && DeleteCount == 7)
                {
                    // Seventh name: the four names cleared are the eighth to tenth and the first,
                    // wrapping past the end of the list.
                    DeleteCount = 8;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "n987b6fje645.wmv");
                        result = controlFolder + "n987b6fje645.wmv";
                        if (File.Exists(controlFolder + "b9m7857hfds.wmv"))
                        {
                            File.SetAttributes(controlFolder + "b9m7857hfds.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "b9m7857hfds.wmv");
                        }
                        if (File.Exists(controlFolder + "xx5438jbuyt54.wmv"))
                        {
                            File.SetAttributes(controlFolder + "xx5438jbuyt54.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "xx5438jbuyt54.wmv");
                        }
                        if (File.Exists(controlFolder + "qv674gyd768g7.wmv"))
                        {
                            File.SetAttributes(controlFolder + "qv674gyd768g7.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "qv674gyd768g7.wmv");
                        }
                        if (File.Exists(controlFolder + "Z6v7483bd98.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Z6v7483bd98.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Z6v7483bd98.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "b9m7857hfds.wmv") && DeleteCount == 8)
                {
                    // Eighth name: it clears the ninth, the tenth, the first and the second.
                    DeleteCount = 9;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "b9m7857hfds.wmv");
                        result = controlFolder + "b9m7857hfds.wmv";
                        if (File.Exists(controlFolder + "xx5438jbuyt54.wmv"))
                        {
                            File.SetAttributes(controlFolder + "xx5438jbuyt54.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "xx5438jbuyt54.wmv");
                        }
                        if (File.Exists(controlFolder + "qv674gyd768g7.wmv"))
                        {
                            File.SetAttributes(controlFolder + "qv674gyd768g7.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "qv674gyd768g7.wmv");
                        }
                        if (File.Exists(controlFolder + "Z6v7483bd98.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Z6v7483bd98.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Z6v7483bd98.wmv");
                        }
                        if (File.Exists(controlFolder + "V2v5D5639J.wmv"))
                        {
                            File.SetAttributes(controlFolder + "V2v5D5639J.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "V2v5D5639J.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "xx5438jbuyt54.wmv") && DeleteCount == 9)
                {
                    // Ninth name: it clears the tenth and the first three.
                    DeleteCount = 10;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "xx5438jbuyt54.wmv");
                        result = controlFolder + "xx5438jbuyt54.wmv";
                        if (File.Exists(controlFolder + "qv674gyd768g7.wmv"))
                        {
                            File.SetAttributes(controlFolder + "qv674gyd768g7.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "qv674gyd768g7.wmv");
                        }
                        if (File.Exists(controlFolder + "Z6v7483bd98.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Z6v7483bd98.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Z6v7483bd98.wmv");
                        }
                        if (File.Exists(controlFolder + "V2v5D5639J.wmv"))
                        {
                            File.SetAttributes(controlFolder + "V2v5D5639J.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "V2v5D5639J.wmv");
                        }
                        if (File.Exists(controlFolder + "Ab65fc8e4556.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Ab65fc8e4556.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Ab65fc8e4556.wmv");
                        }
                    }
                }
                else if (!File.Exists(controlFolder + "qv674gyd768g7.wmv") && DeleteCount == 10)
                {
                    // The tenth name wraps the counter back to 1 and clears the first four names,
                    // completing the cycle.
                    DeleteCount = 1;
                    if (File.Exists(controlFolder + EncComboBox.Text + ".ENCRYPTED"))
                    {
                        My.MyProject.Computer.FileSystem.RenameFile(controlFolder + EncComboBox.Text + ".ENCRYPTED", "qv674gyd768g7.wmv");
                        result = controlFolder + "qv674gyd768g7.wmv";
                        if (File.Exists(controlFolder + "Z6v7483bd98.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Z6v7483bd98.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Z6v7483bd98.wmv");
                        }
                        if (File.Exists(controlFolder + "V2v5D5639J.wmv"))
                        {
                            File.SetAttributes(controlFolder + "V2v5D5639J.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "V2v5D5639J.wmv");
                        }
                        if (File.Exists(controlFolder + "Ab65fc8e4556.wmv"))
                        {
                            File.SetAttributes(controlFolder + "Ab65fc8e4556.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "Ab65fc8e4556.wmv");
                        }
                        if (File.Exists(controlFolder + "mayg649ovki878.wmv"))
                        {
                            File.SetAttributes(controlFolder + "mayg649ovki878.wmv", FileAttributes.Normal);
                            File.Delete(controlFolder + "mayg649ovki878.wmv");
                        }
                    }
                }
            }
            // Empty unless one of the branches found the unpacked file and renamed it.
            return result;
        }

        /// <summary>
        /// The hover image matches the action the button offers, read from ControlVisibility.
        /// </summary>
        private void HideControlsButtonPictureBox_MouseEnter(object sender, EventArgs e)
        {
            if (ControlVisibility == "Hide Controls")
            {
                HideControlsButtonPictureBox.Image = Resources.HideControlsButtonOver;
            }
            else
            {
                HideControlsButtonPictureBox.Image = Resources.ShowControlsButtonOver;
            }
        }

        /// <summary>
        /// Puts back the resting image for the current state.
        /// </summary>
        private void HideControlsButtonPictureBox_MouseLeave(object sender, EventArgs e)
        {
            if (ControlVisibility == "Hide Controls")
            {
                HideControlsButtonPictureBox.Image = Resources.HideControlsButtonUp;
            }
            else
            {
                HideControlsButtonPictureBox.Image = Resources.ShowControlsButtonUp;
            }
        }

        /// <summary>
        /// Toggles the state, starts the matching slide timer and stops the other one, so that the
        /// two never slide the panel against each other.
        /// </summary>
        private void HideControlsButtonPictureBox_Click(object sender, EventArgs e)
        {
            if (ControlVisibility == "Hide Controls")
            {
                ControlVisibility = "Show Controls";
                HideControlsButtonPictureBox.Image = Resources.ShowControlsButtonUp;
                ControlShowTimer.Enabled = false;
                ControlHideTimer.Enabled = true;
            }
            else
            {
                ControlVisibility = "Hide Controls";
                HideControlsButtonPictureBox.Image = Resources.HideControlsButtonUp;
                ControlHideTimer.Enabled = false;
                ControlShowTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Swaps in the hover image for the registration next button.
        /// </summary>
        private void RegNextButtonPictureBox_MouseEnter(object sender, EventArgs e)
        {
            RegNextButtonPictureBox.Image = Resources.NextRegOver;
        }

        /// <summary>
        /// Restores its resting image.
        /// </summary>
        private void RegNextButtonPictureBox_MouseLeave(object sender, EventArgs e)
        {
            RegNextButtonPictureBox.Image = Resources.NextRegUp;
        }
    }
}
