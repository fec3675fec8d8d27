namespace OR.Core.Net
{
  // The `SmtpConnection` class holds the mail server and the login used to send e-mail.
  public class SmtpConnection
  {
    public string Host { get; set; }
    public int Port { get; set; }
    public string Login { get; set; }
    public string Password { get; set; }
  }
}
