using System;
using System.Drawing;
using System.Windows.Forms;

namespace mbLang_studio
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mainText;
        public static string outPut = "";

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///デザイナー サポートに必要なメソッドです。
        ///このメソッドの内容をコード エディターで変更しないでください。 
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            mainText = new System.Windows.Forms.TextBox();
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 12);
            label1.TabIndex = 0;
            label1.RightToLeft = RightToLeft.Yes;
            label1.Text = "قم بإدخال الأمر الذي تبحث عنه";
            // 
            // mainText
            // 
            mainText.Location = new System.Drawing.Point(0, 0 + 25);
            mainText.WordWrap = false;
            mainText.Name = "mainText";
            mainText.Size = new System.Drawing.Size(57, 18);
            mainText.TabIndex = 1;
            mainText.RightToLeft = RightToLeft.Yes;
            // 
            // イベントハンドラの登録
            // 
            mainText.KeyDown += new KeyEventHandler(mainText_KeyDown);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 480);
            this.Controls.Add(mainText);
            this.Controls.Add(label1);
            this.Text = "إبحث في دليل المستخدم";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
