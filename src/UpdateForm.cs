/*
 * Runs as a borderless, always-on-top startup screen that checks whether the game can start and
 * then launches it. On load it checks, in order, for a second launcher or a running play.gsb
 * process, for a primary screen smaller than 1024x720, and for 100 MB or less free on the drive
 * that holds the common application data folder. If any check fails, it fills the shared static
 * msgForm with the reason, shows it modally and closes. Otherwise it sets the greeting, credits
 * and version text and starts UpdateTimer. The timer's ticks share the counter i to animate the
 * circular bar to 100%, then confirm that a fixed set of game files exists beside the executable,
 * start play.gsb and close the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Drawing;
using CircularProgressBar;
namespace Stani_Bogat
{
    public class UpdateForm : Form
    {
        /// <summary>
        /// 1 while every required file has been found so far; the final tick sets it to 2 when any
        /// file is missing, and that value selects the error message instead of the launch.
        /// </summary>
        public int checkFiles = 1;
        /// <summary>
        /// Must have exactly eight digits, because Load slices it into 1+2+2+3 characters to build
        /// buildVersionText.
        /// </summary>
        public int buildVersion = 30707777;
        public string buildVersionText = "3.07.07.777";
        /// <summary>
        /// Holds the drive prefix, such as "C:", after Load; it stays empty when the folder path
        /// could not be cut to two characters.
        /// </summary>
        public string driveDoc = "";
        public string urlForDownload = "";
        public string downloadSize = "";
        /// <summary>
        /// Tick counter that doubles as the progress value; UpdateTimer_Tick moves it from 0
        /// through 1, 96, 97, 98, 99 and 100, and sets it back to 1 when it finishes.
        /// </summary>
        public int i;
        public int downloadSizeInt;
        public int screenWidth;
        public int screenHeight;
        /// <summary>
        /// 1 means too little free space or a failed space query; Load turns this into an error
        /// message and closes the form.
        /// </summary>
        public int noSpace;

        private IContainer components;
        internal Label MainDescription;
        internal Label Info;
        internal Label VersionNumber;
        internal PictureBox Logo;
        internal Label Credits;
        private Timer UpdateTimer;
        private Panel DragPanel;
        internal PictureBox IconWait;
        internal PictureBox IconDownload;
        internal PictureBox IconSync;
        internal PictureBox IconDone;
        internal PictureBox IconInfo;
        internal PictureBox IconNoServer;
        internal PictureBox IconNoInternet;
        internal PictureBox IconBlockInternet;
        internal Label Total;
        private CircularProgressBar.CircularProgressBar CirclePercentBar;

        public UpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The current process is also returned by GetProcessesByName, so more than one match means
        /// another launcher is already open; any play.gsb process means the game itself is already
        /// running.
        /// </summary>
        public bool IsRunning()
        {
            Process[] processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (processes.Length > 1)
            {
                return true;
            }
            processes = Process.GetProcessesByName("play.gsb");
            if (processes.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Static, so every UpdateForm shares one dialog; each error path sets all four texts
        /// before ShowDialog so that text from an earlier message is not left behind.
        /// </summary>
        public static MessagesForm msgForm = new MessagesForm();

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            try
            {
                driveDoc = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // Keeps the drive letter and colon; a path shorter than two characters throws
                // here, and the catch then treats the space as insufficient.
                driveDoc = driveDoc.Substring(0, 2);
                DriveInfo driveInfo = new DriveInfo(driveDoc);
                // Integer division by 1048576 gives whole megabytes, rounded down, before Floor is
                // applied; 100.9 MB becomes 100, which is not > 100, so at least 101 whole MB are
                // needed.
                if (Math.Floor(Convert.ToDouble(driveInfo.AvailableFreeSpace / 1048576)) > 100)
                {
                    noSpace = 0;
                }
                else
                {
                    noSpace = 1;
                }
            }
            catch
            {
                noSpace = 1;
            }
            try
            {
                // If reading the screen throws, both sizes stay 0, and the width == 0 branch below
                // reports an unknown resolution instead of a low one.
                screenWidth = Screen.PrimaryScreen.Bounds.Width;
                screenHeight = Screen.PrimaryScreen.Bounds.Height;
            }
            catch
            {
            }
            // The checks run in a fixed order, so only the first failure is reported; each failure
            // path closes the form and returns before the timer is enabled, so nothing is
            // launched.
            if (IsRunning())
            {
                msgForm.MessageSmallIcon.Text = "\uEA1F";
                msgForm.MessageIcon.Text = "\uE730";
                msgForm.MessageText.Text = "Вече сте стартирали \"Стани богат\"." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                msgForm.MessageTitle.Text = "Играта вече е стартирана";
                msgForm.ShowDialog(this);
                Close();
                return;
            }
            // A width of 0 also passes this test, so the inner branch separates an unread screen
            // from a screen that is too small.
            if (screenWidth < 1024 | screenHeight < 720)
            {
                if (screenWidth == 0)
                {
                    msgForm.MessageSmallIcon.Text = "\uEA1F";
                    msgForm.MessageIcon.Text = "\uE730";
                    msgForm.MessageText.Text = "Играта не може да определи разделителната способност на екрана."
                                               + Environment.NewLine
                                               + "Възможно е това да е някаква временна грешка."
                                               + Environment.NewLine
                                               + "Опитайте да стартирате играта отново." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                    msgForm.MessageTitle.Text = "Неопределена разделителна способност";
                }
                else
                {
                    msgForm.MessageSmallIcon.Text = "\uEA1F";
                    msgForm.MessageIcon.Text = "\uE730";
                    msgForm.MessageText.Text = "Разделителната способност на екрана е ниска." + Environment.NewLine + "Вашата е " + Convert.ToString(screenWidth) + "x" + Convert.ToString(screenHeight) + "." + Environment.NewLine + "Променете я поне на 1024x720 и опитайте отново." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                    msgForm.MessageTitle.Text = "Ниска разделителна способност: " + Convert.ToString(screenWidth) + "x" + Convert.ToString(screenHeight);
                }
                msgForm.ShowDialog(this);
                Close();
                return;
            }
            if (noSpace == 1)
            {
                // An empty driveDoc means no drive prefix was found, so the message leaves out the
                // drive name.
                if (driveDoc == "")
                {
                    msgForm.MessageSmallIcon.Text = "\uEA1F";
                    msgForm.MessageIcon.Text = "\uE730";
                    msgForm.MessageText.Text = "Компютърът не може да стартира \"Стани богат\"," + Environment.NewLine + "защото няма достатъчно свободно място на диска." + Environment.NewLine + "Освободете поне 100 МБ и опитайте отново." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                    msgForm.MessageTitle.Text = "Недостатъчно свободно място";
                }
                else
                {
                    msgForm.MessageSmallIcon.Text = "\uEA1F";
                    msgForm.MessageIcon.Text = "\uE730";
                    msgForm.MessageText.Text = "Компютърът не може да стартира \"Стани богат\"," + Environment.NewLine + "защото няма достатъчно свободно място на диск " + driveDoc + Environment.NewLine + "Освободете поне 100 МБ и опитайте отново." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                    msgForm.MessageTitle.Text = "Недостатъчно свободно място на диск " + driveDoc;
                }
                msgForm.ShowDialog(this);
                Close();
                return;
            }
            // These values match the 0–100 range of i in UpdateTimer_Tick, which writes i straight
            // into Value.
            CirclePercentBar.Minimum = 0;
            CirclePercentBar.Maximum = 100;
            CirclePercentBar.Step = 1;
            IconWait.Visible = false;
            IconDownload.Visible = false;
            IconSync.Visible = false;
            IconDone.Visible = false;
            IconNoInternet.Visible = false;
            IconNoServer.Visible = false;
            // All status icons sit at the same place on the form, so exactly one is made visible
            // at a time.
            IconBlockInternet.Visible = true;
            Info.Text = "Зареждане...";
            string userNameToShow = Environment.UserName ?? "";
            // Names longer than 8 characters are cut, trimmed and given "..". If the cut part ends
            // in a dot, as in "abcdefg.x" giving "abcdefg." and then "abcdefg...", the Replace
            // reduces the result to "abcdefg..".
            if (userNameToShow.Length > 8)
            {
                userNameToShow = userNameToShow.Substring(0, 8).Trim();
                userNameToShow = userNameToShow + "..";
                userNameToShow = userNameToShow.Replace("...", "..");
            }
            Credits.Text = "Тази игра е неофициална, безплатна и създадена с образователна цел." + Environment.NewLine + "Музиката, логото, дизайна и всички елементи, характерни за формата" + Environment.NewLine + "\"Who wants to be a millionaire\", познат у нас като \"Стани богат\"," + Environment.NewLine + "са собственост на Sony, 2waytraffic, Old School или БНТ.";
            MainDescription.Text = "Здравейте," + Environment.NewLine + userNameToShow + ".";
            buildVersionText = Convert.ToString(buildVersion);
            buildVersionText = buildVersionText.Substring(0, 1) + "." + buildVersionText.Substring(1, 2) + "." + buildVersionText.Substring(3, 2) + "." + buildVersionText.Substring(5, 3);
            VersionNumber.Text = "версия" + Environment.NewLine + buildVersionText;
            CirclePercentBar.Value = 0;
            CirclePercentBar.Text = "0%";
            // Enabled last, so the first tick sees the bar already set to 0 and the greeting
            // already filled in.
            UpdateTimer.Enabled = true;
        }

        /// <summary>
        /// At the 150 ms interval, the first tick shows 1% and jumps i to 95; the next ticks show
        /// 96% (done icon and finishing text), 97%, 98% and 99%; the sixth tick reaches 100 and
        /// runs the file check and launch, about 0.9 s after start.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            i = i + 1;
            CirclePercentBar.Value = i;
            CirclePercentBar.Text = Convert.ToString(CirclePercentBar.Value) + "%";
            // Only the very first tick meets this test, because it sets i to 95 and i only grows
            // after that.
            if (i <= 6)
            {
                i = 95;
                return;
            }

            if (i > 95)
            {
                if (i == 96)
                {
                    IconWait.Visible = false;
                    IconDownload.Visible = false;
                    IconSync.Visible = false;
                    IconDone.Visible = true;
                    IconNoInternet.Visible = false;
                    IconNoServer.Visible = false;
                    IconBlockInternet.Visible = false;
                    Info.Text = "Финализиране и стартиране на играта...";
                    return;
                }

                // Stopping the timer first keeps further ticks from re-entering this block while
                // the modal message below is open.
                if (i > 99)
                {
                    IconWait.Visible = false;
                    IconDownload.Visible = false;
                    IconSync.Visible = false;
                    IconDone.Visible = true;
                    IconNoInternet.Visible = false;
                    IconNoServer.Visible = false;
                    IconBlockInternet.Visible = false;
                    Info.Text = "Финализиране и стартиране на играта...";
                    CirclePercentBar.Value = 100;
                    CirclePercentBar.Text = "100%";
                    i = 1;
                    UpdateTimer.Enabled = false;
                    // Every path is built from the executable's folder, not the working directory.
                    // Each check can only change checkFiles from 1 to 2, so once one file is
                    // missing the later checks leave it as it is.
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\play.gsb") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\fscommand\\m.gsb") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\credits.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\enter.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\host_a.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\host_b.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\host_c.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\host_d.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\intro_3.vid") == false & checkFiles == 1)
                    {
                        checkFiles = 2;
                    }
                    if (checkFiles == 2)
                    {
                        msgForm.MessageSmallIcon.Text = "\uEA1F";
                        msgForm.MessageIcon.Text = "\uE730";
                        msgForm.MessageText.Text = "Компютърът не може да стартира \"Стани богат\"!" + Environment.NewLine + "Ако виждате това съобщение за пореден път," + Environment.NewLine + "вероятно ще се наложи да си свалите отново играта." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                        msgForm.MessageTitle.Text = "Неочаквана грешка";
                        msgForm.ShowDialog(this);
                    }
                    else
                    {
                        try
                        {
                            // UseShellExecute = false starts play.gsb directly as an executable,
                            // not through a shell file association, and CreateNoWindow suppresses
                            // a console window.
                            var process = new Process()
                            {
                                StartInfo =
                                {
                                    FileName =
                                            Path.GetDirectoryName(Application.ExecutablePath) + "\\play.gsb",
                                    UseShellExecute = false,
                                    CreateNoWindow = true
                                }
                            };
                            process.Start();
                        }
                        catch
                        {
                            msgForm.MessageSmallIcon.Text = "\uEA1F";
                            msgForm.MessageIcon.Text = "\uE730";
                            msgForm.MessageText.Text = "Компютърът не може да стартира \"Стани богат\"!" + Environment.NewLine + "Ако виждате това съобщение за пореден път," + Environment.NewLine + "вероятно ще се наложи да си свалите отново играта." + Environment.NewLine + Environment.NewLine + "Натиснете \"Добре\", за да затворите играта.";
                            msgForm.MessageTitle.Text = "Неочаквана грешка";
                            msgForm.ShowDialog(this);
                        }
                    }
                    // Reached after both the launch and the error message, so the launcher never
                    // waits for the game to exit.
                    Close();
                }
            }
        }

        /// <summary>
        /// components owns UpdateTimer, so disposing it also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks UpdateTimer_Tick and UpdateForm_Load. The initial bar
        /// value of 68 and text "100%" are only design-time values that Load replaces, and every
        /// status icon except IconInfo starts hidden at the same location, 15,275.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
            MainDescription = new Label();
            Info = new Label();
            VersionNumber = new Label();
            Logo = new PictureBox();
            Credits = new Label();
            UpdateTimer = new Timer(components);
            DragPanel = new Panel();
            IconWait = new PictureBox();
            IconDownload = new PictureBox();
            IconSync = new PictureBox();
            IconDone = new PictureBox();
            IconInfo = new PictureBox();
            IconNoServer = new PictureBox();
            IconNoInternet = new PictureBox();
            IconBlockInternet = new PictureBox();
            Total = new Label();
            CirclePercentBar = new CircularProgressBar.CircularProgressBar();
            ((ISupportInitialize)Logo).BeginInit();
            ((ISupportInitialize)IconWait).BeginInit();
            ((ISupportInitialize)IconDownload).BeginInit();
            ((ISupportInitialize)IconSync).BeginInit();
            ((ISupportInitialize)IconDone).BeginInit();
            ((ISupportInitialize)IconInfo).BeginInit();
            ((ISupportInitialize)IconNoServer).BeginInit();
            ((ISupportInitialize)IconNoInternet).BeginInit();
            ((ISupportInitialize)IconBlockInternet).BeginInit();
            SuspendLayout();

            MainDescription.BackColor = Color.Transparent;
            MainDescription.Font = new Font("Calibri", 24f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            MainDescription.ForeColor = Color.DarkOrange;
            MainDescription.Location = new Point(330, 90);
            MainDescription.Name = "MainDescription";
            MainDescription.Size = new Size(260, 100);
            MainDescription.TabIndex = 1;
            MainDescription.TextAlign = ContentAlignment.MiddleCenter;

            Info.BackColor = Color.Transparent;
            Info.Font = new Font("Calibri", 12f, FontStyle.Italic);
            Info.ForeColor = Color.White;
            Info.Location = new Point(45, 275);
            Info.Name = "Info";
            Info.Size = new Size(330, 25);
            Info.TabIndex = 15;
            Info.TextAlign = ContentAlignment.MiddleLeft;

            VersionNumber.BackColor = Color.Transparent;
            VersionNumber.Font = new Font("Calibri", 12f, FontStyle.Bold | FontStyle.Italic);
            VersionNumber.ForeColor = Color.White;
            VersionNumber.Location = new Point(490, 350);
            VersionNumber.Margin = new Padding(0);
            VersionNumber.Name = "VersionNumber";
            VersionNumber.Size = new Size(100, 40);
            VersionNumber.TabIndex = 17;
            VersionNumber.TextAlign = ContentAlignment.BottomRight;

            Logo.BackColor = Color.Transparent;
            Logo.Image = Properties.Resources.sb_logo_ico;
            Logo.Location = new Point(10, 65);
            Logo.Margin = new Padding(0);
            Logo.Name = "Logo";
            Logo.Size = new Size(210, 210);
            Logo.SizeMode = PictureBoxSizeMode.StretchImage;
            Logo.TabIndex = 18;
            Logo.TabStop = false;

            Credits.BackColor = Color.Transparent;
            Credits.Font = new Font("Calibri", 10f, FontStyle.Italic);
            Credits.ForeColor = Color.DarkOrange;
            Credits.Location = new Point(15, 310);
            Credits.Name = "Credits";
            Credits.Size = new Size(475, 80);
            Credits.TabIndex = 19;
            Credits.TextAlign = ContentAlignment.MiddleCenter;

            UpdateTimer.Interval = 150;
            UpdateTimer.Tick += new EventHandler(UpdateTimer_Tick);

            DragPanel.BackColor = Color.White;
            DragPanel.Location = new Point(15, 305);
            DragPanel.Name = "DragPanel";
            DragPanel.Size = new Size(570, 2);
            DragPanel.TabIndex = 87;

            IconWait.BackColor = Color.Transparent;
            IconWait.Image = Properties.Resources.p_wait;
            IconWait.Location = new Point(15, 275);
            IconWait.Margin = new Padding(0);
            IconWait.Name = "IconWait";
            IconWait.Size = new Size(25, 25);
            IconWait.SizeMode = PictureBoxSizeMode.StretchImage;
            IconWait.TabIndex = 88;
            IconWait.TabStop = false;
            IconWait.Visible = false;

            IconDownload.BackColor = Color.Transparent;
            IconDownload.Image = Properties.Resources.p_sync;
            IconDownload.Location = new Point(15, 275);
            IconDownload.Margin = new Padding(0);
            IconDownload.Name = "IconDownload";
            IconDownload.Size = new Size(25, 25);
            IconDownload.SizeMode = PictureBoxSizeMode.StretchImage;
            IconDownload.TabIndex = 89;
            IconDownload.TabStop = false;
            IconDownload.Visible = false;

            IconSync.BackColor = Color.Transparent;
            IconSync.Image = Properties.Resources.p_settings;
            IconSync.Location = new Point(15, 275);
            IconSync.Margin = new Padding(0);
            IconSync.Name = "IconSync";
            IconSync.Size = new Size(25, 25);
            IconSync.SizeMode = PictureBoxSizeMode.StretchImage;
            IconSync.TabIndex = 90;
            IconSync.TabStop = false;
            IconSync.Visible = false;

            IconDone.BackColor = Color.Transparent;
            IconDone.Image = Properties.Resources.p_done;
            IconDone.Location = new Point(15, 275);
            IconDone.Margin = new Padding(0);
            IconDone.Name = "IconDone";
            IconDone.Size = new Size(25, 25);
            IconDone.SizeMode = PictureBoxSizeMode.StretchImage;
            IconDone.TabIndex = 91;
            IconDone.TabStop = false;
            IconDone.Visible = false;

            IconInfo.BackColor = Color.Transparent;
            IconInfo.Image = Properties.Resources.p_version;
            IconInfo.Location = new Point(555, 315);
            IconInfo.Margin = new Padding(0);
            IconInfo.Name = "IconInfo";
            IconInfo.Size = new Size(30, 30);
            IconInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            IconInfo.TabIndex = 92;
            IconInfo.TabStop = false;

            IconNoServer.BackColor = Color.Transparent;
            IconNoServer.Image = Properties.Resources.p_noserver;
            IconNoServer.Location = new Point(15, 275);
            IconNoServer.Margin = new Padding(0);
            IconNoServer.Name = "IconNoServer";
            IconNoServer.Size = new Size(25, 25);
            IconNoServer.SizeMode = PictureBoxSizeMode.StretchImage;
            IconNoServer.TabIndex = 93;
            IconNoServer.TabStop = false;
            IconNoServer.Visible = false;

            IconNoInternet.BackColor = Color.Transparent;
            IconNoInternet.Image = Properties.Resources.p_nointernet;
            IconNoInternet.Location = new Point(15, 275);
            IconNoInternet.Margin = new Padding(0);
            IconNoInternet.Name = "IconNoInternet";
            IconNoInternet.Size = new Size(25, 25);
            IconNoInternet.SizeMode = PictureBoxSizeMode.StretchImage;
            IconNoInternet.TabIndex = 94;
            IconNoInternet.TabStop = false;
            IconNoInternet.Visible = false;

            IconBlockInternet.BackColor = Color.Transparent;
            IconBlockInternet.Image = Properties.Resources.p_blockinternet;
            IconBlockInternet.Location = new Point(15, 275);
            IconBlockInternet.Margin = new Padding(0);
            IconBlockInternet.Name = "IconBlockInternet";
            IconBlockInternet.Size = new Size(25, 25);
            IconBlockInternet.SizeMode = PictureBoxSizeMode.StretchImage;
            IconBlockInternet.TabIndex = 95;
            IconBlockInternet.TabStop = false;
            IconBlockInternet.Visible = false;

            Total.BackColor = Color.Transparent;
            Total.Font = new Font("Calibri", 14f, FontStyle.Italic);
            Total.ForeColor = Color.White;
            Total.Location = new Point(345, 235);
            Total.Name = "Total";
            Total.Size = new Size(135, 30);
            Total.TabIndex = 96;
            Total.Text = "Общ прогрес:";
            Total.TextAlign = ContentAlignment.MiddleLeft;

            CirclePercentBar.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            CirclePercentBar.AnimationSpeed = 500;
            CirclePercentBar.BackColor = Color.Transparent;
            CirclePercentBar.Font = new Font("Calibri", 16f, FontStyle.Bold);
            CirclePercentBar.ForeColor = Color.White;
            CirclePercentBar.InnerColor = Color.Transparent;
            CirclePercentBar.InnerMargin = 0;
            CirclePercentBar.InnerWidth = -1;
            CirclePercentBar.Location = new Point(485, 200);
            CirclePercentBar.MarqueeAnimationSpeed = 200;
            CirclePercentBar.Name = "CirclePercentBar";
            CirclePercentBar.OuterColor = Color.White;
            CirclePercentBar.OuterMargin = -15;
            CirclePercentBar.OuterWidth = 15;
            CirclePercentBar.ProgressColor = Color.FromArgb(50, 50, 250);
            CirclePercentBar.ProgressWidth = 10;
            CirclePercentBar.SecondaryFont = new Font("Calibri", 27.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            CirclePercentBar.Size = new Size(100, 100);
            CirclePercentBar.StartAngle = 270;
            CirclePercentBar.SubscriptColor = Color.Transparent;
            CirclePercentBar.SubscriptMargin = new Padding(10, -35, 0, 0);
            CirclePercentBar.SubscriptText = "";
            CirclePercentBar.SuperscriptColor = Color.Transparent;
            CirclePercentBar.SuperscriptMargin = new Padding(10, 35, 0, 0);
            CirclePercentBar.SuperscriptText = "";
            CirclePercentBar.TabIndex = 97;
            CirclePercentBar.Text = "100%";
            CirclePercentBar.TextMargin = new Padding(0, 2, 0, 0);
            CirclePercentBar.Value = 68;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            BackgroundImage = Properties.Resources.sb_preload;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(600, 400);
            Controls.Add(CirclePercentBar);
            Controls.Add(Total);
            Controls.Add(IconBlockInternet);
            Controls.Add(IconNoInternet);
            Controls.Add(IconNoServer);
            Controls.Add(IconInfo);
            Controls.Add(IconDone);
            Controls.Add(IconSync);
            Controls.Add(IconDownload);
            Controls.Add(IconWait);
            Controls.Add(DragPanel);
            Controls.Add(Info);
            Controls.Add(Logo);
            Controls.Add(VersionNumber);
            Controls.Add(MainDescription);
            Controls.Add(Credits);
            Cursor = Cursors.Default;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "UpdateForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Стани богат";
            TopMost = true;
            Load += new EventHandler(UpdateForm_Load);
            ((ISupportInitialize)Logo).EndInit();
            ((ISupportInitialize)IconWait).EndInit();
            ((ISupportInitialize)IconDownload).EndInit();
            ((ISupportInitialize)IconSync).EndInit();
            ((ISupportInitialize)IconDone).EndInit();
            ((ISupportInitialize)IconInfo).EndInit();
            ((ISupportInitialize)IconNoServer).EndInit();
            ((ISupportInitialize)IconNoInternet).EndInit();
            ((ISupportInitialize)IconBlockInternet).EndInit();
            ResumeLayout(false);
        }
    }
}
