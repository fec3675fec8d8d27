namespace OR.Core.Net
{
  // The `FtpConnection` class holds the FTP server (host, optionally with ":port") and its login.
  public class FtpConnection
  {
    public string Host { get; set; }
    public string Login { get; set; }
    public string Password { get; set; }
  }
}
