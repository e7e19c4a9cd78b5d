/*
 * Drives the studio's Form1 command search through the Ui helpers. Open points the command line at
 * mbLangstudio.exe in the test base directory and then shows a new form. Enter puts a word in
 * mainText and calls mainText_KeyDown with Enter inside Ui.Run, which returns the texts of any
 * message boxes that appear. Two further tests compile the C# text from draft.cs() and check that
 * ara.arabic and eng.english fill every public field of gengo.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mbLang_studio;
using Microsoft.CSharp;
using Xunit;

public class StudioTests
{
    /// <summary>The command search as the studio starts it, with its doc folder beside it.</summary>
    private static Form1 Open()
    {
        // This runs before the form is created, so the form sees the right startup path from the
        // start.
        Ui.CommandLine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mbLangstudio.exe"));
        var search = new Form1();
        search.Show();
        return search;
    }

    private static List<string> Enter(Form1 search, string word)
    {
        Ui.Get<TextBox>(search, "mainText").Text = word;
        // Run answers each MessageBox with OK and returns its text, so an empty list means the
        // lookup raised no message.
        return Ui.Run(() => Ui.Key(search, "mainText_KeyDown", Keys.Enter));
    }

    [Fact]
    public void Look_up_shows_the_words_page_without_its_tags()
    {
        Form1 search = Open();
        Assert.Empty(Enter(search, "عنوان"));
        string page = Ui.Get<TextBox>(search, "mainText").Text;
        Assert.StartsWith("\r\nعنوان", page);
        Assert.EndsWith("\r\n\r\nنهاية الشرح", page);
        // Looking up either word must show a page containing "كرر" and "حتى" on consecutive lines.
        foreach (string word in new[] { "كرر", "حتى" })
        {
            Enter(search, word);
            Assert.Contains("كرر\r\nحتى", Ui.Get<TextBox>(search, "mainText").Text);
        }
    }

    [Fact]
    public void An_empty_box_is_refused_and_an_unknown_word_closes_the_window()
    {
        Form1 search = Open();
        // An empty box gives exactly this one message, and the form stays open.
        Assert.Equal(new[] { "لا يمكن ترك مربع التحرير فارغا" }, Enter(search, ""));
        Assert.False(search.IsDisposed);
        // A page is shown first, so the check below proves the unknown word also clears mainText.
        Enter(search, "عنوان");
        // The expected text ends with a space, and Equal matches it exactly.
        Assert.Equal(new[] { "لم يتم الحصول على الأمر الذي تم إدخاله " }, Enter(search, "كلمة"));
        Assert.True(search.IsDisposed);
        Assert.Equal("", Ui.Get<TextBox>(search, "mainText").Text);
    }

    [Fact]
    public void The_csharp_starter_compiles()
    {
        // The list passed in gives the assembly names the compiled code may reference.
        var references = new CompilerParameters(new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll" });
        CompilerResults result = new CSharpCodeProvider().CompileAssemblyFromSource(references, draft.cs());
        // Warnings are dropped, and only error texts are collected, so a failure lists them.
        Assert.Empty(result.Errors.Cast<CompilerError>().Where(error => !error.IsWarning).Select(error => error.ErrorText));
    }

    [Fact]
    public void Each_interface_language_sets_every_text()
    {
        // With no binding flags, GetFields returns only public fields. SetValue(null, …) below
        // works because they are static.
        FieldInfo[] texts = typeof(gengo).GetFields();
        foreach (var language in new[] { Tuple.Create<Action, string>(ara.arabic, "ملف"), Tuple.Create<Action, string>(eng.english, "file") })
        {
            foreach (FieldInfo text in texts)
                text.SetValue(null, null);
            language.Item1();
            Assert.DoesNotContain(null, texts.Select(text => text.GetValue(null)));
            Assert.Equal(language.Item2, gengo.editor_file);
        }
    }
}
