// Stand-in for the Infragistics control suite: Word documents, saved as .docx with their properties through DocumentFormat.OpenXml.
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Infragistics.Documents.Word
{
  public class Document
  {
    public Document()
    {
      DocumentProperties = new DocumentProperties();
    }

    public DocumentProperties DocumentProperties { get; private set; }

    public void Save(string path)
    {
      using (var package = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
      {
        package.AddMainDocumentPart().Document = new W.Document(new W.Body());
        package.PackageProperties.Creator = DocumentProperties.Author;
      }
    }
  }

  public class DocumentProperties
  {
    public string Author { get; set; }
  }
}
