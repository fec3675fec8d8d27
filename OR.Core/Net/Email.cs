/*
 * Sends one email through an SMTP server with explicit login credentials. Reply-to, carbon copy,
 * blind copy and attachment are added only when their value is not blank. The message and the
 * client are both disposed after the synchronous send.
 */
using System.Net.Mail;
using System.Text;

namespace OR.Core.Net
{
	public static class Email
  {
    public static void Send(SmtpConnection smtpConnection, DeliveryNotificationOptions deliveryNotificationOptions, EmailAddresses senderAddresses, string toAddress, string subject, string body, bool isHtml, string attachmentPath)
    {
      using (var m = new MailMessage())
      {
        // From and To each take a single address, and the MailAddress constructor throws if it
        // cannot parse it.
        m.From = new MailAddress(senderAddresses.From);
        m.To.Add(new MailAddress(toAddress));
        
        if (!string.IsNullOrWhiteSpace(senderAddresses.ReplyTo))
        {
          m.ReplyToList.Add(new MailAddress(senderAddresses.ReplyTo));
        }
        if (!string.IsNullOrWhiteSpace(senderAddresses.Cc))
        {
          // This string overload accepts a comma-separated list of addresses.
          m.CC.Add(senderAddresses.Cc);
        }
        if (!string.IsNullOrWhiteSpace(senderAddresses.Bcc))
        {
          m.Bcc.Add(senderAddresses.Bcc);
        }

        if (!string.IsNullOrWhiteSpace(attachmentPath))
        {
          m.Attachments.Add(new Attachment(attachmentPath));
        }

        m.Subject = subject;
        m.Body = body;
        m.BodyEncoding = Encoding.UTF8;
        m.IsBodyHtml = isHtml;
        m.DeliveryNotificationOptions = deliveryNotificationOptions;

        using (var s = new SmtpClient(smtpConnection.Host, smtpConnection.Port))
        {
          // Default credentials are turned off so that the connection's login and password are
          // used.
          s.UseDefaultCredentials = false;
          s.Credentials = new System.Net.NetworkCredential(smtpConnection.Login, smtpConnection.Password);

          s.Send(m);
        }
      }
    }
  }
}
