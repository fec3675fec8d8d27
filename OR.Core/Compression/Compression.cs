/*
 * Builds a zip archive at the target path from files and folders, and reports progress through an
 * optional background worker. Sources are added one at a time, each reported at 0 and then 100,
 * and a missing source throws before anything is saved. A save handler is attached just before
 * Save, and it reports a percentage as each entry is written.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Ionic.Zip;
using Ionic.Zlib;

namespace OR.Core.Compression
{
  public static class Compression
  {
    public static void CreateCompressedFile(string target, string source)
    {
      var sources = new List<string>();
      sources.Add(source);

      // With flattening on, a lone file lands at the archive root.
      CreateCompressedFile(target, sources, null, true);
    }
    public static void CreateCompressedFile(string target, List<string> sources, BackgroundWorker worker, bool flattenSources)
    {
      using (var zipFile = new ZipFile())
      {
        string message;

        zipFile.CompressionLevel = CompressionLevel.Level8;

        foreach (string source in sources)
        {
          // Folders are stored in the archive under their own source path, and the 100 report
          // appends done to this message.
          message = string.Format("Adding {0}...", source);

          // Is the source a directory?...
          if (Directory.Exists(source))
          {
            // Report progress.
            UIHelper.ReportProgressChanged(worker, 0, message);

            // ...yes, add the directory recursively.
            zipFile.AddDirectory(source, source);

            // Report progress.
            UIHelper.ReportProgressChanged(worker, 100, message += "done");
          }
          // Else, is the source a file?...
          else if (File.Exists(source))
          {
            // Report progress.
            UIHelper.ReportProgressChanged(worker, 0, message);

            // ...yes, flatten or add the file...
            if (flattenSources)
            {
              // An empty directory path stores the file at the archive root.
              zipFile.AddFile(source, string.Empty);
            }
            else
            {
              // Otherwise the entry keeps the file's directory path.
              zipFile.AddFile(source, Path.GetDirectoryName(source));
            }

            // Report progress.
            UIHelper.ReportProgressChanged(worker, 100, message += "done");
          }
          // ...else, the source is neither a directory or file...
          else
          {
            // ... throw an exception.
            throw new FileNotFoundException("Missing File or Folder", source);
          }
        }

        // Wire-up the save progress.
        zipFile.SaveProgress += (sender, e) =>
        {
          if (e.EventType == ZipProgressEventType.Saving_BeforeWriteEntry)
          {
            // Folder entries show their full archive path, while file entries show only the file
            // name.
            string name = e.CurrentEntry.IsDirectory ? e.CurrentEntry.FileName + " folder" : Path.GetFileName(e.CurrentEntry.FileName);

            message = string.Format("Backing up {0}...", name);

            // This is an integer percentage of entries written, so 3 of 12 saved gives 25.
            UIHelper.ReportProgressChanged(worker, (100 * e.EntriesSaved) / e.EntriesTotal, message);
          }
        };
        zipFile.Save(target);
      }
    }
  }
}
