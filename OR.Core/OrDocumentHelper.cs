using System;
using System.Diagnostics;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Word;


namespace OR.Core {
  /// <summary>
  /// Saves Word and Excel documents and can open them afterwards with the shell's default program
  /// for the file type.
  /// </summary>
  public static class OrDocumentHelper {

    static string ResolveAuthor() {
      return Environment.UserName;
    }

    public static void ShowDocument(string documentPath) {
      // Starting a file path opens it in the associated application, so this needs a registered
      // handler for the extension. Mono on Unix cannot start a document itself, so there the
      // desktop's opener (xdg-open) is handed the file.
      if (Environment.OSVersion.Platform == PlatformID.Unix) {
        Process.Start(new ProcessStartInfo("xdg-open", "\"" + documentPath + "\"") { UseShellExecute = false });
      } else {
        Process.Start(documentPath);
      }
    }

    #region properties

    public static void AssignDocumentProperties(Document doc) {
      // The author is set to the Windows login name of the current user.
      doc.DocumentProperties.Author = ResolveAuthor();
    }

    public static void AssignDocumentProperties(Workbook wb) {
      wb.DocumentProperties.Author = ResolveAuthor();
    }

    #endregion properties

    #region save document and show document when complete
    public static void SaveDocument(Document doc, string path, bool showDocument) {
      doc.Save(path);

      if (showDocument) {
        ShowDocument(path);
      }
    }

    public static void SaveDocument(Workbook workbook, string path, bool showWorkbook) {
      workbook.Save(path);

      if (showWorkbook) {
        ShowDocument(path);
      }
    }
    #endregion save document and show document when complete
  }
}
