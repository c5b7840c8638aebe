// Stand-in for Aspose.Cells' Workbook (a paid, licensed library): only what
// ExcelHelper.ImportExcelToDataTable calls. It opens .xls and .xlsx through NPOI.
using System.IO;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// A workbook read from a stream.
    /// </summary>
    public class Workbook
    {
        public Workbook(Stream stream)
        {
            Worksheets = new WorksheetCollection(WorkbookFactory.Create(stream));
        }

        public WorksheetCollection Worksheets { get; }
    }
}
