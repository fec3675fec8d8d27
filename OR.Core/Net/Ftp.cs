/*
 * Uploads one local file to a path on an FTP host in binary mode, with five-minute timeouts and
 * the connection's credentials. The file is copied to the request stream in 1 KB chunks, and the
 * share sent so far is reported as a percentage. Both streams are closed in the finally block.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace OR.Core.Net
{
  public static class Ftp
  {
    public static void UploadFile(FtpConnection ftpConnection, string sourcePath, string targetPath, BackgroundWorker worker)
    {
      var fileInfo = new FileInfo(sourcePath);

      UIHelper.ReportProgressChanged(worker, 0, "Beginning transfer...");

      var uri = new Uri(string.Concat("ftp://", ftpConnection.Host, "/", targetPath));
      FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);

      ftpWebRequest.Credentials = new NetworkCredential(ftpConnection.Login, ftpConnection.Password);
      ftpWebRequest.Timeout = OrWebClient.FiveMinuteTimeout;
      ftpWebRequest.ReadWriteTimeout = OrWebClient.FiveMinuteTimeout;

      ftpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;
      ftpWebRequest.UseBinary = true;
      ftpWebRequest.ContentLength = fileInfo.Length;

      byte[] buffer = new byte[1024];
      FileStream fileStream = null;
      Stream requestStream = null;

      try
      {
        fileStream = fileInfo.OpenRead();
        requestStream = ftpWebRequest.GetRequestStream();

        int i = fileStream.Read(buffer, 0, buffer.Length);
        long total = 0;

        // An empty file skips the loop, so its length is never used as a divisor.
        while (i > 0)
        {
          requestStream.Write(buffer, 0, i);
          total += i;

          i = fileStream.Read(buffer, 0, buffer.Length);
          
          // Progress follows bytes sent, so a 2560-byte file reports 40, 80 and then 100.
          UIHelper.ReportProgressChanged(worker, (100 * total) / fileInfo.Length, string.Concat("Transferring ", fileInfo.Name, "..."));
        }
      }
      finally
      {
        if (requestStream != null)
        {
          requestStream.Close();
          requestStream = null;
        }
        if (fileStream != null)
        {
          fileStream.Close();
          fileStream = null;
        }

        // This is reported from the finally block, after both streams are closed.
        UIHelper.ReportProgressChanged(worker, 100, "Transfer complete");
      }
    }
  }
}
