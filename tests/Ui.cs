using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// The forms share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the programs' forms from inside the test process, under Mono: the command line the
/// program reads, its private handlers, and the dialogs it opens.
/// </summary>
static class Ui
{
    static Ui()
    {
        // An exception in the program's code fails the test instead of ending the run loop.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    /// <summary>The dialogs that a Run, perhaps an enclosing one, has taken.</summary>
    private static readonly HashSet<Form> Handled = new HashSet<Form>();

    [DllImport("__Internal")]
    private static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>
    /// Gives the program the command line it would have if started as args[0] with the rest.
    /// Application.StartupPath and ExecutablePath follow args[0].
    /// </summary>
    public static void CommandLine(params string[] args)
    {
        mono_runtime_set_main_args(args.Length, args);
    }

    /// <summary>A new empty folder as the current directory, where mail.exe starts with args.</summary>
    public static string NewFolder(params string[] args)
    {
        string folder = Path.Combine(Path.GetTempPath(), "mailtest-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.CurrentDirectory = folder;
        CommandLine(new[] { "mail.exe" }.Concat(args).ToArray());
        return folder;
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>Calls the form's own event handler, as the event would.</summary>
    public static void Call(Form form, string handler, EventArgs e = null)
    {
        form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
    }

    public static void Key(Form form, string handler, Keys key)
    {
        Call(form, handler, new KeyEventArgs(key));
    }

    /// <summary>
    /// Runs action. Each MessageBox that opens meanwhile is recorded and answered with answer;
    /// each other dialog is handed once to onDialog, once it shows (without one, it is closed).
    /// </summary>
    public static List<string> Run(Action action, Action<Form> onDialog = null, DialogResult answer = DialogResult.OK)
    {
        var messages = new List<string>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(form => form.Visible && form.Modal && !Handled.Contains(form)).ToList();
                // A dialog is taken only when no MessageBox of its own is up.
                Form box = open.FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    Handled.Add(box);
                    messages.Add(Get<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
                }
                else if (open.Count > 0)
                {
                    Handled.Add(open.Last());
                    // A dialog opened by onDialog is for a Run of its own.
                    timer.Stop();
                    try
                    {
                        (onDialog ?? (dialog => dialog.Close()))(open.Last());
                    }
                    finally
                    {
                        timer.Start();
                    }
                }
            };
            timer.Start();
            action();
        }
        return messages;
    }
}
