// Stand-in for the message reader of the TKMP mail library, which no registry serves. It holds
// only the members that the mail program calls and hands the parsing on to MimeKit.
using System.IO;
using System.Linq;
using MimeKit;
using TKMP.Reader.Header;

namespace TKMP.Reader
{
    public class MailReader
    {
        private readonly MimeMessage message;

        /// <summary>The caller passes false for option; the whole message is read either way.</summary>
        public MailReader(Stream stream, bool option)
        {
            message = MimeMessage.Load(stream);
            FileCollection = message.Attachments.OfType<MimePart>().Select(part => new File(part)).ToArray();
            HeaderCollection = message.Headers.Select(header => new HeaderString(header.Field, header.Value)).ToArray();
        }

        public string MainText => message.TextBody;

        public int FileCount => FileCollection.Length;

        public File[] FileCollection { get; }

        public HeaderString[] HeaderCollection { get; }
    }

    public class File
    {
        private readonly MimePart part;

        public File(MimePart part)
        {
            this.part = part;
        }

        public string FileName => part.FileName;

        /// <summary>Writes the attachment's decoded bytes as folder + FileName.</summary>
        public void FileSave(string folder)
        {
            using (Stream target = System.IO.File.Create(folder + FileName))
                part.Content.DecodeTo(target);
        }
    }
}

namespace TKMP.Reader.Header
{
    public class HeaderString
    {
        public HeaderString(string name, string data)
        {
            Name = name;
            Data = data;
        }

        public string Name { get; }

        /// <summary>The decoded value.</summary>
        public string Data { get; }
    }
}
