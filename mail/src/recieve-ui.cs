/*
 * Holds the fetch window's designer part, which adds no controls because the whole POP3 fetch runs
 * in the Load handler. It also declares the static fields that handler uses: the settings
 * dictionary and its key names, the server connection values, and each message's header, body and
 * attachment values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TKMP.Net;
using TKMP.Reader.Header;
using TKMP.Reader;
namespace mail
    {
    partial class recieve : Form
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

            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 600);
            this.Name = @"recieve";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "mbLang";
            this.Load += new System.EventHandler(this.recieve_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        #region declarations
        /// <summary>
        /// All of these are static and shared by every recieve window. recieve_Load resets the
        /// per-message ones.
        /// </summary>
        public static string setting_file_name = "";
        /// <summary>
        /// Cleared and refilled from setting.ini on each load, mapping each child element's name to
        /// its text.
        /// </summary>
        public static Dictionary<string, string> xml_items = new Dictionary<string, string>();
        /// <summary>
        /// Each key string equals its own value. These are the element names looked up in
        /// setting.ini.
        /// </summary>
        public static string إستقبال1 = "إستقبال1";
        public static string إستقبال = "إستقبال";
        public static string إستقبال2 = "إستقبال2";
        public static string مستخدمي = "مستخدمي";
        public static string مروري = "مروري";
        public static string أماني2 = "أماني2";
        public static string عنواني1;
        public static string محتوى1;
        /// <summary>
        /// The server's message count, shown to the user before the messages are saved.
        /// </summary>
        public static int عدد1;
        public static string اسم1;
        public static string مرسل1;
        public static string زمن1;
        public static string ملفاتي;
        /// <summary>
        /// Next attachment subfolder number; recieve_Load starts it at 1.
        /// </summary>
        public static int رقمملف;
        /// <summary>
        /// Holds "مرفقات " when the current message has any attachment and is empty otherwise; it
        /// is written right after the unread marker.
        /// </summary>
        public static string علم;
        public static string خادم1;
        public static string خ1;
        /// <summary>
        /// The port, parsed from the text in خ1; a non-number throws and ends the fetch.
        /// </summary>
        public static int خادم2;
        public static string مستخدم1;
        public static string مرور1;
        public static string أماني;
        public static string مجلدملفات;
        #endregion
        }
    }
