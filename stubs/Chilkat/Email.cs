// Stand-in for the Chilkat mail library's Email, StringBuilder and JsonObject (not served here): the message is
// built as real MIME by MimeKit, quoted-printable by MimeKit's encoder, JSON by Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.Text;
using MimeKit;
using MimeKit.Encodings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Chilkat
{
    public class Email
    {
        private readonly List<MailboxAddress> to = new List<MailboxAddress>();
        private string htmlBody;

        public string FromName { get; set; }
        public string FromAddress { get; set; }
        /// <summary>
        /// From only aliases the bare address here, unlike Chilkat, where From holds the combined
        /// name-and-address form and setting it also sets FromName.
        /// </summary>
        public string From { get { return FromAddress; } set { FromAddress = value; } }
        public string ReplyTo { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public bool AddTo(string friendlyName, string emailAddress)
        {
            to.Add(new MailboxAddress(friendlyName, emailAddress));
            return true;
        }

        public void AddHtmlAlternativeBody(string html)
        {
            htmlBody = html;
        }

        public bool GetMimeSb(StringBuilder sb)
        {
            sb.Append(ToMimeMessage().ToString());
            return true;
        }

        internal MimeMessage ToMimeMessage()
        {
            var message = new MimeMessage();
            message.From.Add(new MailboxAddress(FromName, FromAddress));
            if (!String.IsNullOrEmpty(ReplyTo))
                message.ReplyTo.Add(MailboxAddress.Parse(ReplyTo));
            message.To.AddRange(to);
            message.Subject = Subject;
            message.Body = new BodyBuilder { TextBody = Body, HtmlBody = htmlBody }.ToMessageBody();
            return message;
        }
    }

    public class StringBuilder
    {
        private string text = "";

        public void Append(string value)
        {
            text += value;
        }

        public string GetAsString()
        {
            return text;
        }

        // Only the quoted-printable encoding is offered.
        public bool Encode(string encoding, string charset)
        {
            if (!String.Equals(encoding, "quoted-printable", StringComparison.OrdinalIgnoreCase))
                return false;

            byte[] input = Encoding.GetEncoding(charset).GetBytes(text);
            var encoder = new QuotedPrintableEncoder();
            var output = new byte[encoder.EstimateOutputLength(input.Length)];
            text = Encoding.ASCII.GetString(output, 0, encoder.Flush(input, 0, input.Length, output));
            return true;
        }
    }

    public class JsonObject
    {
        private readonly JObject json = new JObject();

        public bool UpdateSb(string jsonPath, StringBuilder sb)
        {
            // The path is used as one top-level key here, unlike Chilkat, which follows a dotted
            // JSON path.
            json[jsonPath] = sb.GetAsString();
            return true;
        }

        public override string ToString()
        {
            return json.ToString(Formatting.None);
        }
    }
}
