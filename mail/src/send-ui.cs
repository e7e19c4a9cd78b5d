/*
 * Declares the compose window's controls: labeled boxes for address, subject and body, buttons to
 * add attachments, send and cancel, and the attachment list. send_Load fills the label and button
 * texts, which start empty here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace mail
    {
    partial class send : Form
        {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.جهة1 = new System.Windows.Forms.Label();
            this.جهة2 = new System.Windows.Forms.TextBox();
            this.عنوان1 = new System.Windows.Forms.Label();
            this.عنوان2 = new System.Windows.Forms.TextBox();
            this.نص1 = new System.Windows.Forms.Label();
            this.نص2 = new System.Windows.Forms.TextBox();
            this.زر3 = new System.Windows.Forms.Button();
            this.خيارات1 = new System.Windows.Forms.ComboBox();
            this.زر1 = new System.Windows.Forms.Button();
            this.زر2 = new System.Windows.Forms.Button();

            this.جهة1.AutoSize = true;
            this.جهة1.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.جهة1.Name = @"جهة1";
            this.جهة1.TabIndex = 0;
            this.جهة1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.جهة1.Text = "";
            this.جهة1.Location = new System.Drawing.Point(10, 10);
            this.جهة1.Size = new System.Drawing.Size(50, 18);
            this.جهة2.Multiline = false;
            this.جهة2.AcceptsTab = false;
            this.جهة2.WordWrap = false;
            this.جهة2.ReadOnly = false;
            this.جهة2.Name = @"جهة2";
            this.جهة2.TabIndex = 1;
            this.جهة2.AutoSize = true;
            this.جهة2.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.جهة2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.جهة2.Text = "";
            this.جهة2.Location = new System.Drawing.Point(10, 29);
            this.جهة2.Size = new System.Drawing.Size(50, 18);
            this.عنوان1.AutoSize = true;
            this.عنوان1.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.عنوان1.Name = @"عنوان1";
            this.عنوان1.TabIndex = 2;
            this.عنوان1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.عنوان1.Text = "";
            this.عنوان1.Location = new System.Drawing.Point(10, 69);
            this.عنوان1.Size = new System.Drawing.Size(50, 18);
            this.عنوان2.Multiline = false;
            this.عنوان2.AcceptsTab = false;
            this.عنوان2.WordWrap = false;
            this.عنوان2.ReadOnly = false;
            this.عنوان2.Name = @"عنوان2";
            this.عنوان2.TabIndex = 3;
            this.عنوان2.AutoSize = true;
            this.عنوان2.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.عنوان2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.عنوان2.Text = "";
            this.عنوان2.Location = new System.Drawing.Point(10, 89);
            this.عنوان2.Size = new System.Drawing.Size(50, 18);
            this.نص1.AutoSize = true;
            this.نص1.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.نص1.Name = @"نص1";
            this.نص1.TabIndex = 4;
            this.نص1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.نص1.Text = "";
            this.نص1.Location = new System.Drawing.Point(10, 109);
            this.نص1.Size = new System.Drawing.Size(50, 18);
            this.نص2.Multiline = true;
            this.نص2.AcceptsTab = false;
            this.نص2.WordWrap = false;
            this.نص2.ReadOnly = false;
            this.نص2.Name = @"نص2";
            this.نص2.TabIndex = 5;
            this.نص2.AutoSize = true;
            this.نص2.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.نص2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.نص2.Text = "";
            this.نص2.Location = new System.Drawing.Point(10, 129);
            this.نص2.Size = new System.Drawing.Size(650, 300);
            this.زر3.Name = @"زر3";
            this.زر3.TabIndex = 6;
            this.زر3.Text = "";
            this.زر3.AutoSize = true;
            this.زر3.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.زر3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.زر3.Click += new System.EventHandler(this.زر3_Click);
            this.زر3.Location = new System.Drawing.Point(65, 349);
            this.زر3.Size = new System.Drawing.Size(50, 50);
            this.خيارات1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.خيارات1.AutoSize = true;
            this.خيارات1.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.خيارات1.FormattingEnabled = true;
            this.خيارات1.Name = @"خيارات1";
            this.خيارات1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.خيارات1.Size = new System.Drawing.Size(640, 480);
            this.خيارات1.TabIndex = 7;
            this.خيارات1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.خيارات1.Location = new System.Drawing.Point(65, 399);
            this.خيارات1.Size = new System.Drawing.Size(580, 81);
            this.زر1.Name = @"زر1";
            this.زر1.TabIndex = 8;
            this.زر1.Text = "";
            this.زر1.AutoSize = true;
            this.زر1.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.زر1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.زر1.Click += new System.EventHandler(this.زر1_Click);
            this.زر1.Location = new System.Drawing.Point(10, 349);
            this.زر1.Size = new System.Drawing.Size(50, 50);
            this.زر2.Name = @"زر2";
            this.زر2.TabIndex = 9;
            this.زر2.Text = "";
            this.زر2.AutoSize = true;
            this.زر2.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.زر2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.زر2.Click += new System.EventHandler(this.زر2_Click);
            this.زر2.Location = new System.Drawing.Point(10, 399);
            this.زر2.Size = new System.Drawing.Size(50, 50);
            this.Controls.Add(this.جهة1);
            this.Controls.Add(this.جهة2);
            this.Controls.Add(this.عنوان1);
            this.Controls.Add(this.عنوان2);
            this.Controls.Add(this.نص1);
            this.Controls.Add(this.نص2);
            this.Controls.Add(this.زر3);
            this.Controls.Add(this.خيارات1);
            this.Controls.Add(this.زر1);
            this.Controls.Add(this.زر2);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lang_KeyDown);
            this.خيارات1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.خيارات1_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 480);
            this.Name = @"send";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "mbLang";
            this.Load += new System.EventHandler(this.send_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        #region designer
        private Label جهة1;
        private TextBox جهة2;
        private Label عنوان1;
        private TextBox عنوان2;
        private Label نص1;
        private TextBox نص2;
        private Button زر3;
        /// <summary>
        /// DropDownList style, so entries come only from زر3 or the command line, and زر1_Click
        /// attaches every one.
        /// </summary>
        private ComboBox خيارات1;
        private Button زر1;
        private Button زر2;
        #endregion
        }
    }
