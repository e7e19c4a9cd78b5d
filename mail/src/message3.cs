/*
 * A Windows Forms dialog that lists the files found under message2.اسممرفق and copies the chosen
 * one into a target folder. On load it fills the combo box and the static list مرفق2 in step and
 * puts the user's documents folder in the target box. The browse button replaces that path, and
 * the save button copies by the selected combo index and then closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace mail
{
    /// <summary>
    /// Lists every file under message2.اسممرفق and copies the one picked into the folder typed in
    /// مجلدي1.
    /// </summary>
    public class message3 : Form
    {
public static string اسم3;
       public static int ه3;
private System.Windows.Forms.ComboBox مرفق;
private System.Windows.Forms.Label شريط1;
private System.Windows.Forms.TextBox مجلدي1;
private System.Windows.Forms.Button زر1;
private System.Windows.Forms.Button زر2;
/// <summary>
/// Kept between browse calls in one instance; it starts empty, so cancelling the very first browse
/// blanks the default documents path in مجلدي1.
/// </summary>
string مسارالمجلد = "";
private System.ComponentModel.IContainer components = null;
public static List<string> مرفق2 = new List<string>();
public static string[] ملف1 = new string[0];

        public message3()
        {
            InitializeComponent();
        }

        private void زر1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = " قم   باختيار   ";
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.ShowNewFolderButton = true;
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                // On cancel the previous choice stays.
                مسارالمجلد = folderBrowserDialog.SelectedPath;
            }
            مجلدي1.Text = "";
            مجلدي1.Text = مسارالمجلد;
            مجلدي1.Focus();
        }

        private void زر2_Click(object sender, EventArgs e)
        {
            try
            {
                // With no item selected this is -1, so indexing مرفق2 throws and the catch shows
                // the message.
                ه3 = مرفق.SelectedIndex;
                // مرفق2 and the combo items are filled in the same loop, so one index picks both.
                // Copy never overwrites; an existing target or bad folder shows the error and
                // keeps the dialog open.
                File.Copy(مرفق2[ه3], مجلدي1.Text + "\\" + مرفق.Text);
                this.Close();
                this.Dispose();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void message3_Load(object sender, EventArgs e)
        {

            this.Text = "المرفقات";
            شريط1.Text = "اسم مجلد الحفظ";
            مجلدي1.Text = "";
            زر1.Text = "إختيار مجلد آخر";
            زر2.Text = "حفظ الملفات";
            // Default target before any browse.
            مجلدي1.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Subfolders are included, but only file names are listed.
            ملف1 = Directory.GetFiles(message2.اسممرفق, "*", SearchOption.AllDirectories);
            // مرفق2 is static, so clearing it keeps its indices in step with this dialog's items.
            مرفق2.Clear();
            for (int i = 0; i <= (ملف1.Length - 1); i++)
            {
                مرفق2.Add(ملف1[i]);
                اسم3 = ملف1[i];
                اسم3 = Path.GetFileName(اسم3);
                مرفق.Items.Add(اسم3);
            }
            // An empty folder leaves nothing to select.
            if (مرفق.Items.Count > 0)
                مرفق.SelectedIndex = 0;
            مرفق.Focus();
            this.KeyPreview = true;
        }

        /// <summary>
        /// Control texts are left empty here and set in message3_Load; the combo's second Size
        /// assignment is the one that holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.مرفق = new System.Windows.Forms.ComboBox();
            this.شريط1 = new System.Windows.Forms.Label();
            this.مجلدي1 = new System.Windows.Forms.TextBox();
            this.زر1 = new System.Windows.Forms.Button();
            this.زر2 = new System.Windows.Forms.Button();
            //
//مرفق
//
this.مرفق.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.مرفق.AutoSize = true;
this.مرفق.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
this.مرفق.FormattingEnabled = true;
this.مرفق.Name = "مرفق";
this.مرفق.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
this.مرفق.Size = new System.Drawing.Size(640, 480);
this.مرفق.TabIndex = 0;
this.مرفق.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.مرفق.Location = new System.Drawing.Point(10, 29);
this.مرفق.Size = new System.Drawing.Size(300, 200);
//
//شريط1
//
this.شريط1.AutoSize = true;
this.شريط1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
this.شريط1.Name = "شريط1";
this.شريط1.TabIndex = 1;
this.شريط1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.شريط1.Text = "";
this.شريط1.Location = new System.Drawing.Point(10, 250);
this.شريط1.Size = new System.Drawing.Size(50, 18);
//
//مجلدي1
//
this.مجلدي1.Multiline = true;
this.مجلدي1.AcceptsTab = false;
this.مجلدي1.WordWrap = false;
this.مجلدي1.ReadOnly = false;
this.مجلدي1.Name = "مجلدي1";
this.مجلدي1.TabIndex = 2;
this.مجلدي1.AutoSize = true;
this.مجلدي1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
this.مجلدي1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.مجلدي1.Text = "";
this.مجلدي1.Location = new System.Drawing.Point(10, 269);
this.مجلدي1.Size = new System.Drawing.Size(50, 19);
//
//زر1
//
this.زر1.Name = "زر1";
this.زر1.TabIndex = 3;
this.زر1.Text = "";
this.زر1.AutoSize = true;
this.زر1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
this.زر1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.زر1.Click += new System.EventHandler(زر1_Click);
//
//زر2
//
this.زر2.Name = "زر2";
this.زر2.TabIndex = 4;
this.زر2.Text = "";
this.زر2.AutoSize = true;
this.زر2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
this.زر2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.زر2.Click += new System.EventHandler(زر2_Click);
this.Controls.Add(مرفق);
this.Controls.Add(شريط1);
this.Controls.Add(مجلدي1);
this.Controls.Add(زر1);
this.Controls.Add(زر2);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(640, 480);
this.Name = "message3";
this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.Text = "mbLang";
this.Load += new System.EventHandler(message3_Load);
this.ResumeLayout(false);
this.PerformLayout();
    }

    /// <summary>
    /// Also reached from the explicit Dispose call after a successful copy; the container is
    /// released only when disposing managed resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
                if (disposing && (components != null))
                    {
                    components.Dispose();
                    }
                base.Dispose(disposing);
    }
        }
}
