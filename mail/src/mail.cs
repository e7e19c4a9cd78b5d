/*
 * Runs the program's main window, a right-to-left list holding an account entry, seven actions and
 * the mailbox counts. It is driven by the keyboard and voiced through the NVDA controller client
 * when that screen reader is running. On load it restores the last account number from
 * بيانات\setting.ini, may open the recieve or send dialog at once, fills the list and calls البدأ.
 * البدأ reads the current account's XML setting.ini into xml_items and rewrites the account name
 * and the four box counts in place. Pressing Enter or Right on an entry opens a modal dialog and
 * then calls البدأ again, and state passes between windows through public static fields such as
 * رقمالحساب, اسمالصندوق and الإعداد.
 */
namespace mail
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    public class mail : Form
    {
        /// <summary>
        /// Number of the current account; it names the folder بيانات\N under the startup folder and
        /// is reset to 1 on load and after a deletion.
        /// </summary>
        public static int رقمالحساب;
        public static string اسمالصندوق;
        /// <summary>
        /// Holds "نعم" when the current account's setting.ini exists and "لا" otherwise;
        /// قائمة1_KeyDown checks it before opening anything.
        /// </summary>
        public static string علم;
        /// <summary>
        /// List index saved on each Enter or Right press and restored at the end of البدأ.
        /// </summary>
        public static int الرقم;
        public static string الإعداد;
        public static string مجلدي;
        public static string ب1;
        public static string بب;
        public static string تت;
        public static int ح2;
        public static string[] قائمةأساسية = new string[0];
        public static string setting_file_name = "";
        /// <summary>
        /// Element name to text for the current account's setting.ini, cleared and rebuilt on every
        /// successful البدأ.
        /// </summary>
        public static Dictionary<string, string> xml_items = new Dictionary<string, string>();
        public static string اسمي = "اسمي";
        public static string[] ملفاتالوارد = new string[0];
        public static string[] ملفاتالصادر = new string[0];
        public static string[] ملفاتالحفظ = new string[0];
        public static string[] ملفاتالمهملات = new string[0];
        public static string[] عدد2 = new string[0];
        private string[] مسارمتعدد = new string[] { "" };
        /// <summary>
        /// Ends up holding the last command-line argument, or stays empty when there is none.
        /// </summary>
        private string قراءةمسار = "";
        private System.Windows.Forms.Label شريط1;
        private ListBox قائمة1;
        private ContextMenuStrip م1;
        private ToolStripMenuItem إعداد1;
        private ToolStripMenuItem تعديل1;
        private ToolStripMenuItem حذف1;
        private System.ComponentModel.IContainer components = null;
        [DllImport("nvdaControllerClient32.dll", EntryPoint="nvdaController_testIfRunning")]
        private static extern uint nvdaController32_testIfRunning();
        [DllImport("nvdaControllerClient64.dll", EntryPoint="nvdaController_testIfRunning")]
        private static extern uint nvdaController64_testIfRunning();
        [DllImport("nvdaControllerClient32.dll", CharSet=CharSet.Unicode, EntryPoint="nvdaController_speakText")]
        private static extern uint nvdaController32_speakText(string text);
        [DllImport("nvdaControllerClient64.dll", CharSet=CharSet.Unicode, EntryPoint="nvdaController_speakText")]
        private static extern uint nvdaController64_speakText(string text);
        [DllImport("nvdaControllerClient32.dll", EntryPoint="nvdaController_cancelSpeech")]
        private static extern uint nvdaController32_cancelSpeech();
        [DllImport("nvdaControllerClient64.dll", EntryPoint="nvdaController_cancelSpeech")]
        private static extern uint nvdaController64_cancelSpeech();
        public mail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads account رقمالحساب and refreshes the list. The list must already hold at least
        /// seven items, because the method replaces items 0 and 3 to 6 by RemoveAt and Insert.
        /// </summary>
        public void البدأ()
        {
            // This per-account file is XML, unlike the plain-number بيانات\setting.ini that
            // mail_Load and lang_FormClosing use.
            if (!File.Exists(مجلدي + @"\بيانات\" + رقمالحساب + @"\setting.ini"))
            {
                علم = "لا";
                MessageBox.Show("لم يتم إعداد أي بيانات حتى الآن");
                if (this.IsRunning())
                {
                    Thread.Sleep(1000);
                    this.SpeakText("السلام عليكم");
                    Thread.Sleep(1000);
                }
            }
            else
            {
                علم = "نعم";
                if (File.Exists(مجلدي + @"\بيانات\" + رقمالحساب + @"\setting.ini"))
                {
                    setting_file_name = مجلدي + @"\بيانات\" + رقمالحساب + @"\setting.ini";
                    xml_items.Clear();
                    using (XmlReader reader = XmlReader.Create(setting_file_name))
                    {
                        while (reader.Read())
                        {
                            // The root is passed over: ReadString on it would stop at its first child,
                            // and the next Read would step past that child.
                            if (reader.IsStartElement() && reader.Depth > 0)
                            {
                                // Dictionary.Add throws on a repeated element name, so each
                                // element under the root must be unique; the value is that
                                // element's text.
                                xml_items.Add(reader.Name, reader.ReadString());
                            }
                        }
                    }
                    this.قائمة1.Items.RemoveAt(0);
                    // The name comes from the element whose name equals the value of اسمي, and a
                    // file without that element makes this indexer throw.
                    this.قائمة1.Items.Insert(0, xml_items[اسمي]);
                    if (this.IsRunning())
                    {
                        Thread.Sleep(1000);
                        this.SpeakText("السلام عليكم" + xml_items[اسمي]);
                        Thread.Sleep(1000);
                    }
                    // These box paths are relative to the current directory, which mail_Load sets to
                    // مجلدي, where the setting.ini checks look. GetFiles throws if a box folder is
                    // missing.
                    ملفاتالوارد = Directory.GetFiles(".\\بيانات\\" + رقمالحساب + @"\الوارد", "*", SearchOption.TopDirectoryOnly);
                    // Items 3 to 6 are the boxes, shifted by one because item 0 is the account
                    // entry. For example, five files in الوارد give "صندوق الوارد 5".
                    this.قائمة1.Items.RemoveAt(3);
                    this.قائمة1.Items.Insert(3, "صندوق الوارد " + ملفاتالوارد.Length);
                    ملفاتالصادر = Directory.GetFiles(".\\بيانات\\" + رقمالحساب + @"\الصادر", "*", SearchOption.TopDirectoryOnly);
                    this.قائمة1.Items.RemoveAt(4);
                    this.قائمة1.Items.Insert(4, "صندوق الصادر " + ملفاتالصادر.Length);
                    ملفاتالحفظ = Directory.GetFiles(".\\بيانات\\" + رقمالحساب + @"\الحافظ", "*", SearchOption.TopDirectoryOnly);
                    this.قائمة1.Items.RemoveAt(5);
                    this.قائمة1.Items.Insert(5, "صندوق الحفظ " + ملفاتالحفظ.Length);
                    ملفاتالمهملات = Directory.GetFiles(".\\بيانات\\" + رقمالحساب + @"\المهملات", "*", SearchOption.TopDirectoryOnly);
                    this.قائمة1.Items.RemoveAt(6);
                    this.قائمة1.Items.Insert(6, "صندوق المهملات " + ملفاتالمهملات.Length);
                    // Returns the selection to the entry the user opened last, so reloading does
                    // not move them back to the top.
                    this.قائمة1.SelectedIndex = الرقم;
                }
            }
        }

        /// <summary>
        /// The beeps mark the first and last entries, so a keyboard user hears the edge of the
        /// list.
        /// </summary>
        private void قائمة1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.قائمة1.SelectedIndex == 0)
            {
                Console.Beep();
            }
            if (this.قائمة1.SelectedIndex == (this.قائمة1.Items.Count - 1))
            {
                Console.Beep();
            }
        }

        private void قائمة1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Right))
            {
                الرقم = this.قائمة1.SelectedIndex;
                // Before an account is set up only index 7, the exit entry, does anything; every
                // other press just beeps and returns.
                if (this.قائمة1.SelectedIndex != 7)
                {
                    if (علم == "لا")
                    {
                        Console.Beep();
                        return;
                    }
                }
                // Index 0 is the account, 1 is recieve and 2 is send. Indexes 3 to 6 share the
                // message dialog, with اسمالصندوق set to the box name just before it is built.
                if (this.قائمة1.SelectedIndex == 0)
                {
                    myAccount account = new myAccount();
                    account.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 1)
                {
                    اسمالصندوق = "الوارد";
                    recieve recieve = new recieve();
                    recieve.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 2)
                {
                    send send = new send();
                    send.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 3)
                {
                    اسمالصندوق = "الوارد";
                    message message = new message();
                    message.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 4)
                {
                    اسمالصندوق = "الصادر";
                    message message = new message();
                    message.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 5)
                {
                    اسمالصندوق = "الحافظ";
                    message message = new message();
                    message.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 6)
                {
                    اسمالصندوق = "المهملات";
                    message message = new message();
                    message.ShowDialog(this);
                }
                if (this.قائمة1.SelectedIndex == 7)
                {
                    // Close raises FormClosing, which speaks, plays the end sound and saves the
                    // account number.
                    base.Close();
                    base.Dispose();
                    // Nothing is left to reload, and a message shown now would take the quit
                    // message meant for the main loop.
                    return;
                }
                // Runs after any dialog closes, so a changed name or box count shows up at once.
                this.البدأ();
                this.قائمة1.Focus();
            }
        }

        private void lang_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.IsRunning())
            {
                this.SpeakText("  اللقاء");
                Thread.Sleep(1000);
            }
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // The resource name is the product name plus ".end.wav". SoundPlayer.Play returns at
            // once, so the following sleep gives the sound time to play before the window goes
            // away.
            Stream endStream = executingAssembly.GetManifestResourceStream(Application.ProductName + ".end.wav");
            SoundPlayer player = new SoundPlayer(endStream);
            player.Play();
            Thread.Sleep(1000);
            if (Directory.Exists(مجلدي + @"\بيانات"))
            {
                // The number is written as plain text, and mail_Load reads it back with int.Parse
                // on the next start.
                File.WriteAllText(مجلدي + @"\بيانات\setting.ini", رقمالحساب.ToString());
            }
        }

        private void إعداد1_Click(object sender, EventArgs e)
        {
            // The mode goes into the shared static field before the dialog is built; البدأ then
            // picks up a created setting.ini.
            الإعداد = "جديد";
            setting setting = new setting();
            setting.ShowDialog(this);
            this.البدأ();
        }

        private void تعديل1_Click(object sender, EventArgs e)
        {
            // Same as إعداد1_Click but with the "تعديل" mode, followed by a reload.
            الإعداد = "تعديل";
            setting setting = new setting();
            setting.ShowDialog(this);
            this.البدأ();
        }

        private void حذف1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("عند حذف هذا الحساب فلن تستطيع إسترجاع جميع البيانات الخاصة به. هل أنت متأكد من حذف هذا الحساب", "تحذير", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // The path is relative to the current directory, which mail_Load set to the
                // startup folder.
                DeleteDirectory(@".\بيانات\" + رقمالحساب);
                // Counts the account folders left after the deletion.
                عدد2 = Directory.GetDirectories("بيانات", "*", SearchOption.TopDirectoryOnly);
                if (عدد2.Length == 0)
                {
                    this.قائمة1.Items.RemoveAt(0);
                    this.قائمة1.Items.Insert(0, "حساب");
                }
                else
                {
                    // Closes the gap in the numbering. For example, with accounts 1, 2 and 3 and
                    // account 2 deleted, two folders remain: at i=0 folder 1 exists, and at i=1
                    // folder 2 is missing, so folder 3 is moved to 2.
                    for (int i = 0; i <= (عدد2.Length - 1); i++)
                    {
                        ح2 = i + 1;
                        if (!Directory.Exists(@".\بيانات\" + ح2))
                        {
                            Directory.Move(@".\بيانات\" + (i + 2), @".\بيانات\" + ح2);
                        }
                    }
                }
                // After a deletion the first account becomes current.
                رقمالحساب = 1;
                this.البدأ();
            }
            catch (Exception exception)
            {
                // Any failure, in the deletion, the renumbering or البدأ, is shown as a message
                // box.
                MessageBox.Show(exception.Message);
            }
        }

        private void mail_Load(object sender, EventArgs e)
        {
            this.Text = "إرسال البريد الإلكتروني";
            رقمالحساب = 1;
            اسمالصندوق = "الوارد";
            علم = "لا";
            الرقم = 0;
            الإعداد = "جديد";
            مجلدي = Application.StartupPath;
            // The relative paths of every window name the data beside the program.
            Directory.SetCurrentDirectory(مجلدي);
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            this.مسارمتعدد = Environment.GetCommandLineArgs();
            // Starts at 1 to skip the program path; with several arguments only the last one
            // stays.
            for (int i = 1; i < commandLineArgs.Length; i++)
            {
                this.قراءةمسار = commandLineArgs[i];
            }
            // Runs only when a previous session saved an account number. The dialog opens before
            // the list below is filled, and a non-numeric file makes int.Parse throw.
            if (File.Exists(مجلدي + @"\بيانات\setting.ini"))
            {
                ب1 = File.ReadAllText(مجلدي + @"\بيانات\setting.ini");
                رقمالحساب = int.Parse(ب1);
                // No argument opens recieve, and any argument opens send instead.
                if (this.قراءةمسار == "")
                {
                    recieve recieve = new recieve();
                    recieve.ShowDialog(this);
                }
                else
                {
                    send send = new send();
                    send.ShowDialog(this);
                }
            }
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Stream startStream = executingAssembly.GetManifestResourceStream(Application.ProductName + ".start.wav");
            SoundPlayer startPlayer = new SoundPlayer(startStream);
            startPlayer.Play();
            قائمةأساسية = new string[] { "إستقبال", "إنشاء رسالة جديدة", "صندوق الوارد", "صندوق الصادر", "صندوق الحفظ", "صندوق المهملات", "الخروج من البرنامج" };
            this.شريط1.Text = "إختيار الصناديق";
            this.قائمة1.SelectionMode = SelectionMode.MultiExtended;
            // The account entry goes first so that items 1 to 7 are قائمةأساسية. البدأ relies on
            // this layout, so these items must be added before it runs.
            this.قائمة1.Items.Add("حساب");
            this.قائمة1.Items.AddRange(قائمةأساسية);
            this.قائمة1.SelectedIndex = 0;
            this.البدأ();
            // Lets the form see key presses before the focused control does.
            base.KeyPreview = true;
        }

        /// <summary>
        /// Picks the controller DLL by the process's pointer size: 8 bytes means 64-bit, 4 bytes
        /// means 32-bit, and any other size throws.
        /// </summary>
        public static bool Is64bit()
        {
            if (IntPtr.Size != 8)
            {
                if (IntPtr.Size != 4)
                {
                    throw new Exception("unsupported system");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// A zero return from the controller counts as running. Each call checks Is64bit again and
        /// goes to the matching DLL.
        /// </summary>
        public bool IsRunning()
        {
            if (Is64bit())
            {
                return (nvdaController64_testIfRunning() == 0);
            }
            return (nvdaController32_testIfRunning() == 0);
        }

        /// <summary>
        /// Returns true only when the controller returns zero for the speak call.
        /// </summary>
        public bool SpeakText(string text)
        {
            if (Is64bit())
            {
                return (nvdaController64_speakText(text) == 0);
            }
            return (nvdaController32_speakText(text) == 0);
        }

        public bool CancelSpeech()
        {
            if (Is64bit())
            {
                return (nvdaController64_cancelSpeech() == 0);
            }
            return (nvdaController32_cancelSpeech() == 0);
        }

        /// <summary>
        /// A missing directory is ignored, while any other failure reaches the caller, as in
        /// حذف1_Click.
        /// </summary>
        public static void DeleteDirectory(string dir)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir);
                RemoveReadonlyAttribute(dirInfo);
                // Delete(true) removes the whole tree, and the attribute pass above lets read-only
                // files go too.
                dirInfo.Delete(true);
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        /// <summary>
        /// Recurses through every subfolder. It sets attributes to Normal, which drops any other
        /// flags besides read-only.
        /// </summary>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo)
        {
            if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                dirInfo.Attributes = FileAttributes.Normal;
            }
            foreach (FileInfo fileInfo in dirInfo.GetFiles())
            {
                if ((fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    fileInfo.Attributes = FileAttributes.Normal;
                }
            }
            foreach (DirectoryInfo subDirInfo in dirInfo.GetDirectories())
            {
                RemoveReadonlyAttribute(subDirInfo);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, the list and the context menu on the form; the menu's three items lead
        /// to the account handlers, each of which reloads through البدأ.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.شريط1 = new System.Windows.Forms.Label();
            this.قائمة1 = new System.Windows.Forms.ListBox();
            this.م1 = new System.Windows.Forms.ContextMenuStrip();
            this.إعداد1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعديل1 = new System.Windows.Forms.ToolStripMenuItem();
            this.حذف1 = new System.Windows.Forms.ToolStripMenuItem();
            this.شريط1.AutoSize = true;
            this.شريط1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.شريط1.Name = "شريط1";
            this.شريط1.TabIndex = 0;
            this.شريط1.RightToLeft = RightToLeft.Yes;
            this.شريط1.Text = "";
            this.شريط1.Location = new System.Drawing.Point(10, 10);
            this.شريط1.Size = new Size(75, 17);
            this.قائمة1.MultiColumn = true;
            this.قائمة1.AutoSize = true;
            this.قائمة1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.قائمة1.FormattingEnabled = true;
            this.قائمة1.Name = "قائمة1";
            this.قائمة1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.قائمة1.Size = new System.Drawing.Size(640, 480);
            this.قائمة1.RightToLeft = RightToLeft.Yes;
            this.قائمة1.TabIndex = 1;
            this.قائمة1.Location = new System.Drawing.Point(10, 30);
            this.قائمة1.Size = new Size(800, 600);
            this.م1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.إعداد1, this.تعديل1, this.حذف1 });
            this.م1.Location = new System.Drawing.Point(0, 0);
            this.م1.RightToLeft = RightToLeft.Yes;
            this.م1.TabIndex = 0;
            this.م1.Name = "م1";
            this.م1.Size = new Size(100, 20);
            this.م1.Text = "م1";
            this.إعداد1.Click += new EventHandler(this.إعداد1_Click);
            this.إعداد1.Name = "إعداد1";
            this.إعداد1.Size = new Size(100, 20);
            this.إعداد1.Text = "إضافة   حساب   جديد";
            this.تعديل1.Click += new EventHandler(this.تعديل1_Click);
            this.تعديل1.Name = "تعديل1";
            this.تعديل1.Size = new Size(100, 20);
            this.تعديل1.Text = "تعديل   الحساب   الحالي";
            this.حذف1.Click += new EventHandler(this.حذف1_Click);
            this.حذف1.Name = "حذف1";
            this.حذف1.Size = new Size(100, 20);
            this.حذف1.Text = "حذف   الحساب   الحالي";
            this.قائمة1.SelectedIndexChanged += new System.EventHandler(this.قائمة1_SelectedIndexChanged);
            this.Controls.Add(this.شريط1);
            this.Controls.Add(this.قائمة1);
            this.ContextMenuStrip = this.م1;
            this.م1.ResumeLayout(false);
            this.م1.PerformLayout();
            this.قائمة1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.قائمة1_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.lang_FormClosing);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "mail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "mbLang";
            base.Load += new System.EventHandler(this.mail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
