/*
 * Creates or edits one account's settings, depending on mail.الإعداد. In "جديد" mode, saving makes
 * a new numbered folder under بيانات with four subfolders and an empty setting.ini. In "تعديل"
 * mode, setting_Load fills the fields from that account's setting.ini and saving overwrites it.
 * Provider choices 0–2 hide the server fields and fill fixed hosts, ports and security flags at
 * save time. Choice 3 leaves them for manual entry. The saved file is flat XML whose child element
 * names are the same keys used to read it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing;
using System.Xml.Schema;

namespace mail
{
	public class setting: Form
	{

    		public static string[] خوادم1 = new string[] { };
		public static string setting_file_name = "";
		public static Dictionary<string, string> xml_items = new Dictionary<string, string>();
		/// <summary>
		/// These key strings must match the element names written in زر1_Click, or lookups in
		/// setting_Load throw KeyNotFoundException.
		/// </summary>
		public static string اسمي = "اسمي";
		public static string بريدي = "بريدي";
		public static string مستخدمي = "مستخدمي";
		public static string مروري = "مروري";
		public static string خادمي = "خادمي";
		public static string صادري = "صادري";
		public static string إستقبال1 = "إستقبال1";
		public static string إستقبال = "إستقبال";
		public static string إستقبال2 = "إستقبال2";
		public static string أماني1 = "أماني1";
		public static string أماني = "أماني";
		public static string أماني2 = "أماني2";
            /// <summary>
            /// Holds the account number used for the save path. It is set in زر1_Click before pp3
            /// is rebuilt.
            /// </summary>
            public static int الحسابات1; 
            public static string[] الحسابات = new string [] {}; 
            public static string pp3 = "بيانات\\" + الحسابات1 + "\\setting.ini";
            public static string اسممجلدي; 
		Label خوادم2;
		ComboBox خوادم;
		Label اسم1;
		TextBox اسم2;
		Label مستخدم1;
		TextBox مستخدم2;
		Label بريد1;
		TextBox بريد2;
		Label مرور1;
		TextBox مرور2;
		Label خادم1;
		TextBox خادم2;
		Label خادم3;
		TextBox خادم4;
		Label صادر1;
		TextBox صادر2;
		Label وارد1;
		TextBox وارد2;
		CheckBox أمانصادر;
		CheckBox أمانوارد;
		Button زر1;
		Button زر2;
		System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{

			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.خوادم2 = new System.Windows.Forms.Label();
			this.خوادم = new System.Windows.Forms.ComboBox();
			this.اسم1 = new System.Windows.Forms.Label();
			this.اسم2 = new System.Windows.Forms.TextBox();
			this.مستخدم1 = new System.Windows.Forms.Label();
			this.مستخدم2 = new System.Windows.Forms.TextBox();
			this.بريد1 = new System.Windows.Forms.Label();
			this.بريد2 = new System.Windows.Forms.TextBox();
			this.مرور1 = new System.Windows.Forms.Label();
			this.مرور2 = new System.Windows.Forms.TextBox();
			this.خادم1 = new System.Windows.Forms.Label();
			this.خادم2 = new System.Windows.Forms.TextBox();
			this.خادم3 = new System.Windows.Forms.Label();
			this.خادم4 = new System.Windows.Forms.TextBox();
			this.صادر1 = new System.Windows.Forms.Label();
			this.صادر2 = new System.Windows.Forms.TextBox();
			this.وارد1 = new System.Windows.Forms.Label();
			this.وارد2 = new System.Windows.Forms.TextBox();
			this.أمانصادر = new System.Windows.Forms.CheckBox();
			this.أمانوارد = new System.Windows.Forms.CheckBox();
			this.زر1 = new System.Windows.Forms.Button();
			this.زر2 = new System.Windows.Forms.Button();

			خوادم2.AutoSize = true;
			خوادم2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			خوادم2.Name = "خوادم2";
			خوادم2.TabIndex = 0;
			خوادم2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			خوادم2.Text = "";
			خوادم2.Location = new System.Drawing.Point(65, 10);
			خوادم2.Size = new System.Drawing.Size(50, 18);

			خوادم.DropDownStyle = ComboBoxStyle.DropDownList;
			خوادم.AutoSize = true;
			خوادم.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			خوادم.FormattingEnabled = true;
			خوادم.Name = "خوادم";
			خوادم.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
			            | AnchorStyles.Left) 
			            | AnchorStyles.Right));
			خوادم.Size = new System.Drawing.Size(640, 480);
			خوادم.TabIndex = 1;
			خوادم.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			خوادم.Location = new System.Drawing.Point(65, 29);
			خوادم.Size = new System.Drawing.Size(200, 300);

			اسم1.AutoSize = true;
			اسم1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			اسم1.Name = "اسم1";
			اسم1.TabIndex = 2;
			اسم1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			اسم1.Text = "";
			اسم1.Location = new System.Drawing.Point(10, 10);
			اسم1.Size = new System.Drawing.Size(50, 18);

			اسم2.Multiline = false;
			اسم2.AcceptsTab = false;
			اسم2.WordWrap = false;
			اسم2.ReadOnly = false;
			اسم2.Name = "اسم2";
			اسم2.TabIndex = 3;
			اسم2.AutoSize = true;
			اسم2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			اسم2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			اسم2.Text = "";
			اسم2.Location = new System.Drawing.Point(10, 29);
			اسم2.Size = new System.Drawing.Size(50, 18);

			مستخدم1.AutoSize = true;
			مستخدم1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			مستخدم1.Name = "مستخدم1";
			مستخدم1.TabIndex = 4;
			مستخدم1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			مستخدم1.Text = "";
			مستخدم1.Location = new System.Drawing.Point(10, 49);
			مستخدم1.Size = new System.Drawing.Size(50, 18);

			مستخدم2.Multiline = false;
			مستخدم2.AcceptsTab = false;
			مستخدم2.WordWrap = false;
			مستخدم2.ReadOnly = false;
			مستخدم2.Name = "مستخدم2";
			مستخدم2.TabIndex = 5;
			مستخدم2.AutoSize = true;
			مستخدم2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			مستخدم2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			مستخدم2.Text = "";
			مستخدم2.Location = new System.Drawing.Point(10, 69);
			مستخدم2.Size = new System.Drawing.Size(50, 18);

			بريد1.AutoSize = true;
			بريد1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			بريد1.Name = "بريد1";
			بريد1.TabIndex = 6;
			بريد1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			بريد1.Text = "";
			بريد1.Location = new System.Drawing.Point(10, 89);
			بريد1.Size = new System.Drawing.Size(50, 18);

			بريد2.Multiline = false;
			بريد2.AcceptsTab = false;
			بريد2.WordWrap = false;
			بريد2.ReadOnly = false;
			بريد2.Name = "بريد2";
			بريد2.TabIndex = 7;
			بريد2.AutoSize = true;
			بريد2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			بريد2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			بريد2.Text = "";
			بريد2.Location = new System.Drawing.Point(10, 109);
			بريد2.Size = new System.Drawing.Size(50, 18);

			مرور1.AutoSize = true;
			مرور1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			مرور1.Name = "مرور1";
			مرور1.TabIndex = 8;
			مرور1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			مرور1.Text = "";
			مرور1.Location = new System.Drawing.Point(10, 129);
			مرور1.Size = new System.Drawing.Size(50, 18);

			مرور2.Multiline = false;
			مرور2.AcceptsTab = false;
			مرور2.WordWrap = false;
			مرور2.ReadOnly = false;
			مرور2.Name = "مرور2";
			مرور2.TabIndex = 9;
			مرور2.AutoSize = true;
			مرور2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			مرور2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			مرور2.Text = "";
			مرور2.Location = new System.Drawing.Point(10, 149);
			مرور2.Size = new System.Drawing.Size(50, 18);

			خادم1.AutoSize = true;
			خادم1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			خادم1.Name = "خادم1";
			خادم1.TabIndex = 10;
			خادم1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			خادم1.Text = "";
			خادم1.Location = new System.Drawing.Point(10, 169);
			خادم1.Size = new System.Drawing.Size(50, 18);

			خادم2.Multiline = false;
			خادم2.AcceptsTab = false;
			خادم2.WordWrap = false;
			خادم2.ReadOnly = false;
			خادم2.Name = "خادم2";
			خادم2.TabIndex = 11;
			خادم2.AutoSize = true;
			خادم2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			خادم2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			خادم2.Text = "";
			خادم2.Location = new System.Drawing.Point(10, 189);
			خادم2.Size = new System.Drawing.Size(50, 18);

			خادم3.AutoSize = true;
			خادم3.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			خادم3.Name = "خادم3";
			خادم3.TabIndex = 12;
			خادم3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			خادم3.Text = "";
			خادم3.Location = new System.Drawing.Point(10, 209);
			خادم3.Size = new System.Drawing.Size(50, 18);

			خادم4.Multiline = false;
			خادم4.AcceptsTab = false;
			خادم4.WordWrap = false;
			خادم4.ReadOnly = false;
			خادم4.Name = "خادم4";
			خادم4.TabIndex = 13;
			خادم4.AutoSize = true;
			خادم4.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			خادم4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			خادم4.Text = "";
			خادم4.Location = new System.Drawing.Point(10, 229);
			خادم4.Size = new System.Drawing.Size(50, 18);

			صادر1.AutoSize = true;
			صادر1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			صادر1.Name = "صادر1";
			صادر1.TabIndex = 14;
			صادر1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			صادر1.Text = "";
			صادر1.Location = new System.Drawing.Point(10, 249);
			صادر1.Size = new System.Drawing.Size(50, 18);

			صادر2.Multiline = false;
			صادر2.AcceptsTab = false;
			صادر2.WordWrap = false;
			صادر2.ReadOnly = false;
			صادر2.Name = "صادر2";
			صادر2.TabIndex = 15;
			صادر2.AutoSize = true;
			صادر2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			صادر2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			صادر2.Text = "";
			صادر2.Location = new System.Drawing.Point(10, 269);
			صادر2.Size = new System.Drawing.Size(50, 18);

			وارد1.AutoSize = true;
			وارد1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			وارد1.Name = "وارد1";
			وارد1.TabIndex = 16;
			وارد1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			وارد1.Text = "";
			وارد1.Size = new System.Drawing.Size(50, 18);
			وارد1.Location = new System.Drawing.Point(10, 289);

			وارد2.Multiline = false;
			وارد2.AcceptsTab = false;
			وارد2.WordWrap = false;
			وارد2.ReadOnly = false;
			وارد2.Name = "وارد2";
			وارد2.TabIndex = 17;
			وارد2.AutoSize = true;
			وارد2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			وارد2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			وارد2.Text = "";
			وارد2.Location = new System.Drawing.Point(10, 309);
			وارد2.Size = new System.Drawing.Size(50, 18);

			أمانصادر.AutoSize = true;
			أمانصادر.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			أمانصادر.Name = "أمانصادر";
			أمانصادر.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			أمانصادر.TabIndex = 18;
			أمانصادر.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			أمانصادر.Text = "";
			أمانصادر.UseVisualStyleBackColor = true;
			أمانصادر.Location = new System.Drawing.Point(10, 329);
			أمانصادر.Size = new System.Drawing.Size(50, 18);

			أمانوارد.AutoSize = true;
			أمانوارد.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			أمانوارد.Name = "أمانوارد";
			أمانوارد.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			أمانوارد.TabIndex = 19;
			أمانوارد.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			أمانوارد.Text = "";
			أمانوارد.UseVisualStyleBackColor = true;
			أمانوارد.Location = new System.Drawing.Point(10, 349);
			أمانوارد.Size = new System.Drawing.Size(50, 18);

			زر1.Name = "زر1";
			زر1.TabIndex = 20;
			زر1.Text = "";
			زر1.AutoSize = true;
			زر1.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			زر1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			زر1.Click += new System.EventHandler(this.زر1_Click);
			زر1.Location = new System.Drawing.Point(10, 369);
			زر1.Size = new System.Drawing.Size(50, 50);

			زر2.Name = "زر2";
			زر2.TabIndex = 21;
			زر2.Text = "";
			زر2.AutoSize = true;
			زر2.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			زر2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			زر2.Click += new System.EventHandler(this.زر2_Click);
			زر2.Location = new System.Drawing.Point(419);
			زر2.Size = new System.Drawing.Size(50, 50);
			
			خوادم.SelectedIndexChanged += new System.EventHandler(this.خوادم_SelectedIndexChanged);

			this.Controls.Add(خوادم2);
			this.Controls.Add(خوادم);
			this.Controls.Add(اسم1);
			this.Controls.Add(اسم2);
			this.Controls.Add(مستخدم1);
			this.Controls.Add(مستخدم2);
			this.Controls.Add(بريد1);
			this.Controls.Add(بريد2);
			this.Controls.Add(مرور1);
			this.Controls.Add(مرور2);
			this.Controls.Add(خادم1);
			this.Controls.Add(خادم2);
			this.Controls.Add(خادم3);
			this.Controls.Add(خادم4);
			this.Controls.Add(صادر1);
			this.Controls.Add(صادر2);
			this.Controls.Add(وارد1);
			this.Controls.Add(وارد2);
			this.Controls.Add(أمانصادر);
			this.Controls.Add(أمانوارد);
			this.Controls.Add(زر1);
			this.Controls.Add(زر2);

			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lang_KeyDown);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;			
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Name = "setting";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "mbLang";
			this.Load += new System.EventHandler(this.setting_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public setting()
		{

            
			InitializeComponent();
		}

		void lang_KeyDown(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return) {
				if (!e.Control) {
					// Enter moves focus forward and Shift+Enter moves it back, wrapping at the
					// ends. Ctrl+Enter is left to the control. KeyPreview, set at the end of
					// setting_Load, lets the form see these keys before the focused control.
					SelectNextControl(ActiveControl, !e.Shift, true, true, true);   
				}
			}

			if (e.KeyCode == Keys.Escape) {
				Console.Beep();
				Close();
				this.Dispose();
			}

		}


		void خوادم_SelectedIndexChanged(object sender, EventArgs e)
		{

			// Indices 0–2 are the three named providers in خوادم1. Their server fields are hidden
			// because زر1_Click fills them. Name, email and password stay visible.
			if (خوادم.SelectedIndex == 0 || خوادم.SelectedIndex == 1 || خوادم.SelectedIndex == 2) {

				مستخدم2.Visible = false;
				خادم2.Visible = false;
				صادر2.Visible = false;
				خادم4.Visible = false;
				وارد2.Visible = false;
				أمانصادر.Visible = false;
				أمانوارد.Visible = false;


			} else {

				خادم2.Visible = true;
				خادم4.Visible = true;
				وارد2.Visible = true;
				صادر2.Visible = true;


				مستخدم2.Visible = true;

				أمانصادر.Visible = true;
				أمانوارد.Visible = true;

			}

		}

		void زر1_Click(object sender, EventArgs e)
		{
            // Creating the root first keeps GetDirectories from throwing on a first run.
            if(!Directory.Exists("بيانات")) {
                Directory.CreateDirectory("بيانات");
            }
            

            الحسابات = Directory.GetDirectories("بيانات","*" ,SearchOption.TopDirectoryOnly);
            الحسابات1 = الحسابات.Length;
            // The proposed number is count plus one. For example, two existing folders give 3.
            الحسابات1 ++;
            
            if(mail.الإعداد == "جديد") {
                // With a gap in the numbering, count + 1 names a folder that is there: the
                // first free number below it is taken.
                while(Directory.Exists(".\\بيانات\\" + الحسابات1)) الحسابات1 --;
                Directory.CreateDirectory(".\\بيانات\\" + الحسابات1);
                اسممجلدي = ".\\بيانات\\" + الحسابات1;
                Directory.CreateDirectory(اسممجلدي + "\\الوارد");
                Directory.CreateDirectory(اسممجلدي + "\\الصادر");
                Directory.CreateDirectory(اسممجلدي + "\\الحافظ");
                Directory.CreateDirectory(اسممجلدي + "\\المهملات");
                File.WriteAllText(اسممجلدي+"\\setting.ini","");
            }
            
            if(mail.الإعداد == "تعديل") {
                // Edit mode reuses the current account number, so no folders are created and the
                // existing file is overwritten.
                الحسابات1 = mail.رقمالحساب;
            }
			// Provider presets replace whatever is in the fields, and the user name is copied from
			// the email address.
			if (خوادم.SelectedIndex == 0) {

				مستخدم2.Text = بريد2.Text;
				خادم2.Text = "smtp.gmail.com";
				خادم4.Text = "pop.gmail.com";
				صادر2.Text = "587";
				وارد2.Text = "995";
				أمانصادر.Checked = true;
				أمانوارد.Checked = true;

			} else if (خوادم.SelectedIndex == 1) {

				مستخدم2.Text = بريد2.Text;
				خادم2.Text = "smtp.mail.yahoo.com";
				خادم4.Text = "pop.mail.yahoo.com";
				صادر2.Text = "587";
				وارد2.Text = "995";
				أمانصادر.Checked = true;
				أمانوارد.Checked = true;

			} else if (خوادم.SelectedIndex == 2) {

				مستخدم2.Text = بريد2.Text;
				خادم2.Text = "smtp-mail.outlook.com";
				خادم4.Text = "pop-mail.outlook.com";
				صادر2.Text = "587";
				وارد2.Text = "995";
				أمانصادر.Checked = true;
				أمانوارد.Checked = true;

			}

			pp3 = ".\\بيانات\\" + الحسابات1 + "\\setting.ini";
			using (XmlWriter writer = XmlWriter.Create(pp3)) {

				writer.WriteStartDocument();
				writer.WriteStartElement("configrationFile");
				// The newline text nodes keep one element per line. The readers ignore them
				// because they take only start elements below the root.
				writer.WriteString("\n");
				writer.WriteComment("mbLang (2.0) arabic programming language");
				writer.WriteString("\n");
				writer.WriteElementString("اسمي", اسم2.Text);
				writer.WriteString("\n");
				writer.WriteElementString("مستخدمي", مستخدم2.Text);
				writer.WriteString("\n");
				writer.WriteElementString("بريدي", بريد2.Text);
				writer.WriteString("\n");
				writer.WriteElementString("مروري", مرور2.Text);
				writer.WriteString("\n");
				writer.WriteElementString("خادمي", خادم2.Text);
				writer.WriteString("\n");
				writer.WriteElementString("صادري", صادر2.Text);
				writer.WriteString("\n");
				writer.WriteElementString("إستقبال1", خادم4.Text);
				writer.WriteString("\n");
				writer.WriteElementString("إستقبال2", وارد2.Text);
				writer.WriteString("\n");


				// Security flags are stored as the words مفعل and معطل. setting_Load checks only
				// for مفعل.
				if (أمانصادر.Checked) {
					writer.WriteElementString("أماني1", "مفعل");
					writer.WriteString("\n");
				} else {
					writer.WriteElementString("أماني1", "معطل");
					writer.WriteString("\n");
				}


				if (أمانوارد.Checked) {
					writer.WriteElementString("أماني2", "مفعل");
					writer.WriteString("\n");
				} else {
					writer.WriteElementString("أماني2", "معطل");
					writer.WriteString("\n");
				}

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Close();
			}

			Close();
			this.Dispose();
		}

		void زر2_Click(object sender, EventArgs e)
		{


			Close();
			this.Dispose();
		}

		void setting_Load(object sender, EventArgs e)
		{

			this.Text = "إعدادات البريد الإلكتروني";

			خوادم1 = new string[] { "gmail", "yahoo", "hotmail", "بريد آخر" };
			خوادم2.Text = "إختيار نوع البريد";
			خوادم.Items.AddRange(خوادم1);
			// Selecting index 0 fires SelectedIndexChanged, so the server fields start hidden.
			خوادم.SelectedIndex = 0;

			اسم1.Text = "الاسم";
			اسم2.Text = "";

			مستخدم1.Text = "اسم المستخدم";
			مستخدم2.Text = "";

			بريد1.Text = "البريد الإلكتروني";
			بريد2.Text = "";
			مرور1.Text = "كلمة المرور";
			مرور2.Text = "";

			خادم1.Text = "خادم الصادر";
			خادم2.Text = "";
			خادم3.Text = "خادم الوارد";
			خادم4.Text = "";
			صادر1.Text = "رقم خادم الصادر";
			صادر2.Text = "587";
			وارد1.Text = "رقم خادم الوارد";
			وارد2.Text = "";
			أمانصادر.Text = "تفعيل أمان الصادر";
			أمانوارد.Text = "تفعيل أمان الوارد";
			
			زر1.Text = "حفظ الإعدادات";
			زر2.Text = "إلغاء الأمر";
			
			
			
			if(mail.الإعداد == "تعديل" ) {
			    // Edit mode forces manual entry (index 3, all fields shown) and hides the provider
			    // list. Saving then keeps the loaded hosts and ports instead of applying presets.
			    خوادم.SelectedIndex = 3;
			    خوادم.Visible = false;
			    
			    setting_file_name = ".\\بيانات\\" + mail.رقمالحساب + "\\setting.ini"; 
			    xml_items.Clear();
					using (XmlReader reader = XmlReader.Create(setting_file_name)) {
						while (reader.Read()) {
							if (reader.IsStartElement() && reader.Depth > 0) {
								// This uses the same parsing as myAccount. A duplicate element
								// throws here, and a missing one throws at the lookups below.
								xml_items.Add(reader.Name, reader.ReadString());
							}
						}
					}
			    اسم2.Text = xml_items[اسمي];
			    بريد2.Text = xml_items[بريدي];
			    مستخدم2.Text = xml_items[مستخدمي];
			    مرور2.Text = xml_items[مروري];
			    خادم2.Text = xml_items[خادمي];
			    صادر2.Text = xml_items[صادري];
			    خادم4.Text = xml_items[إستقبال1];
			    وارد2.Text = xml_items[إستقبال2];
			   
			    
			    // The checkboxes start unchecked, so any value other than مفعل leaves them off.
			    if (xml_items[أماني1] == "مفعل") {
						أمانصادر.Checked = true;
					}
			    if (xml_items[أماني2] == "مفعل") {
						أمانوارد.Checked = true;
					}
			}
			KeyPreview = true;
		}
	}


}
