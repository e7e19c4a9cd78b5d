// The host's part for the elsanor speech library: it lists the voices, prints one voice's data
// and writes an Arabic sentence into a WAV file (the first argument, or elsanor.wav).
using System;
using System.IO;
using System.Threading;
using elsanor;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string file = Path.GetFullPath(args.Length > 0 ? args[0] : "elsanor.wav");
        File.Delete(file);
        sapi speech = new sapi();
        speech.تهيئة();
        foreach (string voice in speech.آلاتالنطق)
            Console.WriteLine(voice);
        speech.بيانات(speech.آلاتالنطق.IndexOf("Arabic"));
        Console.WriteLine("Arabic: " + speech.لغة + " " + speech.عمر + " " + speech.جنس);
        speech.حفظ("Arabic", file);
        speech.كلام("Arabic", "مرحبا بكم في عالم البرمجة");
        while (!File.Exists(file))
            Thread.Sleep(100);
        speech.إيقافكلام();
        Console.WriteLine(file);
    }
}
