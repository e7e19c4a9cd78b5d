// Stand-in for System.Speech.Synthesis, the speech engine of Windows, which Mono does not have.
// It holds only what elsanor calls and hands the speech on to Debian's espeak-ng.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace System.Speech.Synthesis
{
    public enum VoiceAge { NotSet = 0, Child = 10, Teen = 15, Adult = 30, Senior = 65 }

    public enum VoiceGender { NotSet, Male, Female, Neutral }

    /// <summary>One voice as `espeak-ng --voices` lists it.</summary>
    public class VoiceInfo
    {
        internal VoiceInfo(string[] columns)
        {
            // Columns: Pty Language Age/Gender VoiceName File [Other Languages].
            string[] ageGender = columns[2].Split('/');
            Culture = columns[1];
            Age = int.TryParse(ageGender[0], out int age) ? (VoiceAge)age : VoiceAge.NotSet;
            Gender = ageGender[1] == "M" ? VoiceGender.Male : ageGender[1] == "F" ? VoiceGender.Female : VoiceGender.NotSet;
            Name = columns[3];
            File = columns[4];
        }

        public string Name { get; }
        public string Culture { get; }
        public VoiceAge Age { get; }
        public VoiceGender Gender { get; }
        internal string File { get; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info)
        {
            VoiceInfo = info;
        }

        public VoiceInfo VoiceInfo { get; }
    }

    public class SpeechSynthesizer : IDisposable
    {
        private VoiceInfo voice;
        private string waveFile;
        private Process speaking;
        private int volume = 100;
        private int rate;

        /// <summary>0 to 100.</summary>
        public int Volume
        {
            get { return volume; }
            set
            {
                if (value < 0 || value > 100)
                    throw new ArgumentOutOfRangeException(nameof(value));
                volume = value;
            }
        }

        /// <summary>-10 to 10; 0 is espeak-ng's usual 175 words a minute, 10 three times as fast.</summary>
        public int Rate
        {
            get { return rate; }
            set
            {
                if (value < -10 || value > 10)
                    throw new ArgumentOutOfRangeException(nameof(value));
                rate = value;
            }
        }

        public void SetOutputToDefaultAudioDevice()
        {
            waveFile = null;
        }

        /// <summary>Speech from now on goes into this file, until the output is set back.</summary>
        public void SetOutputToWaveFile(string path)
        {
            waveFile = path;
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            Process list = Start("--voices");
            string[] lines = list.StandardOutput.ReadToEnd().Split('\n');
            list.WaitForExit();
            return lines.Skip(1)
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(columns => columns.Length >= 5)
                .Select(columns => new InstalledVoice(new VoiceInfo(columns)))
                .ToList().AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            voice = GetInstalledVoices().Select(installed => installed.VoiceInfo).FirstOrDefault(info => info.Name == name);
            if (voice == null)
                throw new ArgumentException("No voice is installed under the name " + name, nameof(name));
        }

        /// <summary>
        /// Starts espeak-ng and returns at once. A wave file is written under a temporary name and
        /// takes its own name only when the speech is complete.
        /// </summary>
        public void SpeakAsync(string text)
        {
            string target = waveFile;
            string partial = target + ".part";
            string arguments = "--stdin -a " + volume + " -s " + (int)(175 * Math.Pow(3, rate / 10.0));
            if (voice != null)
                arguments += " -v " + voice.File;
            if (target != null)
                arguments += " -w \"" + partial + "\"";
            Process process = Start(arguments);
            if (target != null)
            {
                new Thread(() =>
                {
                    process.WaitForExit();
                    if (process.ExitCode == 0)
                    {
                        File.Delete(target);
                        File.Move(partial, target);
                    }
                    else
                        File.Delete(partial);
                }) { IsBackground = true }.Start();
            }
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            process.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
            process.StandardInput.Close();
            speaking = process;
        }

        /// <summary>Ends the speech that is running; a wave file it was writing is not made.</summary>
        public void SpeakAsyncCancelAll()
        {
            if (speaking != null && !speaking.HasExited)
                speaking.Kill();
        }

        /// <summary>
        /// Holds nothing to release: espeak-ng opens and closes the wave file itself.
        /// </summary>
        public void Dispose()
        {
        }

        private static Process Start(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            return Process.Start(info);
        }
    }
}
