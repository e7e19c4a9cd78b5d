/*
 * Shows one message box of the current account as a drop-down, one item per file in the box
 * folder. message_Load resets the shared selection and calls التعرفعلىنوعالصندوق, which fills the
 * parallel lists أسماء, كافةالرسائل and the combo items in one loop, so a given index means the
 * same message in all three. The key handler uses that index to open message2, close the form, or
 * call حذفالرسائل. حذفالرسائل deletes or moves the message and then refills the list, keeping the
 * selection near where it was.
 */
namespace mail
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the messages in box mail.اسمالصندوق of account mail.رقمالحساب. Each item is the file's
    /// first two lines.
    /// </summary>
    public class message : Form
    {
        /// <summary>
        /// Full paths in the same order as the combo items; deletion looks them up by selected
        /// index.
        /// </summary>
        public static List<string> أسماء = new List<string>();
        public static string[] سمي2 = new string[0];
        public static int رقمالرسالة;
        public static string اسمملفي;
        public static string صندوقي;
        public static string مسارالرسائل;
        public static string أسماء1;
        public static string عنواني1;
        public static string جهتي1;
        public static string اسمي1;
        public static string ر1;
        public static string ر2;
        public static string ف1;
        public static string ف2;
        public static string ف3;
        public static string[] كافةالرسائل = new string[0];
        public static string[] ملفي = new string[0];
        private ComboBox رسائلي;
        private System.ComponentModel.IContainer components = null;
        public message()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// An empty box beeps and closes the form. A file with fewer than two lines makes
        /// ReadAllLines indexing throw, and the error is shown in a message box.
        /// </summary>
        public void التعرفعلىنوعالصندوق()
        {
            try
            {
                // Both are cleared together so that the refill below rebuilds them in step and
                // their indexes keep matching.
                أسماء.Clear();
                this.رسائلي.Items.Clear();
                مسارالرسائل = @".\بيانات\" + mail.رقمالحساب + @"\" + mail.اسمالصندوق;
                كافةالرسائل = Directory.GetFiles(مسارالرسائل, "*", SearchOption.TopDirectoryOnly);
                if (كافةالرسائل.Length == 0)
                {
                    Console.Beep();
                    base.Close();
                }
                else
                {
                    for (int i = 0; i <= (كافةالرسائل.Length - 1); i++)
                    {
                        أسماء1 = كافةالرسائل[i];
                        أسماء.Add(أسماء1);
                        // The whole file is read, but only its first two lines are shown.
                        ملفي = File.ReadAllLines(كافةالرسائل[i]);
                        عنواني1 = ملفي[0];
                        جهتي1 = ملفي[1];
                        // A file whose first line is "Hello" and second is "a@b" appears as "Hello
                        // a@b".
                        this.رسائلي.Items.Add(عنواني1 + " " + جهتي1);
                        اسمي1 = كافةالرسائل[i];
                        Array.Resize(ref سمي2, سمي2.Length + 1);
                        سمي2[سمي2.Length - 1] = Path.GetFileName(اسمي1);
                    }
                    // The selection stays at the same index, on the last item when that is past the
                    // end. For example, deleting index 2 of 5 messages leaves 4 and selects index 2.
                    if (رقمالرسالة > (this.رسائلي.Items.Count - 1))
                    {
                        رقمالرسالة = this.رسائلي.Items.Count - 1;
                    }
                    this.رسائلي.SelectedIndex = رقمالرسالة;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void رسائلي_KeyDown(object sender, KeyEventArgs e)
        {
            // The selection is stored on every key, before any action, so it survives a dialog or
            // a refill.
            رقمالرسالة = this.رسائلي.SelectedIndex;
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Right))
            {
                // كافةالرسائل is in combo order, so the selected index gives the file whose name
                // is passed on through the static اسمملفي.
                اسمملفي = Path.GetFileName(كافةالرسائل[رقمالرسالة]);
                message2 message2 = new message2();
                // ShowDialog blocks until message2 closes, and this handler does not reload the
                // list afterward.
                message2.ShowDialog(this);
            }
            // Escape, Backspace or Left Arrow go back to the main window.
            if (((e.KeyCode == Keys.Escape) || (e.KeyCode == Keys.Back)) || (e.KeyCode == Keys.Left))
            {
                Console.Beep();
                // Control then returns to mail's key handler, which calls البدأ to recount the
                // boxes.
                base.Close();
                base.Dispose();
            }
            if (e.KeyCode == Keys.Delete)
            {
                // In المهملات itself the message is deleted; any other box moves it to trash.
                صندوقي = mail.اسمالصندوق;
                this.حذفالرسائل();
            }
            if ((e.KeyCode == Keys.D) && e.Shift)
            {
                // Shift+D forces the trash branch, so the message is deleted outright from any box
                // rather than moved.
                صندوقي = "المهملات";
                this.حذفالرسائل();
            }
        }

        /// <summary>
        /// A message is a file plus an optional folder with the same base name beside it, e.g.
        /// الوارد\5.txt and الوارد\5. Both are deleted or both are moved. A move onto a name that
        /// trash already holds only shows its error.
        /// </summary>
        public void حذفالرسائل()
        {
            // Answering No leaves the files and the list unchanged.
            DialogResult result = MessageBox.Show("هل ترغب في حذ الرسالة", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // The index is read again because the confirmation box took focus, and أسماء turns
                // it into the full path.
                رقمالرسالة = this.رسائلي.SelectedIndex;
                ر1 = أسماء[رقمالرسالة];
                if (File.Exists(ر1))
                {
                    if (صندوقي == "المهملات")
                    {
                        File.Delete(ر1);
                    }
                    else
                    {
                        ر2 = Path.GetFileName(ر1);
                        // The file keeps its name and lands in the account's المهملات folder,
                        // relative to the current directory.
                        File.Move(ر1, ".\\بيانات\\" + mail.رقمالحساب + @"\المهملات\" + ر2);
                    }
                }
                // For .\بيانات\1\الوارد\5.txt this gives ف1 .\بيانات\1\الوارد and ف2 5, so ف3 is
                // .\بيانات\1\الوارد\5.
                ف1 = Path.GetDirectoryName(ر1);
                ف2 = Path.GetFileNameWithoutExtension(ر1);
                ف3 = ف1 + @"\" + ف2;
                // This check runs even when the file itself was not found, so a leftover folder is
                // still handled.
                if (Directory.Exists(ف3))
                {
                    if (صندوقي == "المهملات")
                    {
                        // DeleteDirectory clears read-only flags first, so read-only entries do
                        // not stop the recursive delete.
                        DeleteDirectory(ف3);
                    }
                    else
                    {
                        Directory.Move(ف3, ".\\بيانات\\" + mail.رقمالحساب + @"\المهملات\" + ف2);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            // The refill runs after an error as well, so the list matches the disk again; when the
            // last message is gone it beeps and closes the form.
            this.التعرفعلىنوعالصندوق();
        }

        private void message_Load(object sender, EventArgs e)
        {
            this.Text = "قائمة الرسائل";
            // Reset so each opening starts on the first message.
            رقمالرسالة = 0;
            // These static fields outlive the form, so they are reset on each opening to drop
            // values left from an earlier one.
            اسمملفي = "";
            صندوقي = "";
            this.التعرفعلىنوعالصندوق();
            base.KeyPreview = true;
        }

        public static void DeleteDirectory(string dir)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir);
                RemoveReadonlyAttribute(dirInfo);
                dirInfo.Delete(true);
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        /// <summary>
        /// Recurses depth-first so every nested file and folder is writable before the recursive
        /// delete.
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
        /// DropDownList lets the user pick messages but not type into the box, and the later Size
        /// of 300 by 300 is the one that takes effect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.رسائلي = new System.Windows.Forms.ComboBox();
            this.رسائلي.DropDownStyle = ComboBoxStyle.DropDownList;
            this.رسائلي.AutoSize = true;
            this.رسائلي.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.رسائلي.FormattingEnabled = true;
            this.رسائلي.Name = "رسائلي";
            this.رسائلي.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.رسائلي.Size = new System.Drawing.Size(640, 480);
            this.رسائلي.TabIndex = 0;
            this.رسائلي.RightToLeft = RightToLeft.Yes;
            this.رسائلي.Location = new System.Drawing.Point(10, 10);
            this.رسائلي.Size = new Size(300, 300);
            this.Controls.Add(this.رسائلي);
            this.رسائلي.KeyDown += new System.Windows.Forms.KeyEventHandler(this.رسائلي_KeyDown);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(640, 480);
            this.Name = "message";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "mbLang";
            base.Load += new System.EventHandler(this.message_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
