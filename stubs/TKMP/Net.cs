// Stand-in for the POP3 client of the TKMP mail library, which no registry serves. It holds only
// the members that the mail program calls and hands the work on to MailKit.
using System.IO;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace TKMP.Net
{
    public interface IPopLogon
    {
        string User { get; }
        string Password { get; }
    }

    public class BasicPopLogon : IPopLogon
    {
        public BasicPopLogon(string user, string password)
        {
            User = user;
            Password = password;
        }

        public string User { get; }
        public string Password { get; }
    }

    public enum AuthenticationProtocols
    {
        None,
        /// <summary>TLS from the start of the connection.</summary>
        SSL
    }

    public interface IMailData
    {
        void ReadBody();
        /// <summary>The whole message as read by ReadBody.</summary>
        Stream DataStream { get; }
    }

    /// <summary>Messages stay on the server: nothing here deletes them.</summary>
    public class PopClient
    {
        private readonly Pop3Client client = new Pop3Client();
        private readonly IPopLogon logon;
        private readonly string host;
        private readonly int port;

        public PopClient(IPopLogon logon, string host, int port)
        {
            this.logon = logon;
            this.host = host;
            this.port = port;
        }

        public AuthenticationProtocols AuthenticationProtocol { get; set; }

        public IMailData[] MailDatas { get; private set; } = new IMailData[0];

        /// <summary>
        /// False when the server refuses the login; a server that cannot be reached throws.
        /// </summary>
        public bool Connect()
        {
            client.Connect(host, port, AuthenticationProtocol == AuthenticationProtocols.SSL ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            try
            {
                client.Authenticate(logon.User, logon.Password);
                return true;
            }
            catch (AuthenticationException)
            {
                return false;
            }
        }

        public IMailData[] GetMailList()
        {
            MailDatas = new IMailData[client.Count];
            for (int i = 0; i < MailDatas.Length; i++)
                MailDatas[i] = new MailData(client, i);
            return MailDatas;
        }

        public void Close()
        {
            if (client.IsConnected)
                client.Disconnect(true);
        }

        private class MailData : IMailData
        {
            private readonly Pop3Client client;
            private readonly int index;

            public MailData(Pop3Client client, int index)
            {
                this.client = client;
                this.index = index;
            }

            public Stream DataStream { get; private set; }

            public void ReadBody()
            {
                DataStream = client.GetStream(index);
            }
        }
    }
}
