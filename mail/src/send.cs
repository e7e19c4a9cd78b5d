/*
 * Composes and sends one message over SMTP and keeps a plain-text copy in the account's outbox
 * folder. send_Load fills the fields from the static reply and forward values and takes a starting
 * attachment from the last command-line argument. زر3 adds attachment paths to خيارات1, and the
 * Delete key removes them. زر1 reads the account's setting.ini, sends the message, saves the copy
 * and closes. If any step fails, the error is only shown and the window stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace mail
    {
    public partial class send : Form
        {
        public static string setting_file_name = "";
        public static Dictionary<string, string> xml_items = new Dictionary<string, string>();
        /// <summary>
        /// Each of these holds a settings element name used as a dictionary key; the value is the
        /// field's own name.
        /// </summary>
        public static string خادمي = "خادمي";
        public static string مستخدمي = "مستخدمي";
        public static string بريدي = "بريدي";
        public static string صادري = "صادري";
        public static string مروري = "مروري";
        public static string أماني1 = "أماني1";
        public static string أماني = "أماني";
        public static string ن;
        public static string أمان;
        /// <summary>
        /// Set by reply and forward in message2 before this window opens; send_Load uses them once.
        /// </summary>
        public static string جهةمعدة = "";
        public static string عنوانمعد = "";
        public static string نصمعد = "";
        private string[] مسارمتعدد = new[] { "" };
        private string قراءةمسار = "";
        private string username = "";
        public static string اسمالملف;
        private string password = "";
        private string outcomingserver = "";
        private string attachements = "";
        private int outcoming = 587;
        /// <summary>
        /// Taken when the window is built, so the saved copy is named by when the window opened,
        /// not when the message was sent.
        /// </summary>
        private DateTime dt = DateTime.Now;
        private DateTime dt2 = DateTime.UtcNow;
        public send()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Escape closes and disposes the window. send_Load sets KeyPreview, so the form sees the
        /// key before the focused control.
        /// </summary>
        private void lang_KeyDown(Object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Escape)
                {
                Console.Beep();
                Close();
                Dispose();
                }
            }
        private void زر1_Click(object sender, EventArgs e)
            {
            try
                {
                setting_file_name = ".\\بيانات\\" + mail.رقمالحساب + "\\" + "setting.ini";
                xml_items.Clear();
                using (XmlReader readerxml = XmlReader.Create(setting_file_name))
                    {
                    while (readerxml.Read())
                        {
                        // Depth above zero skips the root, so each child element becomes a key. A
                        // repeated element name makes Add throw into the catch below.
                        if (readerxml.IsStartElement() && readerxml.Depth > 0)
                            {
                            xml_items.Add(readerxml.Name, readerxml.ReadString());
                            }
                        }
                    }

                MailMessage message = new MailMessage();
                // Asks for a delivery notice only on failure or delay.
                message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure | DeliveryNotificationOptions.Delay;
                SmtpClient smtp = new SmtpClient();
                message.Subject = عنوان2.Text;
                message.Body = نص2.Text;
                outcomingserver = xml_items[خادمي];
                username = xml_items[مستخدمي];
                message.From = new MailAddress(xml_items[بريدي]);
                // An empty or malformed recipient throws here, before anything is sent.
                message.To.Add(جهة2.Text);
                ن = xml_items[صادري];
                outcoming = Int32.Parse(ن);
                password = xml_items[مروري];
                if (خيارات1.Items.Count >= 1)
                    {

                    for (int ff = 0; ff <= خيارات1.Items.Count - 1; ff++)
                        {
                        // Selecting each item in turn makes Text return its path, and the quotes
                        // are then stripped. A path that cannot be opened makes Attachment throw,
                        // so nothing is sent.
                        خيارات1.SelectedIndex = ff;
                        attachements = خيارات1.Text;
                        attachements = attachements.Replace(@"""", "");
                        Attachment dataFile = new Attachment(attachements);
                        message.Attachments.Add(dataFile);
                        }
                    }
                أمان = xml_items[أماني1];
                // SSL is turned on only when the أماني1 setting is exactly مفعل.
                if (أمان == "مفعل")
                    {
                    smtp.EnableSsl = true;
                    }
                smtp.Host = outcomingserver;
                smtp.Port = outcoming;

                smtp.Credentials = new System.Net.NetworkCredential(username, password);
                // If Send throws, no copy is written and the typed text stays in the window.
                smtp.Send(message);
            اسمالملف = dt.ToString("yyyyMMddHHmmssfff");

            // The copy keeps only the subject, recipient and body, under الصادر relative to the
            // working directory. Attachments are not recorded in it.
            System.IO.File.WriteAllText(@".\بيانات\" + mail.رقمالحساب + @"\الصادر\" + اسمالملف + ".م", "العنوان: "+ عنوان2.Text + "\r\nجهة الإتصال: " + جهة2.Text + "\r\n \r\n" + نص2.Text);
            Close();
            Dispose();
            }
            catch (Exception p)
                {
                MessageBox.Show(p.Message);
                }
        }
        private void زر2_Click(object sender, EventArgs e)
            {
            Close();
            Dispose();
            }
        private void زر3_Click(object sender, EventArgs e)
            {
           OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Multiselect = true;
            openFileDialog1.Title = " قم   باختيار   الملفات   المرفقة";
            openFileDialog1.Filter = "";
            openFileDialog1.RestoreDirectory = true;
            // On cancel nothing is added; every selected file is.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                // With Multiselect, FileNames holds every chosen path. AddRange appends them, so
                // picking a file twice lists it twice.
                if (openFileDialog1.FileName.Length > 0)
                    {
                    مسارمتعدد = openFileDialog1.FileNames;
                    خيارات1.Visible = true;
                    خيارات1.Items.AddRange(مسارمتعدد);
                    }
                }
            openFileDialog1.Dispose();
            خيارات1.Focus();
            }
        private void خيارات1_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Delete)
                {
                // Delete removes the selected path and does nothing when no path is selected. The
                // list is hidden once it is empty.
                if (خيارات1.SelectedIndex >= 0)
                    خيارات1.Items.RemoveAt(خيارات1.SelectedIndex);
                خيارات1.Update();
                if (خيارات1.Items.Count == 0)
                    خيارات1.Visible = false;
                زر3.Focus();
                }
            }
        private void send_Load(object sender, EventArgs e)
            {
            Text = "إنشاء رسالة جديدة";
            جهة1.Text = "عنوان البريد الخاص بجهة الإرسال";
            جهة2.Text = جهةمعدة;
            عنوان1.Text = "عنوان الرسالة";
            عنوان2.Text = عنوانمعد;
            نص1.Text = "محتوى الرسالة";
            نص2.Text = نصمعد;
            // Cleared after use so that the next new message opens blank.
            جهةمعدة = عنوانمعد = نصمعد = "";
            زر3.Text = "إضافة مرفقات";
            زر1.Text = "إرسال";
            زر2.Text = "إلغا الأمر";
            string[] معاملات = Environment.GetCommandLineArgs();
            مسارمتعدد = Environment.GetCommandLineArgs();
            // Index 0 is the program path, and each later argument overwrites the previous one, so
            // only the final one is kept. For program, a.txt, b.txt it is b.txt; with no further
            // arguments the list is hidden.
            for (int i = 1; i < معاملات.Length; i++)
                {
                قراءةمسار = معاملات[i];
                }
            if (قراءةمسار == "")
                {
                خيارات1.Visible = false;
                }
            else
                {
                خيارات1.Items.Add(قراءةمسار);
                خيارات1.SelectedIndex = 0;
                }
            KeyPreview = true;
            }
        }
    }
