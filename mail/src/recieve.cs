/*
 * Downloads the account's POP mail when the window loads, then closes the window. recieve_Load
 * reads the server, port, user, password and SSL choice from the account's setting.ini, connects,
 * and parses each message body with MailReader. Each message is written as a text file with a
 * short header block, and its attachments are saved in numbered folders. Any exception ends the
 * work at that point and is only shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TKMP.Net;
using TKMP.Reader.Header;
using TKMP.Reader;
using System.IO;

namespace mail
    {
    public partial class recieve : Form
        {
        PopClient pop;
        /// <summary>
        /// Taken once when the window is built, so every message saved in one load shares this
        /// timestamp in its file name.
        /// </summary>
        private DateTime dt = DateTime.Now;
        private DateTime dt2 = DateTime.UtcNow;
        public recieve()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Returns true only when the name, joined to the folder and resolved, lands strictly below
        /// that folder. For folder C:\a, the name x.txt gives C:\a\x.txt, so true. The name
        /// ..\x.txt gives C:\x.txt, so false. An empty or null name resolves to C:\a\ itself and
        /// fails the length test.
        /// </summary>
        private static bool داخلالمجلد(string مجلد, string اسم)
            {
            string أساس = Path.GetFullPath(مجلد).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string هدف = Path.GetFullPath(Path.Combine(أساس, اسم ?? ""));
            return هدف.StartsWith(أساس, StringComparison.OrdinalIgnoreCase) && هدف.Length > أساس.Length;
            }
        private void recieve_Load(object sender, EventArgs e)
            {
            عنواني1 = "";
            محتوى1 = "";
            عدد1 = 0;
            اسم1 = "";
            مرسل1 = "";
            زمن1 = "";
            رقمملف = 1;
            علم = "";
            try
                {
                // This is a relative path, resolved against the working directory, which mail_Load
                // sets to mail.مجلدي, where messages are written.
                setting_file_name = ".\\بيانات\\" + mail.رقمالحساب + "\\" + "setting.ini";
                xml_items.Clear();
                using (XmlReader readerxml = XmlReader.Create(setting_file_name))
                    {
                    while (readerxml.Read())
                        {
                        // Depth above zero skips the root element, so each child element becomes a
                        // key with its text as value. A repeated element name makes Add throw into
                        // the catch below.
                        if (readerxml.IsStartElement() && readerxml.Depth > 0)
                            {
                            xml_items.Add(readerxml.Name, readerxml.ReadString());
                            }
                        }
                    }

                خادم1 = xml_items[إستقبال1];
                خ1 = xml_items[إستقبال2];
                خادم2 = Int32.Parse(خ1);
                مستخدم1 = xml_items[مستخدمي];
                مرور1 = xml_items[مروري];
                أماني = xml_items[أماني2];

                IPopLogon logon = new BasicPopLogon(مستخدم1, مرور1);
          
                pop = new PopClient(logon, خادم1, خادم2);
                // SSL is used only when the setting holds exactly مفعل; any other value connects
                // without it.
                if (أماني == "مفعل")
                    pop.AuthenticationProtocol = AuthenticationProtocols.SSL;
                var response = pop.Connect();
                if (!response) 
                    {
                    // The catch below shows it, and nothing is fetched.
                    throw new Exception("لم يتم الإتصال بالخادم بسبب خطأ ما في اسم المستخدم أو كلمة المرور أو لا يوجد أذن من الخادم لإستقبال الرسائل من برامج البريد المختلفة");
                    }
                TKMP.Net.IMailData[] maildata = pop.GetMailList();
                عدد1 = pop.MailDatas.Length;
                MessageBox.Show("الرسائل الجديدة " + عدد1 + " رسالة");
                MailReader message1 = null;
                Stream stream = null;
                for (int i = 0; i <= maildata.Length - 1; i++)
                    {
                    maildata[i].ReadBody();
                    stream = maildata[i].DataStream;
                    message1 = new MailReader(stream, false);
                    محتوى1 = message1.MainText;
                    // Digits in a DateTime format string are copied as literal text. So message 3
                    // gets the 17-digit timestamp followed by 3, which keeps names from one load
                    // distinct.
                    اسم1 = dt.ToString("yyyyMMddHHmmssfff" + i);
                    
                    
                    // The flag and the file list start empty for each message.
                    علم = "" ;
                    ملفاتي = "";

                    foreach (TKMP.Reader.File file in message1.FileCollection)
                        {
                        
                            // The flag and file name are recorded before the folder check, so an
                            // attachment skipped below still appears in the stored header.
                            علم = "مرفقات ";
                            ملفاتي +=  file.FileName ;
                        مجلدملفات = @".\بيانات\" + mail.رقمالحساب + @"\الوارد\" + اسم1;
                        if (!داخلالمجلد(مجلدملفات + @"\" + رقمملف, file.FileName))
                            continue;
                        if (!Directory.Exists(مجلدملفات))
                            {
                            Directory.CreateDirectory(مجلدملفات);
                            }
                        if (!Directory.Exists(مجلدملفات + @"\" + رقمملف))
                            {
                            Directory.CreateDirectory(مجلدملفات + @"\" + رقمملف);
                            }
                        
                        // رقمملف is set to 1 only at load and rises after each saved attachment.
                        // With two messages of one attachment each, the files land in folders 1
                        // and 2.
                        file.FileSave(مجلدملفات + @"\" + رقمملف + @"\");
                        رقمملف = رقمملف + 1;
                        }
                    if (مجلدملفات != "")
                        مجلدملفات = "\r\n" +مجلدملفات + "\r\n";
                    // These fields are static, so they start empty for each message: a missing
                    // header leaves its value empty.
                    عنواني1 = مرسل1 = زمن1 = "";
                    foreach (HeaderString hs in message1.HeaderCollection)
                        {
                        if (hs.Name == "From")
                            مرسل1 = hs.Data;
                        if (hs.Name == "Subject")
                            عنواني1 = hs.Data;
                        if (hs.Name == "Date")
                            زمن1 = hs.Data;
                        }
                    // The first word is the unread marker that message2 removes when the message
                    // is opened. مرفقات follows only if the message had attachments.
                    System.IO.File.WriteAllText(mail.مجلدي + "\\بيانات\\" + mail.رقمالحساب + "\\" + mail.اسمالصندوق + "\\" + اسم1 + ".م", "غيرمقروء " + علم+ "عنوان: " + عنواني1 + "\r\nالمرسل: " + مرسل1 + "\r\nالزمن: " + زمن1 + ملفاتي + "\r\n\r\n\r\n" + محتوى1 + "\r\n");
                    }
                }
            catch (Exception p)
                {
                MessageBox.Show(p.Message);
                }
            // pop stays null if reading the settings failed before the client was built.
            if (pop != null)
                pop.Close();
            Close();

            KeyPreview = true;
            }
        }
    }
