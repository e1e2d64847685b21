namespace ExcelXpress2007
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.MovieSliderButton = new System.Windows.Forms.PictureBox();
            this.CurrentTimeText = new System.Windows.Forms.Label();
            this.TotalTimeText = new System.Windows.Forms.Label();
            this.ScreenPanel = new System.Windows.Forms.Panel();
            this.Player1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.WebPanel = new System.Windows.Forms.Panel();
            this.RegistrationPanel = new System.Windows.Forms.Panel();
            this.HelpPanel = new System.Windows.Forms.Panel();
            this.LessonsComboBox = new System.Windows.Forms.ComboBox();
            this.HistoryComboBox = new System.Windows.Forms.ComboBox();
            this.EncComboBox = new System.Windows.Forms.ComboBox();
            this.PurchaseButtonPanel = new System.Windows.Forms.Panel();
            this.RegisterButtonPanel = new System.Windows.Forms.Panel();
            this.StartTheCourseButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.UpgradeNowButtonImage = new System.Windows.Forms.PictureBox();
            this.PostReviewPictureBox = new System.Windows.Forms.PictureBox();
            this.RegNextButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.EmailRegNextButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.EmailRegBackButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.AutoRegNextButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.AutoRegWebBackButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.AutoRegBackButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.HideControlsButtonPanel = new System.Windows.Forms.Panel();
            this.HideControlsButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.VerticalLine1 = new System.Windows.Forms.Panel();
            this.VerticalLine2 = new System.Windows.Forms.Panel();
            this.HorizontalLine1 = new System.Windows.Forms.Panel();
            this.HorizontalLine2 = new System.Windows.Forms.Panel();
            this.ControlShowTimer = new System.Windows.Forms.Timer(this.components);
            this.ControlHideTimer = new System.Windows.Forms.Timer(this.components);
            this.MovieTimer = new System.Windows.Forms.Timer(this.components);
            this.ControlPanel.SuspendLayout();
            this.ScreenPanel.SuspendLayout();
            this.HideControlsButtonPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // ControlPanel
            //
            this.ControlPanel.BackColor = System.Drawing.Color.Black;
            this.ControlPanel.Controls.Add(this.MovieSliderButton);
            this.ControlPanel.Controls.Add(this.CurrentTimeText);
            this.ControlPanel.Controls.Add(this.TotalTimeText);
            this.ControlPanel.Location = new System.Drawing.Point(0, 623);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(1017, 125);
            //
            // MovieSliderButton
            //
            this.MovieSliderButton.BackColor = System.Drawing.Color.Silver;
            this.MovieSliderButton.Location = new System.Drawing.Point(0, 10);
            this.MovieSliderButton.Name = "MovieSliderButton";
            this.MovieSliderButton.Size = new System.Drawing.Size(17, 17);
            //
            // CurrentTimeText
            //
            this.CurrentTimeText.ForeColor = System.Drawing.Color.White;
            this.CurrentTimeText.Text = "00:00";
            this.CurrentTimeText.Location = new System.Drawing.Point(10, 40);
            this.CurrentTimeText.Name = "CurrentTimeText";
            this.CurrentTimeText.Size = new System.Drawing.Size(60, 20);
            //
            // TotalTimeText
            //
            this.TotalTimeText.ForeColor = System.Drawing.Color.White;
            this.TotalTimeText.Text = "00:00";
            this.TotalTimeText.Location = new System.Drawing.Point(947, 40);
            this.TotalTimeText.Name = "TotalTimeText";
            this.TotalTimeText.Size = new System.Drawing.Size(60, 20);
            //
            // ScreenPanel
            //
            this.ScreenPanel.BackColor = System.Drawing.Color.Black;
            this.ScreenPanel.Controls.Add(this.Player1);
            this.ScreenPanel.Location = new System.Drawing.Point(0, 0);
            this.ScreenPanel.Name = "ScreenPanel";
            this.ScreenPanel.Size = new System.Drawing.Size(1017, 622);
            //
            // Player1
            //
            this.Player1.Location = new System.Drawing.Point(0, 0);
            this.Player1.Name = "Player1";
            this.Player1.Size = new System.Drawing.Size(1017, 622);
            //
            // WebPanel
            //
            this.WebPanel.Location = new System.Drawing.Point(0, 0);
            this.WebPanel.Name = "WebPanel";
            this.WebPanel.Size = new System.Drawing.Size(1017, 622);
            //
            // RegistrationPanel
            //
            this.RegistrationPanel.Location = new System.Drawing.Point(0, 0);
            this.RegistrationPanel.Name = "RegistrationPanel";
            this.RegistrationPanel.Size = new System.Drawing.Size(1017, 622);
            //
            // HelpPanel
            //
            this.HelpPanel.Location = new System.Drawing.Point(0, 597);
            this.HelpPanel.Name = "HelpPanel";
            this.HelpPanel.Size = new System.Drawing.Size(1017, 26);
            //
            // LessonsComboBox
            //
            this.LessonsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LessonsComboBox.Location = new System.Drawing.Point(550, 110);
            this.LessonsComboBox.Name = "LessonsComboBox";
            this.LessonsComboBox.Size = new System.Drawing.Size(300, 21);
            this.LessonsComboBox.SelectedIndexChanged += new System.EventHandler(this.LessonsComboBox_SelectedIndexChanged);
            //
            // HistoryComboBox
            //
            this.HistoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HistoryComboBox.Location = new System.Drawing.Point(550, 110);
            this.HistoryComboBox.Name = "HistoryComboBox";
            this.HistoryComboBox.Size = new System.Drawing.Size(300, 21);
            //
            // EncComboBox
            //
            this.EncComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EncComboBox.Visible = false;
            this.EncComboBox.Location = new System.Drawing.Point(550, 140);
            this.EncComboBox.Name = "EncComboBox";
            this.EncComboBox.Size = new System.Drawing.Size(300, 21);
            //
            // PurchaseButtonPanel
            //
            this.PurchaseButtonPanel.Location = new System.Drawing.Point(710, 595);
            this.PurchaseButtonPanel.Name = "PurchaseButtonPanel";
            this.PurchaseButtonPanel.Size = new System.Drawing.Size(100, 25);
            //
            // RegisterButtonPanel
            //
            this.RegisterButtonPanel.Location = new System.Drawing.Point(825, 595);
            this.RegisterButtonPanel.Name = "RegisterButtonPanel";
            this.RegisterButtonPanel.Size = new System.Drawing.Size(100, 25);
            //
            // StartTheCourseButtonPictureBox
            //
            this.StartTheCourseButtonPictureBox.Location = new System.Drawing.Point(407, 395);
            this.StartTheCourseButtonPictureBox.Name = "StartTheCourseButtonPictureBox";
            this.StartTheCourseButtonPictureBox.Size = new System.Drawing.Size(200, 40);
            //
            // UpgradeNowButtonImage
            //
            this.UpgradeNowButtonImage.Location = new System.Drawing.Point(368, 554);
            this.UpgradeNowButtonImage.Name = "UpgradeNowButtonImage";
            this.UpgradeNowButtonImage.Size = new System.Drawing.Size(280, 35);
            //
            // PostReviewPictureBox
            //
            this.PostReviewPictureBox.Location = new System.Drawing.Point(797, 547);
            this.PostReviewPictureBox.Name = "PostReviewPictureBox";
            this.PostReviewPictureBox.Size = new System.Drawing.Size(200, 35);
            //
            // RegNextButtonPictureBox
            //
            this.RegNextButtonPictureBox.Image = global::ExcelXpress2007.My.Resources.Resources.NextRegUp;
            this.RegNextButtonPictureBox.Location = new System.Drawing.Point(457, 479);
            this.RegNextButtonPictureBox.Name = "RegNextButtonPictureBox";
            this.RegNextButtonPictureBox.Size = new System.Drawing.Size(100, 35);
            this.RegNextButtonPictureBox.MouseEnter += new System.EventHandler(this.RegNextButtonPictureBox_MouseEnter);
            this.RegNextButtonPictureBox.MouseLeave += new System.EventHandler(this.RegNextButtonPictureBox_MouseLeave);
            //
            // EmailRegNextButtonPictureBox
            //
            this.EmailRegNextButtonPictureBox.Location = new System.Drawing.Point(592, 542);
            this.EmailRegNextButtonPictureBox.Name = "EmailRegNextButtonPictureBox";
            this.EmailRegNextButtonPictureBox.Size = new System.Drawing.Size(100, 35);
            //
            // EmailRegBackButtonPictureBox
            //
            this.EmailRegBackButtonPictureBox.Location = new System.Drawing.Point(457, 542);
            this.EmailRegBackButtonPictureBox.Name = "EmailRegBackButtonPictureBox";
            this.EmailRegBackButtonPictureBox.Size = new System.Drawing.Size(100, 35);
            //
            // AutoRegNextButtonPictureBox
            //
            this.AutoRegNextButtonPictureBox.Location = new System.Drawing.Point(457, 439);
            this.AutoRegNextButtonPictureBox.Name = "AutoRegNextButtonPictureBox";
            this.AutoRegNextButtonPictureBox.Size = new System.Drawing.Size(100, 35);
            //
            // AutoRegWebBackButtonPictureBox
            //
            this.AutoRegWebBackButtonPictureBox.Location = new System.Drawing.Point(457, 439);
            this.AutoRegWebBackButtonPictureBox.Name = "AutoRegWebBackButtonPictureBox";
            this.AutoRegWebBackButtonPictureBox.Size = new System.Drawing.Size(100, 35);
            //
            // AutoRegBackButtonPictureBox
            //
            this.AutoRegBackButtonPictureBox.Location = new System.Drawing.Point(457, 483);
            this.AutoRegBackButtonPictureBox.Name = "AutoRegBackButtonPictureBox";
            this.AutoRegBackButtonPictureBox.Size = new System.Drawing.Size(100, 35);
            //
            // HideControlsButtonPanel
            //
            this.HideControlsButtonPanel.Visible = false;
            this.HideControlsButtonPanel.Controls.Add(this.HideControlsButtonPictureBox);
            this.HideControlsButtonPanel.Location = new System.Drawing.Point(1023, 680);
            this.HideControlsButtonPanel.Name = "HideControlsButtonPanel";
            this.HideControlsButtonPanel.Size = new System.Drawing.Size(75, 30);
            //
            // HideControlsButtonPictureBox
            //
            this.HideControlsButtonPictureBox.Image = global::ExcelXpress2007.My.Resources.Resources.HideControlsButtonUp;
            this.HideControlsButtonPictureBox.Location = new System.Drawing.Point(0, 0);
            this.HideControlsButtonPictureBox.Name = "HideControlsButtonPictureBox";
            this.HideControlsButtonPictureBox.Size = new System.Drawing.Size(75, 30);
            this.HideControlsButtonPictureBox.Click += new System.EventHandler(this.HideControlsButtonPictureBox_Click);
            this.HideControlsButtonPictureBox.MouseEnter += new System.EventHandler(this.HideControlsButtonPictureBox_MouseEnter);
            this.HideControlsButtonPictureBox.MouseLeave += new System.EventHandler(this.HideControlsButtonPictureBox_MouseLeave);
            //
            // VerticalLine1
            //
            this.VerticalLine1.BackColor = System.Drawing.Color.Gray;
            this.VerticalLine1.Location = new System.Drawing.Point(0, 0);
            this.VerticalLine1.Name = "VerticalLine1";
            this.VerticalLine1.Size = new System.Drawing.Size(1, 622);
            //
            // VerticalLine2
            //
            this.VerticalLine2.BackColor = System.Drawing.Color.Gray;
            this.VerticalLine2.Location = new System.Drawing.Point(1012, 0);
            this.VerticalLine2.Name = "VerticalLine2";
            this.VerticalLine2.Size = new System.Drawing.Size(1, 622);
            //
            // HorizontalLine1
            //
            this.HorizontalLine1.BackColor = System.Drawing.Color.Gray;
            this.HorizontalLine1.Location = new System.Drawing.Point(0, 0);
            this.HorizontalLine1.Name = "HorizontalLine1";
            this.HorizontalLine1.Size = new System.Drawing.Size(1017, 1);
            //
            // HorizontalLine2
            //
            this.HorizontalLine2.BackColor = System.Drawing.Color.Gray;
            this.HorizontalLine2.Location = new System.Drawing.Point(0, 622);
            this.HorizontalLine2.Name = "HorizontalLine2";
            this.HorizontalLine2.Size = new System.Drawing.Size(1017, 1);
            //
            // ControlShowTimer
            //
            this.ControlShowTimer.Interval = 10;
            this.ControlShowTimer.Tick += new System.EventHandler(this.ControlShowTimer_Tick);
            //
            // ControlHideTimer
            //
            this.ControlHideTimer.Interval = 10;
            this.ControlHideTimer.Tick += new System.EventHandler(this.ControlHideTimer_Tick);
            //
            // MovieTimer
            //
            this.MovieTimer.Interval = 1000;
            this.MovieTimer.Tick += new System.EventHandler(this.MovieTimer_Tick);
            //
            // Form1
            //
            this.BackColor = System.Drawing.Color.Black;
            this.Size = new System.Drawing.Size(1032, 748);
            this.Controls.Add(this.HideControlsButtonPanel);
            this.Controls.Add(this.VerticalLine1);
            this.Controls.Add(this.VerticalLine2);
            this.Controls.Add(this.HorizontalLine1);
            this.Controls.Add(this.HorizontalLine2);
            this.Controls.Add(this.LessonsComboBox);
            this.Controls.Add(this.HistoryComboBox);
            this.Controls.Add(this.EncComboBox);
            this.Controls.Add(this.PurchaseButtonPanel);
            this.Controls.Add(this.RegisterButtonPanel);
            this.Controls.Add(this.StartTheCourseButtonPictureBox);
            this.Controls.Add(this.UpgradeNowButtonImage);
            this.Controls.Add(this.PostReviewPictureBox);
            this.Controls.Add(this.RegNextButtonPictureBox);
            this.Controls.Add(this.EmailRegNextButtonPictureBox);
            this.Controls.Add(this.EmailRegBackButtonPictureBox);
            this.Controls.Add(this.AutoRegNextButtonPictureBox);
            this.Controls.Add(this.AutoRegWebBackButtonPictureBox);
            this.Controls.Add(this.AutoRegBackButtonPictureBox);
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.HelpPanel);
            this.Controls.Add(this.ScreenPanel);
            this.Controls.Add(this.WebPanel);
            this.Controls.Add(this.RegistrationPanel);
            this.Name = "Form1";
            this.Text = "ExcelXpress2007";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.ControlPanel.ResumeLayout(false);
            this.ScreenPanel.ResumeLayout(false);
            this.HideControlsButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel ControlPanel;
        internal System.Windows.Forms.PictureBox MovieSliderButton;
        internal System.Windows.Forms.Label CurrentTimeText;
        internal System.Windows.Forms.Label TotalTimeText;
        internal System.Windows.Forms.Panel ScreenPanel;
        internal AxWMPLib.AxWindowsMediaPlayer Player1;
        internal System.Windows.Forms.Panel WebPanel;
        internal System.Windows.Forms.Panel RegistrationPanel;
        internal System.Windows.Forms.Panel HelpPanel;
        internal System.Windows.Forms.ComboBox LessonsComboBox;
        internal System.Windows.Forms.ComboBox HistoryComboBox;
        internal System.Windows.Forms.ComboBox EncComboBox;
        internal System.Windows.Forms.Panel PurchaseButtonPanel;
        internal System.Windows.Forms.Panel RegisterButtonPanel;
        internal System.Windows.Forms.PictureBox StartTheCourseButtonPictureBox;
        internal System.Windows.Forms.PictureBox UpgradeNowButtonImage;
        internal System.Windows.Forms.PictureBox PostReviewPictureBox;
        internal System.Windows.Forms.PictureBox RegNextButtonPictureBox;
        internal System.Windows.Forms.PictureBox EmailRegNextButtonPictureBox;
        internal System.Windows.Forms.PictureBox EmailRegBackButtonPictureBox;
        internal System.Windows.Forms.PictureBox AutoRegNextButtonPictureBox;
        internal System.Windows.Forms.PictureBox AutoRegWebBackButtonPictureBox;
        internal System.Windows.Forms.PictureBox AutoRegBackButtonPictureBox;
        internal System.Windows.Forms.Panel HideControlsButtonPanel;
        internal System.Windows.Forms.PictureBox HideControlsButtonPictureBox;
        internal System.Windows.Forms.Panel VerticalLine1;
        internal System.Windows.Forms.Panel VerticalLine2;
        internal System.Windows.Forms.Panel HorizontalLine1;
        internal System.Windows.Forms.Panel HorizontalLine2;
        internal System.Windows.Forms.Timer ControlShowTimer;
        internal System.Windows.Forms.Timer ControlHideTimer;
        internal System.Windows.Forms.Timer MovieTimer;
    }
}
