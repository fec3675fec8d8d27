/*
 * Tests the OR.Core helpers: reading Excel cells, zipping folders and files, protecting text,
 * sending mail and uploading by FTP to local Python servers, saving workbooks and Word documents,
 * and the money, enum, value-object and grid helpers. Each test builds its input in a new
 * temporary folder from NewFolder, so no two tests read or write the same files. The mail and FTP
 * tests first pick a free loopback port. They then start a server process with StartServer and
 * stop it in a finally block before asserting on what the server stored. The grid tests bind three
 * GridItem rows through BoundGrid and inspect the grid after showing its form.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Word;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Ionic.Zip;
using OR.Core;
using OR.Core.ModelConverters;
using OR.Core.Net;
using OR.Core.Views;
using Xunit;

namespace OR.Tests
{
  public class CoreTests
  {
    static string NewFolder()
    {
      // The GUID in "N" format is 32 hex digits with no dashes, so every call gives a new folder
      // name and repeated runs never collide.
      var path = Path.Combine(Path.GetTempPath(), "or-core-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(path);
      return path;
    }

    #region Excel

    /// <summary>
    /// Writes cells A1 to F1 with ClosedXML and reads them back through Excel; G1 is never written,
    /// so it tests what each reader returns for a blank cell.
    /// </summary>
    [Fact]
    public void Excel_ReadsTextNumberDateAndBlankCells()
    {
      var path = Path.Combine(NewFolder(), "coins.xlsx");
      using (var book = new XLWorkbook())
      {
        var sheet = book.AddWorksheet("Coins");
        // Leading and trailing spaces are written so the read-back shows that CellToString trims
        // them.
        sheet.Cell("A1").Value = "  Morgan dollar ";
        sheet.Cell("B1").Value = 12.5;
        sheet.Cell("C1").Value = 1921;
        sheet.Cell("D1").Value = new DateTime(1921, 3, 4);
        // The same date stored as text rather than as a date value, to show CellToDate also parses
        // strings.
        sheet.Cell("E1").Value = "1921-03-04";
        // Whitespace only: CellToString treats it as blank and returns the given default.
        sheet.Cell("F1").Value = "   ";
        book.SaveAs(path);
      }

      // Sheet names match ignoring case.
      var cells = Excel.GetWorksheet(path, "COINS").Rows[0].Cells;

      Assert.Equal("Morgan dollar", Excel.CellToString(cells[Excel.A]));
      Assert.Equal(12.5m, Excel.CellToDecimal(cells[Excel.B]));
      Assert.Equal(1921, Excel.CellToInt32(cells[Excel.C]));
      Assert.Equal(new DateTime(1921, 3, 4), Excel.CellToDate(cells[Excel.D]));
      Assert.Equal(new DateTime(1921, 3, 4), Excel.CellToDate(cells[Excel.E]));
      Assert.Equal("none", Excel.CellToString(cells[Excel.F], "none"));
      // Column G has no value, so each reader falls back: the string and int readers to the given
      // default, the decimal and date readers to null.
      Assert.Equal("none", Excel.CellToString(cells[Excel.G], "none"));
      Assert.Null(Excel.CellToDecimal(cells[Excel.G]));
      Assert.Equal(7, Excel.CellToInt32(cells[Excel.G], 7));
      Assert.Null(Excel.CellToDate(cells[Excel.G]));
    }

    /// <summary>
    /// A sheet name that matches no sheet, even ignoring case, throws InvalidOperationException
    /// rather than returning null.
    /// </summary>
    [Fact]
    public void Excel_GetWorksheet_UnknownNameThrows()
    {
      var path = Path.Combine(NewFolder(), "coins.xlsx");
      using (var book = new XLWorkbook())
      {
        book.AddWorksheet("Coins");
        book.SaveAs(path);
      }

      Assert.Throws<InvalidOperationException>(() => Excel.GetWorksheet(path, "Tokens"));
    }

    #endregion

    #region Compression

    /// <summary>
    /// A folder source keeps its own name as a prefix on each entry, and nested files keep their
    /// relative path; EndsWith allows for anything above collection/.
    /// </summary>
    [Fact]
    public void Compression_CompressesFolderWithSubfolders()
    {
      var root = NewFolder();
      var source = Path.Combine(root, "collection");
      Directory.CreateDirectory(Path.Combine(source, "images"));
      File.WriteAllText(Path.Combine(source, "coins.txt"), "Morgan dollar");
      File.WriteAllText(Path.Combine(source, "images", "front.txt"), "front");
      var target = Path.Combine(root, "backup.zip");

      // Argument order is target archive first, then source path.
      OR.Core.Compression.Compression.CreateCompressedFile(target, source);

      using (var zip = ZipFile.Read(target))
      {
        var coins = zip.Entries.Single(e => e.FileName.EndsWith("collection/coins.txt"));
        var front = zip.Entries.Single(e => e.FileName.EndsWith("collection/images/front.txt"));
        Assert.Equal("Morgan dollar", ReadEntry(coins));
        Assert.Equal("front", ReadEntry(front));
      }
    }

    /// <summary>
    /// A single-file source lands at the root of the archive under its bare file name, unlike a
    /// folder source, whose entries begin with the folder name.
    /// </summary>
    [Fact]
    public void Compression_PutsSingleFileAtArchiveRoot()
    {
      var root = NewFolder();
      var source = Path.Combine(root, "OR.Collection.db");
      File.WriteAllText(source, "database");
      var target = Path.Combine(root, "backup.zip");

      OR.Core.Compression.Compression.CreateCompressedFile(target, source);

      using (var zip = ZipFile.Read(target))
      {
        var entry = zip.Entries.Single();
        Assert.Equal("OR.Collection.db", entry.FileName);
        Assert.Equal("database", ReadEntry(entry));
      }
    }

    /// <summary>
    /// A missing source throws FileNotFoundException before the zip is created, so no empty or
    /// partial archive is left behind.
    /// </summary>
    [Fact]
    public void Compression_MissingSourceThrowsAndWritesNothing()
    {
      var root = NewFolder();
      var target = Path.Combine(root, "backup.zip");

      Assert.Throws<FileNotFoundException>(() => OR.Core.Compression.Compression.CreateCompressedFile(target, Path.Combine(root, "missing")));
      Assert.False(File.Exists(target));
    }

    /// <summary>
    /// Extracts an entry into memory and decodes it as UTF-8, which matches File.WriteAllText's
    /// default encoding without a byte order mark, so the text compares exactly.
    /// </summary>
    static string ReadEntry(ZipEntry entry)
    {
      using (var stream = new MemoryStream())
      {
        entry.Extract(stream);
        return Encoding.UTF8.GetString(stream.ToArray());
      }
    }

    #endregion

    #region Cryptography

    /// <summary>
    /// Protect must change the text and Unprotect must restore it; the empty string stays empty and
    /// null passes through Unprotect as null.
    /// </summary>
    [Fact]
    public void Cryptography_ProtectThenUnprotectGivesTheText()
    {
      var protectedText = Cryptography.Protect("smtp password");

      Assert.NotEqual("smtp password", protectedText);
      Assert.Equal("smtp password", Cryptography.Unprotect(protectedText));
      Assert.Equal("", Cryptography.Protect(""));
      Assert.Null(Cryptography.Unprotect(null));
    }

    #endregion

    #region Email and Ftp

    static int FreePort()
    {
      // Binding to port 0 lets the OS pick an unused port; the listener is stopped at once so the
      // server can bind the same port.
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint)listener.LocalEndpoint).Port;
      listener.Stop();
      return port;
    }

    // Starts a Python server from Debian's packages and waits until it accepts connections.
    static Process StartServer(int port, string arguments)
    {
      // Output and error are redirected and drained by empty handlers so the server cannot fill
      // its pipe buffers and stall.
      var server = Process.Start(new ProcessStartInfo("/usr/bin/python3", arguments)
      {
        UseShellExecute = false,
        RedirectStandardOutput = true,
        RedirectStandardError = true
      });
      server.OutputDataReceived += (s, e) => { };
      server.ErrorDataReceived += (s, e) => { };
      server.BeginOutputReadLine();
      server.BeginErrorReadLine();
      // Polls up to 100 times, 100 ms apart (about 10 seconds), until a TCP connect succeeds; the
      // using block closes the probe connection at once.
      for (int i = 0; i < 100; i++)
      {
        try
        {
          using (new TcpClient("127.0.0.1", port))
            return server;
        }
        catch (SocketException)
        {
          Thread.Sleep(100);
        }
      }
      // On timeout the process is killed before throwing so it does not outlive the test.
      server.Kill();
      throw new TimeoutException("server did not start: " + arguments);
    }

    static void StopServer(Process server)
    {
      // Kill is called only while the process runs; WaitForExit then lets the server release its
      // port and files before the next test.
      if (!server.HasExited)
        server.Kill();
      server.WaitForExit();
      server.Dispose();
    }

    static string WaitForSingleFile(string folder)
    {
      // Waits up to 50 × 100 ms for the folder to exist and hold a file; Single then fails the
      // test if the server wrote more than one.
      for (int i = 0; i < 50 && (!Directory.Exists(folder) || Directory.GetFiles(folder).Length == 0); i++)
        Thread.Sleep(100);
      return Directory.GetFiles(folder).Single();
    }

    // The decoded body of the MIME part whose headers contain the marker.
    static string MimePart(string message, string marker)
    {
      // The boundary is the text after boundary= in the top-level multipart/mixed header, trimmed
      // and unquoted: boundary="xyz" gives xyz.
      string boundary = message.Split('\n').First(l => l.StartsWith("Content-Type: multipart/mixed"))
        .Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim().Trim('"');
      // CRLF line ends become LF so that the blank line between a part's headers and body is two
      // newlines; the first part containing the marker is chosen.
      string part = message.Replace("\r\n", "\n").Split(new[] { "--" + boundary }, StringSplitOptions.None)
        .First(p => p.Contains(marker));
      // The body starts after the first blank line that follows the marker and is decoded as
      // base64.
      string body = part.Substring(part.IndexOf("\n\n", part.IndexOf(marker)) + 2).Trim();
      // A leading byte order mark is stripped so the text compares with the plain string.
      return Encoding.UTF8.GetString(Convert.FromBase64String(body)).TrimStart('\uFEFF');
    }

    /// <summary>
    /// aiosmtpd's Mailbox handler stores each received message as a file in the maildir's new
    /// subfolder, which the test then reads.
    /// </summary>
    [Fact]
    public void Email_Send_IsReceivedBySmtpServer()
    {
      var root = NewFolder();
      var mailbox = Path.Combine(root, "mailbox");
      var attachment = Path.Combine(root, "collection.txt");
      File.WriteAllText(attachment, "Morgan dollar, 1921");
      int port = FreePort();

      var server = StartServer(port, "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox " + mailbox);
      string message;
      try
      {
        // Cc is one comma-separated string and must reach the server as two separate recipients.
        Email.Send(new SmtpConnection { Host = "127.0.0.1", Port = port, Login = "collector", Password = "secret" },
          DeliveryNotificationOptions.None,
          new EmailAddresses { From = "collector@example.com", ReplyTo = "reply@example.com", Cc = "one@example.com, two@example.com", Bcc = "hidden@example.com" },
          "friend@example.com", "My collection", "Here is my collection.", false, attachment);
        message = File.ReadAllText(WaitForSingleFile(Path.Combine(mailbox, "new")));
      }
      finally
      {
        StopServer(server);
      }

      Assert.Contains("From: collector@example.com", message);
      Assert.Contains("To: friend@example.com", message);
      Assert.Contains("Reply-To: reply@example.com", message);
      Assert.Contains("Cc: one@example.com, two@example.com", message);
      Assert.Contains("Subject: My collection", message);
      // Bcc must not appear as a header yet must still get the mail; aiosmtpd lists the envelope
      // recipients in X-RcptTo, and all four must be there.
      Assert.DoesNotContain("Bcc:", message);
      Assert.Contains("X-RcptTo: friend@example.com, one@example.com, two@example.com, hidden@example.com", message);
      Assert.Equal("Here is my collection.", MimePart(message, "text/plain; charset=utf-8"));
      Assert.Equal("Morgan dollar, 1921", MimePart(message, "filename=collection.txt"));
    }

    /// <summary>
    /// Uploads 5000 bytes through pyftpdlib, whose -w flag grants write access, and checks both the
    /// stored bytes and the progress the worker reports.
    /// </summary>
    [Fact]
    public void Ftp_UploadFile_IsStoredByFtpServerAndReportsCompletion()
    {
      var root = NewFolder();
      var served = Path.Combine(root, "served");
      Directory.CreateDirectory(served);
      var source = Path.Combine(root, "backup.zip");
      // (byte)i wraps, so the content cycles through 0 to 255 about 19.5 times (5000 / 256).
      var content = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
      File.WriteAllBytes(source, content);
      int port = FreePort();

      var reports = new ConcurrentQueue<string>();
      // With no synchronization context, progress events can arrive on pool threads, so they are
      // collected in a concurrent queue.
      var worker = new BackgroundWorker { WorkerReportsProgress = true };
      worker.ProgressChanged += (s, e) => reports.Enqueue(e.ProgressPercentage + " " + e.UserState);

      var server = StartServer(port, "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + served + " -u collector -P secret");
      try
      {
        Ftp.UploadFile(new FtpConnection { Host = "127.0.0.1:" + port, Login = "collector", Password = "secret" }, source, "backup.zip", worker);
        Assert.Equal(content, File.ReadAllBytes(WaitForSingleFile(served)));
      }
      finally
      {
        StopServer(server);
      }

      // Progress events may still be in flight after UploadFile returns, so the test waits up to 5
      // seconds for the final report.
      for (int i = 0; i < 50 && !reports.Contains("100 Transfer complete"); i++)
        Thread.Sleep(100);
      Assert.Contains("0 Beginning transfer...", reports);
      Assert.Contains("100 Transfer complete", reports);
    }

    #endregion

    #region OrDocumentHelper

    /// <summary>
    /// Saves an Infragistics workbook, then reads it with ClosedXML to check the cell and that
    /// AssignDocumentProperties set the author to the current user.
    /// </summary>
    [Fact]
    public void OrDocumentHelper_SaveDocument_WritesWorkbook()
    {
      var path = Path.Combine(NewFolder(), "collection.xlsx");
      var workbook = new Workbook();
      workbook.Worksheets.Add("Coins").Rows[0].Cells[0].Value = "Morgan dollar";
      OrDocumentHelper.AssignDocumentProperties(workbook);

      OrDocumentHelper.SaveDocument(workbook, path, false);

      using (var book = new XLWorkbook(path))
      {
        Assert.Equal("Morgan dollar", book.Worksheet("Coins").Cell("A1").GetString());
        Assert.Equal(Environment.UserName, book.Properties.Author);
      }
    }

    /// <summary>
    /// The Word file is opened with the Open XML SDK; only the main part and the creator property
    /// are checked.
    /// </summary>
    [Fact]
    public void OrDocumentHelper_SaveDocument_WritesDocument()
    {
      var path = Path.Combine(NewFolder(), "collection.docx");
      var document = new Document();
      OrDocumentHelper.AssignDocumentProperties(document);

      OrDocumentHelper.SaveDocument(document, path, false);

      using (var word = WordprocessingDocument.Open(path, false))
      {
        Assert.NotNull(word.MainDocumentPart);
        Assert.Equal(Environment.UserName, word.PackageProperties.Creator);
      }
    }

    #endregion

    #region Money in editors and grids

    /// <summary>
    /// Runs one conversion through a new MoneyEditorDataFilter and returns both the result and
    /// whether the filter marked the args handled.
    /// </summary>
    static object Filter(object value, ConversionDirection direction, out bool handled)
    {
      var args = new EditorDataFilterConvertArgs(value, direction);
      var result = new MoneyEditorDataFilter().Convert(args);
      handled = args.Handled;
      return result;
    }

    [Fact]
    public void MoneyEditorDataFilter_ConvertsAllFourDirections()
    {
      bool handled;

      // Owner to editor wraps the decimal 12.5 in a Money; editor to owner unwraps it again.
      var money = Filter(12.5m, ConversionDirection.OwnerToEditor, out handled);
      Assert.True(handled);
      Assert.Equal(12.5m, Assert.IsType<Money>(money).Amount);

      Assert.Equal(12.5m, Filter(money, ConversionDirection.EditorToOwner, out handled));
      Assert.True(handled);

      // The Money loaded from the owner shows as money as well.
      Assert.Equal(new Money(12.5m).ToString(), Filter(money, ConversionDirection.EditorToDisplay, out handled));
      Assert.True(handled);

      // A plain decimal reaching the display direction is formatted the same way as a Money of the
      // same amount.
      var display = Filter(12.5m, ConversionDirection.EditorToDisplay, out handled);
      Assert.True(handled);
      Assert.Equal(new Money(12.5m).ToString(), display);

      // The display text reads back as the amount.
      Assert.Equal(12.5m, Filter(display, ConversionDirection.DisplayToEditor, out handled));
      Assert.True(handled);
    }

    [Fact]
    public void MoneyEditorDataFilter_LeavesUnconvertibleValuesUnhandled()
    {
      bool handled;

      // Text that is not a number comes back unchanged with Handled false, in both directions that
      // parse input.
      Assert.Equal("abc", Filter("abc", ConversionDirection.DisplayToEditor, out handled));
      Assert.False(handled);
      Assert.Equal("abc", Filter("abc", ConversionDirection.EditorToOwner, out handled));
      Assert.False(handled);
    }

    [Fact]
    public void GetEnumDescription_GivesTheNameOfAFlagsCombination()
    {
      // A flags combination reads as Enum.ToString gives it: the member names joined by comma and
      // space.
      Assert.Equal("Top, Left", (AnchorStyles.Top | AnchorStyles.Left).GetEnumDescription());
    }

    /// <summary>
    /// The unit lives in the base class and the amount in the derived one, so ValueObject equality
    /// must read fields across the hierarchy.
    /// </summary>
    public abstract class Measure<T> : ValueObject<T> where T : Measure<T>
    {
      private readonly string _unit;
      protected Measure(string unit) { _unit = unit; }
    }

    public sealed class Length : Measure<Length>
    {
      private readonly decimal _amount;
      public Length(decimal amount, string unit) : base(unit) { _amount = amount; }
    }

    [Fact]
    public void ValueObject_ComparesTheFieldsOfItsBaseClassesToo()
    {
      // The two lengths differ only in the base-class unit, so this fails if equality compares
      // only the derived class's own fields.
      Assert.NotEqual(new Length(1m, "m"), new Length(1m, "ft"));
      Assert.Equal(new Length(1m, "m"), new Length(1m, "m"));
    }

    /// <summary>
    /// Its four public properties become the grid's four columns, which the visibility test counts.
    /// </summary>
    public class GridItem
    {
      public int Id { get; set; }
      public string Description { get; set; }
      public string Variety { get; set; }
      public Money ResolvedValue { get; set; }
    }

    // Binds a grid the way the views do: the layout is set up in InitializeLayout.
    static UltraGrid BoundGrid(Form form, InitializeLayoutEventHandler initializeLayout)
    {
      var grid = new UltraGrid { Parent = form, Dock = DockStyle.Fill };
      // The handler is attached before DataSource is set, so it is in place when binding lays out
      // the columns.
      grid.InitializeLayout += initializeLayout;
      // Item 2 has no ResolvedValue, so the money column holds one null cell.
      grid.DataSource = new BindingList<GridItem>
      {
        new GridItem { Id = 1, Description = "Morgan dollar", ResolvedValue = new Money(1.25m) },
        new GridItem { Id = 2, Description = "Peace dollar" },
        new GridItem { Id = 3, Description = "Walking liberty", ResolvedValue = new Money(2.50m) }
      };
      // Showing the form creates the grid's child controls, which the tests then read.
      form.Show();
      return grid;
    }

    /// <summary>
    /// The custom summary adds 1.25 + 2.50 = 3.75 and skips item 2's null; DisplayFormat {0} shows
    /// the total as Money's own text.
    /// </summary>
    [Fact]
    public void MoneySummaryCalculator_TotalsMoneyAndSkipsEmptyCells()
    {
      using (var form = new Form())
      {
        var grid = BoundGrid(form, (s, e) =>
        {
          var summary = e.Layout.Bands[0].Summaries.Add(SummaryType.Custom, e.Layout.Bands[0].Columns["ResolvedValue"]);
          summary.CustomSummaryCalculator = new MoneySummaryCalculator();
          summary.DisplayFormat = "{0}";
        });

        // The grid's footer shows the calculator's total.
        Assert.Equal(new Money(3.75m).ToString(), grid.Controls.OfType<Label>().Single().Text);
      }
    }

    /// <summary>
    /// Every listed style must open as a resource stream, and the list must include the default and
    /// at least one other.
    /// </summary>
    [Fact]
    public void UIHelper_AvailableStyles_ListsTheEmbeddedStylesAndEachLoads()
    {
      var styles = UIHelper.AvailableStyles.ToList();

      Assert.Contains(Constants.DefaultStyle, styles);
      Assert.True(styles.Count > 1);
      foreach (var style in styles)
        using (var stream = OrResourceManager.GetInfragisticsStyleStream(style))
          Assert.NotNull(stream);
    }

    /// <summary>
    /// Applies SetColumnVisibility in a fresh grid's layout handler and returns the visible keys
    /// sorted, so column order does not matter.
    /// </summary>
    static IEnumerable<string> VisibleColumns(ColumnVisibilityMode mode, params string[] keys)
    {
      using (var form = new Form())
      {
        var grid = BoundGrid(form, (s, e) => e.Layout.Bands.SetColumnVisibility(mode, keys));
        return grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).Select(c => c.Key).OrderBy(k => k).ToList();
      }
    }

    [Fact]
    public void UIHelper_SetColumnVisibility_HideAllButAndShowAllBut()
    {
      // HideAllBut shows only the given keys; ShowAllBut hides only them, so hiding Id leaves the
      // other three.
      Assert.Equal(new[] { "Description", "ResolvedValue" }, VisibleColumns(ColumnVisibilityMode.HideAllBut, "Description", "ResolvedValue"));
      Assert.Equal(new[] { "Description", "ResolvedValue", "Variety" }, VisibleColumns(ColumnVisibilityMode.ShowAllBut, "Id"));
    }

    #endregion
  }
}
