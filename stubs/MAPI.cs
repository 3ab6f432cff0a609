// Stand-in for Simple MAPI, the interface of the Windows mail client, which these machines lack.
// Instead of showing the mail client's compose window it writes the composed message as an
// RFC 822 .eml file into the outbox folder ($VALBEDOR_OUTBOX, default <temp>/valbeDor-outbox).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace valbeDor.Reporting
{
    class MAPI
    {
        private readonly List<string> _to = new List<string>();
        private readonly List<string> _cc = new List<string>();
        private readonly List<string> _attachments = new List<string>();

        public void AddRecipientTo(string address) { _to.Add(address.Trim()); }
        public void AddRecipientCC(string address) { _cc.Add(address.Trim()); }
        public void AddAttachment(string path) { _attachments.Add(path); }

        public void SendMailPopup(string subject, string body)
        {
            string boundary = "----=_Part_" + Guid.NewGuid().ToString("N");
            var mail = new StringBuilder();
            mail.Append("To: " + string.Join(", ", _to) + "\r\n");
            if (_cc.Count > 0)
                mail.Append("Cc: " + string.Join(", ", _cc) + "\r\n");
            mail.Append("Subject: " + subject + "\r\n");
            mail.Append("Date: " + DateTime.UtcNow.ToString("r") + "\r\n");
            mail.Append("MIME-Version: 1.0\r\n");
            mail.Append("Content-Type: multipart/mixed; boundary=\"" + boundary + "\"\r\n\r\n");
            mail.Append("--" + boundary + "\r\nContent-Type: text/plain; charset=utf-8\r\n");
            mail.Append("Content-Transfer-Encoding: 8bit\r\n\r\n" + body + "\r\n");
            foreach (string path in _attachments)
            {
                string file = Path.GetFileName(path);
                mail.Append("--" + boundary + "\r\n");
                mail.Append("Content-Type: application/octet-stream; name=\"" + file + "\"\r\n");
                mail.Append("Content-Disposition: attachment; filename=\"" + file + "\"\r\n");
                mail.Append("Content-Transfer-Encoding: base64\r\n\r\n");
                mail.Append(Convert.ToBase64String(File.ReadAllBytes(path), Base64FormattingOptions.InsertLineBreaks) + "\r\n");
            }
            mail.Append("--" + boundary + "--\r\n");

            string outbox = Environment.GetEnvironmentVariable("VALBEDOR_OUTBOX") ??
                Path.Combine(Path.GetTempPath(), "valbeDor-outbox");
            Directory.CreateDirectory(outbox);
            File.WriteAllText(Path.Combine(outbox, DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".eml"),
                mail.ToString(), new UTF8Encoding(false));
        }
    }
}
