using System;
using System.Windows.Forms;

namespace mail
    {
    public partial class message2 : Form
        {
        public static string محتوى1;
        public static string اسممرفق;
        public static string محتوى3;
        public message2()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Marks the open message as read by removing the unread marker from its stored file. Any
        /// read or write error only shows its message; the attachments item is still shown or
        /// hidden below. The fields start empty, so a file that cannot be read shows nothing of the
        /// message opened before it.
        /// </summary>
        public void البدأ()
            {
            محتوى1 = محتوى3 = اسممرفق = "";
            try
                {
                محتوى1 = System.IO.File.ReadAllText(mail.مجلدي + @"\بيانات\" + mail.رقمالحساب + @"\" + mail.اسمالصندوق + @"\" + message.اسمملفي);
                اسممرفق = System.IO.Path.GetFileNameWithoutExtension(message.اسمملفي);
                اسممرفق = mail.مجلدي + @"\بيانات\" + mail.رقمالحساب + @"\" + mail.اسمالصندوق + @"\" + اسممرفق;
                // Replace removes every occurrence of the marker text, not only the one at the
                // start of the file.
                محتوى3 = محتوى1.Replace("غيرمقروء ", "");
                System.IO.File.WriteAllText(mail.مجلدي + @"\بيانات\" + mail.رقمالحساب + @"\" + mail.اسمالصندوق + @"\" + message.اسمملفي, محتوى3);
                }
            catch (Exception p)
                {
                MessageBox.Show(p.Message);
                }
            // Directory.Exists returns false for an empty path, so the attachments item stays
            // hidden if the path was not set.
            if (!System.IO.Directory.Exists(اسممرفق))
                {
                مرفق1.Visible = false;
                }
            else
                {
                مرفق1.Visible = true;
                }
            }
        }
    }
