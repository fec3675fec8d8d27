/*
 * Lets the user open an attachment after a Yes/No confirmation, and turns an attachment's bitmap
 * into a Thumbnail.
 */
using OR.Collection.Models;
using OR.Core;
using OR.Core.Views;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OR.Collection
{
    internal static class AttachmentHelper
    {
        public static void StartAttachment(Form parent, Attachment attachment)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("Are you sure you want to view file {0}?", Path.GetFileName(attachment.OriginalFileName))
                .AppendLine()
                .AppendLine()
                .AppendLine("Click Yes to view this attachment in the default viewer for this file type.")
                .AppendLine()
                .Append("Opening unknown attachments can be a security risk. Only click Yes if you recognize this file.");
            // Any answer other than Yes, including closing the dialog, returns without writing
            // anything to disk.
            if (OrMessageBox.ShowMessageBoxYesNo(parent, sb.ToString(), null) != DialogResult.Yes)
            {
                return;
            }
            // Only the file-name part of the stored name is kept, so the copy lands directly in
            // the temp folder. File.WriteAllBytes overwrites an earlier copy with the same name.
            var tempFileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(attachment.OriginalFileName));
            File.WriteAllBytes(tempFileName, attachment.Item);
            OrDocumentHelper.ShowDocument(tempFileName);
        }

        public static Thumbnail GetThumbnail(Attachment attachment, int pixelSize)
        {
            return new Thumbnail(attachment.GetBitmap(), pixelSize);
        }
    }
}
