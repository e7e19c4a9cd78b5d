/*
 * Runs a POP3 and an SMTP server on fixed local ports inside a fresh temporary home, so the mail
 * tests can receive and send for real. The constructor writes Dovecot's user file and
 * configuration, starts both servers and waits for their ports. Dispose stops them, and Clear,
 * Deliver and Delivered work on the Maildir files directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using MimeKit;
using Xunit;

/// <summary>
/// xUnit builds one MailServers for all classes in the "mail" collection, disposes it after the
/// last of them and runs them one at a time, so two tests never share the fixed ports at once.
/// </summary>
[CollectionDefinition("mail")]
public class MailCollection : ICollectionFixture<MailServers>
{
}

/// <summary>
/// Dovecot (POP3 on 127.0.0.1:1110) and aiosmtpd (SMTP on 127.0.0.1:2525) sharing one Maildir,
/// so what is sent can be received again. The account user@example.test has the password secret.
/// </summary>
public class MailServers : IDisposable
{
    public readonly string Maildir;
    private readonly string home = Path.Combine(Path.GetTempPath(), "mailservers-" + Guid.NewGuid().ToString("N"));
    private readonly Process smtp;

    public MailServers()
    {
        Maildir = home + "/Maildir";
        foreach (string folder in new[] { "/run", "/state", "/Maildir/new", "/Maildir/cur", "/Maildir/tmp" })
            Directory.CreateDirectory(home + folder);
        File.WriteAllText(home + "/users", "user@example.test:{PLAIN}secret\n");
        File.WriteAllText(home + "/dovecot.conf", string.Join("\n",
            "protocols = pop3", "listen = 127.0.0.1", "base_dir = " + home + "/run", "state_dir = " + home + "/state",
            "log_path = " + home + "/dovecot.log", "ssl = no", "disable_plaintext_auth = no", "auth_mechanisms = plain",
            "passdb {", "driver = passwd-file", "args = scheme=PLAIN " + home + "/users", "}",
            "userdb {", "driver = static", "args = uid=mail gid=mail home=" + home + " mail=maildir:" + Maildir, "}",
            "service pop3-login {", "inet_listener pop3 {", "address = 127.0.0.1", "port = 1110", "}", "}",
            "first_valid_uid = 8", ""));
        // The userdb maps the account to the mail user and group, so the Maildir is handed to them
        // before Dovecot reads it.
        Run("chown", "-R mail:mail " + Maildir);
        // The dovecot command returns once its master process runs in the background; readiness is
        // checked by WaitForPort below.
        Run("dovecot", "-c " + home + "/dovecot.conf");
        smtp = Process.Start("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + Maildir);
        WaitForPort(1110);
        WaitForPort(2525);
    }

    /// <summary>Empties the mailbox.</summary>
    public void Clear()
    {
        foreach (string file in Directory.GetFiles(Maildir + "/new").Concat(Directory.GetFiles(Maildir + "/cur")))
            File.Delete(file);
    }

    /// <summary>Puts a message into the mailbox, as the POP3 server will hand it out.</summary>
    public void Deliver(MimeMessage message)
    {
        // A file put straight into new under a unique name is a message Dovecot lists at the next
        // POP3 login.
        message.WriteTo(Maildir + "/new/" + Guid.NewGuid().ToString("N"));
    }

    /// <summary>The messages the SMTP server has delivered, oldest first.</summary>
    public MimeMessage[] Delivered()
    {
        return Directory.GetFiles(Maildir + "/new").OrderBy(File.GetLastWriteTimeUtc).Select(file => MimeMessage.Load(file)).ToArray();
    }

    public void Dispose()
    {
        Run("kill", File.ReadAllText(home + "/run/master.pid").Trim());
        smtp.Kill();
    }

    private static void Run(string command, string arguments)
    {
        Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false }).WaitForExit();
    }

    private static void WaitForPort(int port)
    {
        // Refused attempts 0 to 99 sleep 100 ms and retry; the 101st refusal is not caught and
        // fails the fixture after about ten seconds.
        for (int i = 0; ; i++)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return;
            }
            catch (SocketException) when (i < 100)
            {
                Thread.Sleep(100);
            }
        }
    }
}
