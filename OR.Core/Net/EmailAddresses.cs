namespace OR.Core.Net
{
  /// <summary>
  /// The sender's addresses for a message. From and ReplyTo hold one address each; Cc and Bcc may
  /// hold comma-separated lists. Blank ReplyTo, Cc and Bcc are left out.
  /// </summary>
  public class EmailAddresses
  {
    public string From { get; set; }
    public string ReplyTo { get; set; }
    public string Cc { get; set; }
    public string Bcc { get; set; }
  }
}
