/*
 * Shows one stored message in a multiline box under a menu with attachment, reply and forward
 * items. Load runs البدأ, which reads the message file and marks it read, and only then fills the
 * box. Reply and forward both parse محتوى3, the text with the unread marker removed, and pass
 * prefilled values to send through its static fields before opening it modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mail
    {
    partial class message2 : Form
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
        /// <summary>
        /// Builds the text box and a menu bar whose one top item drops down the attachment, reply
        /// and forward items, then wires their Click handlers, the box's KeyDown and the form's
        /// Load.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.محتوىالرسالة = new System.Windows.Forms.TextBox();
            this.قائمة1 = new System.Windows.Forms.MenuStrip();
            this.قائمة2 = new System.Windows.Forms.ToolStripMenuItem();
            this.مرفق1 = new System.Windows.Forms.ToolStripMenuItem();
            this.رد1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تحويل1 = new System.Windows.Forms.ToolStripMenuItem();
            this.محتوىالرسالة.Multiline = true;
            this.محتوىالرسالة.AcceptsTab = false;
            this.محتوىالرسالة.WordWrap = false;
            this.محتوىالرسالة.ReadOnly = false;
            this.محتوىالرسالة.Name = @"محتوىالرسالة";
            this.محتوىالرسالة.TabIndex = 0;
            this.محتوىالرسالة.AutoSize = true;
            this.محتوىالرسالة.Font = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
            this.محتوىالرسالة.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.محتوىالرسالة.Text = "";
            this.محتوىالرسالة.Location = new System.Drawing.Point(10, 29);
            this.محتوىالرسالة.Size = new System.Drawing.Size(640, 300);
            this.قائمة1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.قائمة2});
            this.قائمة1.Location = new System.Drawing.Point(0, 0);
            this.قائمة1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.قائمة1.TabIndex = 0;
            this.قائمة1.Name = @"قائمة1";
            this.قائمة1.Size = new System.Drawing.Size(100, 20);
            this.قائمة1.Text = "قائمة1";
            this.قائمة2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مرفق1,
            this.رد1,
            this.تحويل1});
            this.قائمة2.Name = @"قائمة2";
            this.قائمة2.Size = new System.Drawing.Size(100, 20);
            this.قائمة2.Text = "ملف ";
            this.مرفق1.Click += new System.EventHandler(this.مرفق1_Click);
            this.مرفق1.Name = @"مرفق1";
            this.مرفق1.Size = new System.Drawing.Size(100, 20);
            this.مرفق1.Text = "حفظالمرفقات";
            this.رد1.Click += new System.EventHandler(this.رد1_Click);
            this.رد1.Name = @"رد1";
            this.رد1.Size = new System.Drawing.Size(100, 20);
            this.رد1.Text = "الرد   على   هذه   الرسالة";
            this.تحويل1.Click += new System.EventHandler(this.تحويل1_Click);
            this.تحويل1.Name = @"تحويل1";
            this.تحويل1.Size = new System.Drawing.Size(100, 20);
            this.تحويل1.Text = "تحويل   إلى   جهة   إتصال   أخرى";
            this.Controls.Add(this.محتوىالرسالة);
            this.Controls.Add(this.قائمة1);
            this.قائمة1.ResumeLayout(false);
            this.قائمة1.PerformLayout();
            this.محتوىالرسالة.KeyDown += new System.Windows.Forms.KeyEventHandler(this.محتوىالرسالة_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 480);
            this.Name = @"message2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "mbLang";
            this.Load += new System.EventHandler(this.message2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        /// <summary>
        /// Backspace closes the window as well as Escape, so it never deletes text in this box.
        /// </summary>
        private void محتوىالرسالة_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
            {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape || e.KeyCode == System.Windows.Forms.Keys.Back)
                {
                System.Console.Beep();
                Close();
                Dispose();
                }
            }

        /// <summary>
        /// The attachments window is modal and owned by this one, and is disposed once it closes.
        /// </summary>
        private void مرفق1_Click(object sender, EventArgs e)
            {
            message3 message3 = new message3();
            message3.ShowDialog(this);
            message3.Dispose();
            }
        /// <summary>
        /// The message's first line holds its subject and its second line the other side's
        /// address, each after ": ".
        /// </summary>
        private void رد1_Click(object sender, EventArgs e)
            {
            // For a first line "عنوان: Hi", IndexOf finds ": " at index 5 and the +2 skips past
            // it, so the value kept is "Hi".
            string[] سطور = محتوى3.Split(new[] { "\r\n" }, StringSplitOptions.None);
            send.عنوانمعد = سطور[0].Substring(سطور[0].IndexOf(": ") + 2);
            send.جهةمعدة = سطور[1].Substring(سطور[1].IndexOf(": ") + 2);
            // send_Load copies these static values into its boxes and then clears them, so they
            // must be set before the window is shown.
            send رد = new send();
            رد.ShowDialog(this);
            }
        private void تحويل1_Click(object sender, EventArgs e)
            {
            string[] سطور = محتوى3.Split(new[] { "\r\n" }, StringSplitOptions.None);
            send.عنوانمعد = سطور[0].Substring(سطور[0].IndexOf(": ") + 2);
            // Forward passes the subject and the whole message as the body but sets no recipient.
            send.نصمعد = محتوى3;
            send تحويل = new send();
            تحويل.ShowDialog(this);
            }
        private TextBox محتوىالرسالة;
        private MenuStrip قائمة1;
        private ToolStripMenuItem قائمة2;
        private ToolStripMenuItem مرفق1;
        private ToolStripMenuItem رد1;
        private ToolStripMenuItem تحويل1;

        /// <summary>
        /// البدأ must run before the text box is filled because it loads محتوى1. محتوى1 is the text
        /// read before the marker was removed, so the box still shows the unread marker.
        /// </summary>
        private void message2_Load(object sender, EventArgs e)
            {
            Text = "محتوى الرسالة";
            البدأ();
            محتوىالرسالة.Text = محتوى1;
            // KeyPreview lets the form see keys before the focused control does.
            KeyPreview = true;
            }
        }
    }
