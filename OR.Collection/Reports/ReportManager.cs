using System.Linq;
using Infragistics.Documents.Excel;
using OR.Collection.Models;
using OR.Core;

namespace OR.Collection.Reports
{
    /// <summary>
    /// Writes the collection to a spreadsheet that the spreadsheet import (NewDatabaseExcel) can
    /// read back.
    /// </summary>
    internal static class ReportManager
    {
        /// <summary>
        /// The headings are the field names the import offers, so each column pairs with the
        /// field of the same name.
        /// </summary>
        private static readonly string[] Headings = { "Year", "Mint", "Denomination", "Description", "Variety", "Acquired on", "Acquired from", "Cost", "Value", "Grade", "Graded on", "Graded by", "Serial#", "Tags", "Notes" };

        public static void SaveToExcel(string fileName)
        {
            var workbook = new Workbook();
            OrDocumentHelper.AssignDocumentProperties(workbook);
            var worksheet = workbook.Worksheets.Add("Collection");
            for (int column = 0; column < Headings.Length; column++)
            {
                worksheet.Rows[0].Cells[column].Value = Headings[column];
            }

            using (var work = Context.CreateUnitOfWork())
            {
                // Row 0 holds the headings, so coins start at row 1. Names stand in for ids, and
                // tags are joined with commas as the import splits them.
                int rowIndex = 1;
                foreach (var asset in work.Assets.OrderBy(a => a.Description).ToList())
                {
                    var cells = worksheet.Rows[rowIndex++].Cells;
                    object[] values =
                    {
                        asset.Year,
                        asset.Mint == null ? null : asset.Mint.Description,
                        asset.Denomination == null ? null : asset.Denomination.Description,
                        asset.Description,
                        asset.Variety,
                        asset.AcquiredOn,
                        asset.Vendor == null ? null : asset.Vendor.Name,
                        asset.Cost,
                        asset.Value,
                        asset.Grade == null ? null : asset.Grade.Description,
                        asset.GradedOn,
                        asset.Grader == null ? null : asset.Grader.Name,
                        asset.SerialNumber,
                        string.Join(", ", asset.AssetTags.Select(t => t.Tag.Description)),
                        asset.Notes
                    };
                    for (int column = 0; column < values.Length; column++)
                    {
                        cells[column].Value = values[column];
                    }
                    cells[Excel.H].CellFormat.FormatString = Excel.CurrencyFormat;
                    cells[Excel.I].CellFormat.FormatString = Excel.CurrencyFormat;
                }
            }

            OrDocumentHelper.SaveDocument(workbook, fileName, false);
        }
    }
}
