/*
 * Checks a shared sapi object through its Arabic-named members. xUnit builds a new instance per
 * test, so the constructor calls تهيئة once before each test. SaveAndSpeak calls حفظ with a fresh
 * temp WAV path before كلام, so the spoken text is expected in that file. WhenWritten waits for
 * that file and reads it back. The tests cover the voice list, a voice's data, the WAV header, how
 * rate changes output size, out-of-range rejection, and stopping speech before a file appears.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using elsanor;
using Xunit;

public class SpeechTests
{
    private const string Sentence = "مرحبا بكم في عالم البرمجة";
    private readonly sapi speech = new sapi();

    public SpeechTests()
    {
        speech.تهيئة();
    }

    private string SaveAndSpeak(string text)
    {
        // The GUID in "N" format (32 hex digits, no dashes) gives each call its own file, so
        // earlier output never satisfies a later check.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wav");
        speech.حفظ("Arabic", file);
        speech.كلام("Arabic", text);
        return file;
    }

    private static byte[] WhenWritten(string file)
    {
        // Polls at most 200 times at 100 ms, about 20 seconds. If the file never appears,
        // ReadAllBytes throws and the test fails.
        for (int i = 0; i < 200 && !File.Exists(file); i++)
            Thread.Sleep(100);
        return File.ReadAllBytes(file);
    }

    [Fact]
    public void Init_lists_the_installed_voices()
    {
        Assert.Contains("Arabic", speech.آلاتالنطق);
        Assert.Contains("English_(America)", speech.آلاتالنطق);
        int count = speech.آلاتالنطق.Count;
        // A second تهيئة must leave the count unchanged, so it may not append the voices again.
        speech.تهيئة();
        Assert.Equal(count, speech.آلاتالنطق.Count);
    }

    [Fact]
    public void Data_gives_a_voices_language_age_and_gender()
    {
        // بيانات takes the voice's index in آلاتالنطق, not its name.
        speech.بيانات(speech.آلاتالنطق.IndexOf("Arabic"));
        Assert.Equal(new[] { "ar", "NotSet", "Male" }, new[] { speech.لغة, speech.عمر, speech.جنس });
    }

    [Fact]
    public void Save_then_speak_writes_the_speech_into_the_wav_file()
    {
        byte[] wav = WhenWritten(SaveAndSpeak(Sentence));
        // A RIFF WAVE file has "RIFF" at byte 0 and "WAVE" at byte 8, with the chunk size between
        // them.
        Assert.Equal("RIFF", Encoding.ASCII.GetString(wav, 0, 4));
        Assert.Equal("WAVE", Encoding.ASCII.GetString(wav, 8, 4));
        // More than 10000 bytes means audio was written, not just a header.
        Assert.True(wav.Length > 10000);
    }

    [Fact]
    public void Speak_uses_the_rate_and_refuses_volume_or_rate_out_of_range()
    {
        int usual = WhenWritten(SaveAndSpeak(Sentence)).Length;
        speech.السرعة = 10;
        int fast = WhenWritten(SaveAndSpeak(Sentence)).Length;
        // With a usual length of 200000 bytes, rate 10 must yield fewer than 100000.
        Assert.True(fast < usual / 2);
        // Rate 10 was accepted above, but -11 must throw.
        speech.السرعة = -11;
        Assert.Throws<ArgumentOutOfRangeException>(() => speech.كلام("Arabic", Sentence));
        // The rate goes back to 0 so that only the volume of 101 can cause the second throw.
        speech.السرعة = 0;
        speech.الصوت = 101;
        Assert.Throws<ArgumentOutOfRangeException>(() => speech.كلام("Arabic", Sentence));
    }

    [Fact]
    public void Stop_ends_the_speech_before_it_is_written()
    {
        // 200 repetitions keep speech running long enough to be stopped.
        string file = SaveAndSpeak(string.Concat(System.Linq.Enumerable.Repeat(Sentence + ". ", 200)));
        speech.إيقافكلام();
        Thread.Sleep(3000);
        Assert.False(File.Exists(file));
    }
}
