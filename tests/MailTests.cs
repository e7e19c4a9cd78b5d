/*
 * Walks the mail program's windows by list item, key and handler name, and checks what it writes
 * under بيانات, what the servers receive and which texts it shows. Each test builds its own
 * accounts and stored messages with Account and Stored, and queues incoming mail through the
 * shared MailServers fixture. Start opens the main window, Press chooses an item of its list, and
 * Read opens the first inbox message. Paths are relative, so every test sets up its folder before
 * any of these helpers run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mail;
using MimeKit;
using Xunit;

/// <summary>
/// The mail program's jobs, each from the main window as the program starts it, in a new folder
/// that holds its بيانات.
/// </summary>
[Collection("mail")]
public class MailTests
{
    private readonly MailServers servers;

    /// <summary>
    /// xUnit makes a new MailTests for each test, so the mailbox is emptied before every one and
    /// mail one test delivers never reaches the next.
    /// </summary>
    public MailTests(MailServers servers)
    {
        this.servers = servers;
        servers.Clear();
    }

    /// <summary>
    /// An account folder with its four boxes and a setting.ini like the one setting writes, but
    /// without its comment, so the first element follows the root directly.
    /// </summary>
    private static void Account(int number, string name, string address, string password = "secret")
    {
        // The folder name is the account number; the delete test expects these numbers to stay
        // without gaps.
        string folder = "بيانات/" + number;
        foreach (string box in new[] { "الوارد", "الصادر", "الحافظ", "المهملات" })
            Directory.CreateDirectory(folder + "/" + box);
        // Both servers point at the local fixture ports 2525 and 1110, and the address is also the
        // login name, which the POP3 server accepts only for its single account with the matching
        // password.
        File.WriteAllText(folder + "/setting.ini", "<configrationFile><اسمي>" + name + "</اسمي>\n<مستخدمي>" + address
            + "</مستخدمي>\n<بريدي>" + address + "</بريدي>\n<مروري>" + password + "</مروري>\n<خادمي>127.0.0.1</خادمي>\n<صادري>2525</صادري>\n"
            + "<إستقبال1>127.0.0.1</إستقبال1>\n<إستقبال2>1110</إستقبال2>\n<أماني1>معطل</أماني1>\n<أماني2>معطل</أماني2>\n</configrationFile>\n");
    }

    private static MimeMessage Message(string subject, string text, string attachment = null)
    {
        var message = new MimeMessage();
        message.From.Add(MailboxAddress.Parse("sender@example.test"));
        message.To.Add(MailboxAddress.Parse("user@example.test"));
        message.Subject = subject;
        // A fixed Date lets the receive test check the year on the stored time line.
        message.Date = new DateTimeOffset(2026, 12, 1, 10, 0, 0, TimeSpan.Zero);
        var body = new BodyBuilder { TextBody = text };
        if (attachment != null)
            body.Attachments.Add(attachment, new byte[] { 1, 2, 3 });
        message.Body = body.ToMessageBody();
        return message;
    }

    /// <summary>A stored message file, as recieve writes one, with its attachment folder.</summary>
    private static string Stored(string box, string name, string subject, string attachment = null)
    {
        string file = "بيانات/1/" + box + "/" + name + ".م";
        // Lines are joined with CRLF; the read test expects this same text back minus the leading
        // marker word and its space, so the layout must stay byte for byte.
        File.WriteAllText(file, "غيرمقروء عنوان: " + subject + "\r\nالمرسل: sender@example.test\r\nالزمن: \r\n\r\n\r\nالنص " + subject + "\r\n");
        if (attachment != null)
        {
            // Attachments of a message live in its name folder under subfolder 1, the layout
            // receiving writes and the browse and save tests move or copy.
            Directory.CreateDirectory("بيانات/1/" + box + "/" + name + "/1");
            File.WriteAllText("بيانات/1/" + box + "/" + name + "/1/" + attachment, "مرفق");
        }
        return file;
    }

    private static mail.mail Start(out List<string> messages, Action<Form> onDialog = null)
    {
        // A new window per call; the exit test starts twice to check what the first run saved.
        var main = new mail.mail();
        messages = Ui.Run(main.Show, onDialog);
        return main;
    }

    private static ListBox List(mail.mail main)
    {
        return Ui.Get<ListBox>(main, "قائمة1");
    }

    /// <summary>Enter on one item of the main list.</summary>
    private static List<string> Press(mail.mail main, int item, Action<Form> onDialog = null, DialogResult answer = DialogResult.OK)
    {
        // Clearing first keeps an earlier selection from staying alongside the new index.
        List(main).ClearSelected();
        List(main).SelectedIndex = item;
        // answer defaults to OK; the delete tests pass Yes where the program asks for
        // confirmation.
        return Ui.Run(() => Ui.Key(main, "قائمة1_KeyDown", Keys.Return), onDialog, answer);
    }

    /// <summary>Picks these files, made in the current folder, in Mono's open file dialog.</summary>
    private static Action<Form> Pick(params string[] files)
    {
        return dialog =>
        {
            // Each file holds its own name as text, written in the current folder so the full
            // paths below point at real files.
            foreach (string file in files)
                File.WriteAllText(file, file);
            var controls = dialog.Controls.Cast<Control>().ToList();
            // The file name box is the one plain ComboBox with DropDown style; Single fails the
            // test if Mono's dialog shows none or more than one.
            controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown && box.GetType() == typeof(ComboBox)).Text
                = string.Join(" ", files.Select(file => "\"" + Path.GetFullPath(file) + "\""));
            controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
        };
    }

    private static void Type(Form form, string box, string text)
    {
        Ui.Get<Control>(form, box).Text = text;
    }

    [Fact]
    public void Start_without_an_account_only_beeps_until_exit()
    {
        Ui.NewFolder();
        var main = Start(out var messages);
        Assert.Equal(new[] { "لم يتم إعداد أي بيانات حتى الآن" }, messages);
        // These eight items fix the indices the other tests press: 0 accounts, 1 receive, 2
        // compose, 3 to 6 the four boxes and 7 exit.
        Assert.Equal(new[] { "حساب", "إستقبال", "إنشاء رسالة جديدة", "صندوق الوارد", "صندوق الصادر", "صندوق الحفظ", "صندوق المهملات", "الخروج من البرنامج" },
            List(main).Items.Cast<string>());
        var opened = new List<Form>();
        // With no account, pressing receive must neither open a window nor show a text.
        Assert.Empty(Press(main, 1, opened.Add));
        Assert.Empty(opened);
        // Under Application.Run a message shown after the window is gone would take the quit
        // message, and the program would not end.
        Assert.Empty(Press(main, 7));
        // Exit from the list must dispose the main window.
        Assert.True(main.IsDisposed);
    }

    [Fact]
    public void Start_with_an_account_from_another_folder_shows_its_name_and_box_counts()
    {
        string folder = Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        Stored("الوارد", "1", "أ");
        Stored("الوارد", "2", "ب");
        Stored("المهملات", "3", "ج");
        // The program is expected to find بيانات beside its exe: the command line names mail.exe
        // in the account folder while the current directory moves elsewhere.
        Ui.CommandLine(folder + "/mail.exe");
        Environment.CurrentDirectory = Path.GetTempPath();
        var main = Start(out var messages);
        Assert.Empty(messages);
        Assert.Equal(new[] { "أحمد", "صندوق الوارد 2", "صندوق الصادر 0", "صندوق الحفظ 0", "صندوق المهملات 1" },
            List(main).Items.Cast<string>().Where((item, i) => i == 0 || (i >= 3 && i <= 6)));
    }

    [Fact]
    public void Add_account_writes_the_typed_servers_and_a_presets_servers()
    {
        Ui.NewFolder();
        var main = Start(out _);
        Ui.Run(() => Ui.Call(main, "إعداد1_Click"), form =>
        {
            // Choosing preset 3 first and then typing every server field checks that the typed
            // values, not the preset's, are written for the first account.
            Ui.Get<ComboBox>(form, "خوادم").SelectedIndex = 3;
            Type(form, "اسم2", "أحمد");
            Type(form, "بريد2", "user@example.test");
            Type(form, "مستخدم2", "user");
            Type(form, "مرور2", "secret");
            Type(form, "خادم2", "smtp.example.test");
            Type(form, "صادر2", "2525");
            Type(form, "خادم4", "pop.example.test");
            Type(form, "وارد2", "1110");
            Ui.Call(form, "زر1_Click");
        });
        // This form chooses no preset and types no servers, and the written file is expected to
        // carry the preset's servers, POP3 port 995 and the second security flag on.
        Ui.Run(() => Ui.Call(main, "إعداد1_Click"), form =>
        {
            Type(form, "اسم2", "سارة");
            Type(form, "بريد2", "sara@example.test");
            Ui.Call(form, "زر1_Click");
        });
        foreach (string box in new[] { "الوارد", "الصادر", "الحافظ", "المهملات" })
            Assert.True(Directory.Exists("بيانات/1/" + box) && Directory.Exists("بيانات/2/" + box));
        string first = File.ReadAllText("بيانات/1/setting.ini");
        foreach (string value in new[] { "<اسمي>أحمد<", "<مستخدمي>user<", "<خادمي>smtp.example.test<", "<صادري>2525<", "<إستقبال1>pop.example.test<", "<إستقبال2>1110<", "<أماني1>معطل<" })
            Assert.Contains(value, first);
        string second = File.ReadAllText("بيانات/2/setting.ini");
        foreach (string value in new[] { "<اسمي>سارة<", "<مستخدمي>sara@example.test<", "<خادمي>smtp.gmail.com<", "<إستقبال1>pop.gmail.com<", "<إستقبال2>995<", "<أماني2>مفعل<" })
            Assert.Contains(value, second);
        Assert.Equal("أحمد", List(main).Items[0]);
        // With folder 1 removed, the next add must take number 1 again and leave folder 2
        // untouched, so new accounts fill the first free number.
        Directory.Delete("بيانات/1", true);
        Ui.Run(() => Ui.Call(main, "إعداد1_Click"), form =>
        {
            Type(form, "اسم2", "محمود");
            Ui.Call(form, "زر1_Click");
        });
        Assert.Contains("<اسمي>محمود<", File.ReadAllText("بيانات/1/setting.ini"));
        Assert.Contains("<اسمي>سارة<", File.ReadAllText("بيانات/2/setting.ini"));
    }

    [Fact]
    public void Edit_account_shows_the_saved_values_and_rewrites_them()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        var main = Start(out _);
        string shown = null;
        Ui.Run(() => Ui.Call(main, "تعديل1_Click"), form =>
        {
            // Fields are read before typing so the check sees what the form loaded from
            // setting.ini.
            shown = Ui.Get<Control>(form, "اسم2").Text + " " + Ui.Get<Control>(form, "خادم4").Text + " " + Ui.Get<Control>(form, "وارد2").Text;
            Type(form, "اسم2", "محمود");
            Ui.Call(form, "زر1_Click");
        });
        Assert.Equal("أحمد 127.0.0.1 1110", shown);
        Assert.Contains("<اسمي>محمود<", File.ReadAllText("بيانات/1/setting.ini"));
        Assert.Contains("<إستقبال2>1110<", File.ReadAllText("بيانات/1/setting.ini"));
        // Editing must rewrite folder 1, not add a second account.
        Assert.False(Directory.Exists("بيانات/2"));
        Assert.Equal("محمود", List(main).Items[0]);
    }

    [Fact]
    public void Delete_account_renumbers_the_later_ones_and_shows_account_1()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "a@example.test");
        Account(2, "سارة", "s@example.test");
        Account(3, "محمود", "m@example.test");
        var main = Start(out _);
        // Account 2 of three is made current by setting the static number directly.
        mail.mail.رقمالحساب = 2;
        // Yes answers the confirmation, and exactly one shown text is expected during the delete.
        var messages = Ui.Run(() => Ui.Call(main, "حذف1_Click"), answer: DialogResult.Yes);
        Assert.Single(messages);
        // Folder 3 is renumbered to 2 and now holds the third account's name, while account 1
        // becomes current.
        Assert.Equal(new[] { "1", "2" }, Directory.GetDirectories("بيانات").Select(Path.GetFileName).OrderBy(n => n));
        Assert.Contains("<اسمي>محمود<", File.ReadAllText("بيانات/2/setting.ini"));
        Assert.Equal(1, mail.mail.رقمالحساب);
        Assert.Equal("أحمد", List(main).Items[0]);
    }

    [Fact]
    public void Choose_account_lists_the_addresses_and_switches()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "a@example.test");
        Account(2, "سارة", "s@example.test");
        var main = Start(out _);
        string[] listed = null;
        // Item 0 opens the account chooser; its combo lists each account's address in folder
        // order, and Enter on the second switches to number 2.
        Press(main, 0, form =>
        {
            var accounts = Ui.Get<ComboBox>(form, "حسابات");
            listed = accounts.Items.Cast<string>().ToArray();
            accounts.SelectedIndex = 1;
            Ui.Key(form, "حسابات_KeyDown", Keys.Return);
        });
        Assert.Equal(new[] { "a@example.test", "s@example.test" }, listed);
        Assert.Equal(2, mail.mail.رقمالحساب);
        Assert.Equal("سارة", List(main).Items[0]);
    }

    [Fact]
    public void Receive_writes_each_message_and_its_attachments_into_the_inbox()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        servers.Deliver(Message("تحية", "نص الرسالة بالعربية", "ملف.txt"));
        var main = Start(out _);
        // Receiving is expected to report one new message in a single shown text.
        Assert.Equal(new[] { "الرسائل الجديدة 1 رسالة" }, Press(main, 1));
        string file = Directory.GetFiles("بيانات/1/الوارد", "*.م").Single();
        string[] lines = File.ReadAllLines(file);
        // The first line gains the attachment marker between the unread marker and the subject;
        // the third holds the date and ends with the attachment file name.
        Assert.Equal("غيرمقروء مرفقات عنوان: تحية", lines[0]);
        Assert.Equal("المرسل: sender@example.test", lines[1]);
        Assert.StartsWith("الزمن: ", lines[2]);
        Assert.Contains("2026", lines[2]);
        Assert.EndsWith("ملف.txt", lines[2]);
        Assert.Contains("نص الرسالة بالعربية", lines);
        // Attachments go under the message file's name without extension, in subfolder 1, with
        // their bytes unchanged.
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.ChangeExtension(file, null) + "/1/ملف.txt"));
        Assert.Equal("صندوق الوارد 1", List(main).Items[3]);
        // Clearing the server leaves only the second message, so the stored file that is not the
        // first one is the new one.
        servers.Clear();
        servers.Deliver(Message("ثانية", "نص", "آخر.txt"));
        Press(main, 1);
        string second = Directory.GetFiles("بيانات/1/الوارد", "*.م").Single(name => name != file);
        // On this second receive the time line is expected to end with 0 followed by the
        // attachment name.
        Assert.EndsWith("0آخر.txt", File.ReadAllLines(second)[2]);
    }

    [Fact]
    public void Receive_with_a_refused_login_shows_the_refusal_and_goes_on()
    {
        Ui.NewFolder();
        // The wrong password makes the POP3 login fail, which the program must report without
        // writing to the inbox or closing.
        Account(1, "أحمد", "user@example.test", "wrong");
        servers.Deliver(Message("تحية", "نص"));
        var main = Start(out _);
        var messages = Press(main, 1);
        Assert.StartsWith("لم يتم الإتصال بالخادم", messages[0]);
        Assert.Empty(Directory.GetFiles("بيانات/1/الوارد"));
        Assert.False(main.IsDisposed);
    }

    [Fact]
    public void Send_delivers_the_message_and_keeps_a_copy_and_a_bad_address_keeps_the_window()
    {
        Ui.NewFolder("ملحق.txt");
        Account(1, "أحمد", "user@example.test");
        var main = Start(out _);
        List<string> errors = null;
        bool keptOpen = false;
        Press(main, 2, form =>
        {
            var attachments = Ui.Get<ComboBox>(form, "خيارات1");
            // Delete on an empty attachment list must keep it empty and hidden.
            Ui.Key(form, "خيارات1_KeyDown", Keys.Delete);
            Assert.Empty(attachments.Items);
            Assert.False(attachments.Visible);
            // This attach call gets no dialog handler and must add nothing; the next one picks two
            // files through Pick.
            Ui.Run(() => Ui.Call(form, "زر3_Click"));
            Assert.Empty(attachments.Items);
            Ui.Run(() => Ui.Call(form, "زر3_Click"), Pick("أ.txt", "ب.txt"));
            Assert.Equal(2, attachments.Items.Count);
            // An invalid recipient must give one error, keep the compose window open and write no
            // copy; the same window then sends to a valid address.
            Type(form, "جهة2", "not an address");
            Type(form, "عنوان2", "سلام");
            Type(form, "نص2", "نص مرسل");
            errors = Ui.Run(() => Ui.Call(form, "زر1_Click"));
            keptOpen = !form.IsDisposed;
            Assert.Empty(Directory.GetFiles("بيانات/1/الصادر"));
            Type(form, "جهة2", "friend@example.test");
            Ui.Call(form, "زر1_Click");
        });
        Assert.Single(errors);
        Assert.True(keptOpen);
        MimeMessage sent = servers.Delivered().Single();
        Assert.Equal("friend@example.test", sent.To.Mailboxes.Single().Address);
        Assert.Equal("user@example.test", sent.From.Mailboxes.Single().Address);
        Assert.Equal("سلام", sent.Subject);
        Assert.Contains("نص مرسل", sent.TextBody);
        Assert.Equal(new[] { "أ.txt", "ب.txt" }, sent.Attachments.Select(part => part.ContentDisposition.FileName));
        // The kept copy is a subject line, a recipient line, a line holding one space and then the
        // body, with CRLF and no trailing newline.
        string copy = File.ReadAllText(Directory.GetFiles("بيانات/1/الصادر").Single());
        Assert.Equal("العنوان: سلام\r\nجهة الإتصال: friend@example.test\r\n \r\nنص مرسل", copy);
        Assert.Equal("صندوق الصادر 1", List(main).Items[4]);
    }

    [Fact]
    public void Browse_moves_a_message_to_the_trash_unless_it_holds_the_name_deletes_for_good_there_or_by_shift_d_and_an_empty_box_closes()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        Stored("الوارد", "1", "أول", "ملف.txt");
        Stored("الوارد", "2", "ثان");
        var main = Start(out _);
        string[] listed = null;
        Press(main, 3, form =>
        {
            var messages = Ui.Get<ComboBox>(form, "رسائلي");
            listed = messages.Items.Cast<string>().OrderBy(item => item).ToArray();
            // The first stored message has an attachment, so moving it to the trash must move its
            // folder too.
            messages.SelectedIndex = messages.Items.IndexOf("غيرمقروء عنوان: أول المرسل: sender@example.test");
            Ui.Run(() => Ui.Key(form, "رسائلي_KeyDown", Keys.Delete), answer: DialogResult.Yes);
            messages.SelectedIndex = 0;
            // After the move, index 0 is the remaining message; Shift+D with Yes deletes it for
            // good, leaving the inbox empty so its window closes.
            Ui.Run(() => Ui.Key(form, "رسائلي_KeyDown", Keys.D | Keys.Shift), answer: DialogResult.Yes);
        });
        Assert.Equal(new[] { "غيرمقروء عنوان: أول المرسل: sender@example.test", "غيرمقروء عنوان: ثان المرسل: sender@example.test" }, listed);
        Assert.Empty(Directory.GetFileSystemEntries("بيانات/1/الوارد"));
        Assert.True(File.Exists("بيانات/1/المهملات/1.م"));
        Assert.True(File.Exists("بيانات/1/المهملات/1/1/ملف.txt"));
        Assert.Single(Directory.GetFiles("بيانات/1/المهملات"));
        var opened = new List<Form>();
        // Item 4, the empty outbox, must open no window and leave focus on the main list.
        Press(main, 4, opened.Add);
        Assert.Empty(opened);
        Assert.True(List(main).Focused);
        Assert.Equal("صندوق المهملات 1", List(main).Items[6]);
        // A new inbox message named 1 clashes with the 1.م already in the trash.
        Stored("الوارد", "1", "ثالث");
        List<string> refused = null;
        Press(main, 3, form =>
        {
            refused = Ui.Run(() => Ui.Key(form, "رسائلي_KeyDown", Keys.Delete), answer: DialogResult.Yes);
            form.Close();
        });
        // Delete of the clashing message shows two texts and leaves it in the inbox; the box is
        // not empty, so the handler closes the window itself.
        Assert.Equal(2, refused.Count);
        Assert.True(File.Exists("بيانات/1/الوارد/1.م"));
        Press(main, 6, form =>
        {
            // Delete inside the trash removes the message and its attachment folder for good.
            Ui.Run(() => Ui.Key(form, "رسائلي_KeyDown", Keys.Delete), answer: DialogResult.Yes);
            form.Close();
        });
        Assert.Empty(Directory.GetFileSystemEntries("بيانات/1/المهملات"));
    }

    /// <summary>Enter on the first message of the inbox; the message window goes to onMessage.</summary>
    private static void Read(mail.mail main, Action<Form> onMessage)
    {
        // Item 3 opens the inbox list and Enter opens its first message; each window is closed by
        // the handler once used.
        Press(main, 3, list =>
        {
            Ui.Run(() => Ui.Key(list, "رسائلي_KeyDown", Keys.Return), message =>
            {
                onMessage(message);
                message.Close();
            });
            list.Close();
        });
    }

    [Fact]
    public void Read_shows_the_message_and_removes_the_unread_marker()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        string file = Stored("الوارد", "1", "أول");
        var main = Start(out _);
        string shown = null;
        bool attachments = true;
        Read(main, message =>
        {
            shown = Ui.Get<TextBox>(message, "محتوىالرسالة").Text;
            // Available is false when the attachment menu item is hidden, as it must be for a
            // message without attachments.
            attachments = Ui.Get<ToolStripMenuItem>(message, "مرفق1").Available;
        });
        Assert.Contains("النص أول", shown);
        Assert.False(attachments);
        // Reading rewrites the file without the leading unread marker and its space; every other
        // character stays the same.
        Assert.Equal("عنوان: أول\r\nالمرسل: sender@example.test\r\nالزمن: \r\n\r\n\r\nالنص أول\r\n", File.ReadAllText(file));
    }

    [Fact]
    public void Save_attachments_copies_the_chosen_file_and_refuses_an_existing_target()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        Stored("الوارد", "1", "أول", "ملف.txt");
        string target = Directory.CreateDirectory("هدف").FullName;
        // An old file of the same name in the target folder makes the first save be refused.
        File.WriteAllText(target + "/ملف.txt", "قديم");
        var main = Start(out _);
        bool shown = false, empty = false;
        string[] listed = null;
        List<string> refused = null, saved = null;
        Read(main, message =>
        {
            shown = Ui.Get<ToolStripMenuItem>(message, "مرفق1").Available;
            Ui.Run(() => Ui.Call(message, "مرفق1_Click"), attachments =>
            {
                listed = Ui.Get<ComboBox>(attachments, "مرفق").Items.Cast<string>().ToArray();
                Type(attachments, "مجلدي1", target);
                // One text is expected for the refused save; after the old file goes, the second
                // save shows none and copies the attachment's content.
                refused = Ui.Run(() => Ui.Call(attachments, "زر2_Click"));
                File.Delete(target + "/ملف.txt");
                saved = Ui.Run(() => Ui.Call(attachments, "زر2_Click"));
            });
            // With the stored attachment gone, the attachment window is expected to list nothing
            // when opened again.
            File.Delete("بيانات/1/الوارد/1/1/ملف.txt");
            Ui.Run(() => Ui.Call(message, "مرفق1_Click"), attachments =>
            {
                empty = Ui.Get<ComboBox>(attachments, "مرفق").Items.Count == 0;
                attachments.Close();
            });
        });
        Assert.True(shown);
        Assert.Equal(new[] { "ملف.txt" }, listed);
        Assert.Single(refused);
        Assert.Empty(saved);
        Assert.Equal("مرفق", File.ReadAllText(target + "/ملف.txt"));
        Assert.True(empty);
    }

    [Fact]
    public void Reply_fills_in_the_sender_and_subject_and_sends_to_the_sender()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        Stored("الوارد", "1", "تحية");
        var main = Start(out _);
        string to = null, subject = null;
        // Reply must fill recipient and subject from the stored message and send to its sender,
        // keeping a copy.
        Read(main, message => Ui.Run(() => Ui.Call(message, "رد1_Click"), reply =>
        {
            to = Ui.Get<Control>(reply, "جهة2").Text;
            subject = Ui.Get<Control>(reply, "عنوان2").Text;
            Type(reply, "نص2", "شكرا");
            Ui.Call(reply, "زر1_Click");
        }));
        Assert.Equal("sender@example.test", to);
        Assert.Equal("تحية", subject);
        MimeMessage sent = servers.Delivered().Single();
        Assert.Equal("sender@example.test", sent.To.Mailboxes.Single().Address);
        Assert.Equal("تحية", sent.Subject);
        Assert.StartsWith("العنوان: تحية\r\nجهة الإتصال: sender@example.test", File.ReadAllText(Directory.GetFiles("بيانات/1/الصادر").Single()));
    }

    [Fact]
    public void Forward_fills_in_the_subject_and_text_and_sends_to_a_typed_address()
    {
        Ui.NewFolder();
        Account(1, "أحمد", "user@example.test");
        Stored("الوارد", "1", "تحية");
        var main = Start(out _);
        string to = null, subject = null, text = null;
        Read(main, message => Ui.Run(() => Ui.Call(message, "تحويل1_Click"), forward =>
        {
            to = Ui.Get<Control>(forward, "جهة2").Text;
            subject = Ui.Get<Control>(forward, "عنوان2").Text;
            text = Ui.Get<Control>(forward, "نص2").Text;
            Type(forward, "جهة2", "friend@example.test");
            Ui.Call(forward, "زر1_Click");
        }));
        // Forward leaves the recipient empty and carries the stored body into the new text.
        Assert.Equal("", to);
        Assert.Equal("تحية", subject);
        Assert.Contains("النص تحية", text);
        MimeMessage sent = servers.Delivered().Single();
        Assert.Equal("friend@example.test", sent.To.Mailboxes.Single().Address);
        Assert.Contains("النص تحية", sent.TextBody);
    }

    [Fact]
    public void Exit_saves_the_account_number_and_the_next_start_receives_into_its_inbox()
    {
        Ui.NewFolder();
        // Account 1's login is not on the server, so a message received at the next start shows
        // that account 2 was used.
        Account(1, "أحمد", "other@example.test");
        Account(2, "سارة", "user@example.test");
        var main = Start(out _);
        mail.mail.رقمالحساب = 2;
        Press(main, 7);
        Assert.True(main.IsDisposed);
        // Exit writes the current account number, alone, into بيانات/setting.ini.
        Assert.Equal("2", File.ReadAllText("بيانات/setting.ini"));
        servers.Deliver(Message("تحية", "نص"));
        // The second start receives at once and shows the new-message text without any press.
        main = Start(out var messages);
        Assert.Equal(new[] { "الرسائل الجديدة 1 رسالة" }, messages);
        Assert.Single(Directory.GetFiles("بيانات/2/الوارد", "*.م"));
        Assert.Equal(new[] { "سارة", "صندوق الوارد 1" }, new[] { List(main).Items[0], List(main).Items[3] });
    }

    [Fact]
    public void Start_with_a_file_opens_compose_with_it_attached()
    {
        Ui.NewFolder();
        string file = Path.GetFullPath("ملحق.txt");
        File.WriteAllText(file, "محتوى");
        // The file path is the only argument after the program name; the compose window is
        // expected to open at start with it attached.
        Ui.CommandLine("mail.exe", file);
        Account(1, "أحمد", "user@example.test");
        // setting.ini names account 1 as current, as Exit would leave it.
        File.WriteAllText("بيانات/setting.ini", "1");
        string[] attached = null;
        Start(out _, compose =>
        {
            attached = Ui.Get<ComboBox>(compose, "خيارات1").Items.Cast<string>().ToArray();
            Type(compose, "جهة2", "friend@example.test");
            Ui.Call(compose, "زر1_Click");
        });
        Assert.Equal(new[] { file }, attached);
        Assert.Equal("ملحق.txt", servers.Delivered().Single().Attachments.Single().ContentDisposition.FileName);
    }
}
