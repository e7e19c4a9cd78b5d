/*
 * Wraps a System.Speech synthesizer in a form. The init method fills SynthList and a matching list
 * of voice names. The detail method copies one voice's culture, age and gender into public
 * strings, and the speak and save methods pick a voice by name. Init must run first, since
 * SynthList is null until then.
 */
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;

namespace elsanor
{
	public class sapi : Form
	{
		public List<string> آلاتالنطق = new List<string>();
		ReadOnlyCollection<InstalledVoice> SynthList;
		SpeechSynthesizer Synth = new SpeechSynthesizer();	
		public string جنس = "";
		public string عمر = "";
		public string لغة ="";
		/// <summary>
		/// Volume and rate are read only when speaking, and the synthesizer accepts 0 to 100 for
		/// volume and -10 to 10 for rate.
		/// </summary>
		public int الصوت = 100;
		public int السرعة = 0;
		private System.ComponentModel.IContainer components = null;
		
		
		public sapi()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		public void تهيئة() {
			try {
				
				Synth.SetOutputToDefaultAudioDevice();
				SynthList = Synth.GetInstalledVoices();
				// A second call fills the list anew, in step with SynthList.
				آلاتالنطق.Clear();
				foreach (InstalledVoice Voice in SynthList) {
					آلاتالنطق.Add(Voice.VoiceInfo.Name); 
				}	
			} catch {
				MessageBox.Show("حدث خطأ غير متوقع أثناء التعرف على آلات النطق المثبتة");	
			}
		}
		
		public void بيانات(int no) {
			// no is an index in the same order as the name list.
			InstalledVoice Voice = SynthList[no];	
			VoiceInfo Info = Voice.VoiceInfo;
			لغة = Info.Culture.ToString();
			عمر= Info.Age.ToString();
			جنس = Info.Gender.ToString();
		}
		public void حفظ(string no,string fname) {
			Synth.SpeakAsyncCancelAll(); 
			Synth.SelectVoice(no);
			// Nothing is spoken here; later speech goes to this file until init sets the default
			// audio device again.
			Synth.SetOutputToWaveFile(fname);
		}
		public void كلام(string no,string text) {
			Synth.SpeakAsyncCancelAll(); 
			Synth.SelectVoice(no);
			Synth.Volume = الصوت;
			Synth.Rate = السرعة;
			Synth.SpeakAsync(text);
		}
		public void إيقافكلام() {
			Synth.SpeakAsyncCancelAll(); 
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				Synth.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
