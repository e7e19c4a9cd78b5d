/*
 * Lists the saved mail accounts and lets the user pick one. On load, البدأ reads setting.ini from
 * numbered folders under بيانات and shows each file's بريدي value in the drop-down. Pressing Enter
 * stores the chosen position as a 1-based account number in mail.رقمالحساب. Escape or Backspace
 * closes the form without changing that number.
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
	public class myAccount: Form
	{
		/// <summary>
		/// Only its length is used, as the number of accounts to read.
		/// </summary>
		public static string[] حسابات1 = new string[] { };
		public static string setting_file_name = "";
		public static Dictionary<string, string> xml_items = new Dictionary<string, string>();
		public static string بريدي = "بريدي";

		Label حسابي;
		ComboBox حسابات;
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
			this.حسابي = new System.Windows.Forms.Label();
			this.حسابات = new System.Windows.Forms.ComboBox();

			حسابي.AutoSize = true;
			حسابي.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			حسابي.Name = "حسابي";
			حسابي.TabIndex = 0;
			حسابي.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			حسابي.Text = "";
			حسابي.Location = new System.Drawing.Point(10, 10);
			حسابي.Size = new System.Drawing.Size(50, 18);

			حسابات.DropDownStyle = ComboBoxStyle.DropDownList;
			حسابات.AutoSize = true;
			حسابات.Font = new System.Drawing.Font("Calibri", 12, FontStyle.Bold);
			حسابات.FormattingEnabled = true;
			حسابات.Name = "حسابات";
			حسابات.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
			            | AnchorStyles.Left) 
			            | AnchorStyles.Right));
			حسابات.Size = new System.Drawing.Size(640, 480);
			حسابات.TabIndex = 1;
			حسابات.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			حسابات.Location = new System.Drawing.Point(10, 29);
			حسابات.Size = new System.Drawing.Size(640, 450);
			
			حسابات.KeyDown += new System.Windows.Forms.KeyEventHandler(this.حسابات_KeyDown);

			this.Controls.Add(حسابي);
			this.Controls.Add(حسابات);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;			
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Name = "myAccount";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "mbLang";
			this.Load += new System.EventHandler(this.myAccount_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public myAccount()
		{
			InitializeComponent();
		}
		
		public void البدأ() {
		    
		    حسابات1 = Directory.GetDirectories("بيانات","*" ,SearchOption.TopDirectoryOnly);
		    
		    // Folders are read by number, 1 to count, not by the names returned. The item at index
		    // i-1 comes from folder i.
		    for(int i=1; i<=حسابات1.Length; i++) {
		        setting_file_name = ".\\بيانات\\" + i + "\\setting.ini"; 
			    xml_items.Clear();
					using (XmlReader reader = XmlReader.Create(setting_file_name)) {
						while (reader.Read()) {
							if (reader.IsStartElement() && reader.Depth > 0) {
								// Clear runs before each file, so keys never carry over between
								// accounts. A child element name repeated within one file makes
								// Add throw.
								xml_items.Add(reader.Name, reader.ReadString());
							}
						}
					}
			    حسابات.Items.Add(xml_items[بريدي]);
		    }
		    
		    // Account number N selects index N-1. Number 0 gives -1, which leaves nothing
		    // selected.
		    حسابات.SelectedIndex = mail.رقمالحساب - 1;
		}

		void حسابات_KeyDown(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return) {
			    
				// This is the inverse of the mapping in البدأ: index 0 becomes account 1.
				mail.رقمالحساب = حسابات.SelectedIndex + 1;
				
				Close();
				this.Dispose();
			}
			if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Back) {
				
				Close();
				this.Dispose();
			}

		}

		void myAccount_Load(object sender, EventArgs e)
		{

			this.Text = "إختيار الحساب";

			حسابي.Text = "قم باختيار الحساب";

			البدأ();

			KeyPreview = true;
		}
	}
}
