// Stand-in for Aspose.Cells' Worksheet: one NPOI sheet.
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// One sheet of a workbook.
    /// </summary>
    public class Worksheet
    {
        internal Worksheet(IWorkbook workbook, ISheet sheet)
        {
            Cells = new Cells(workbook, sheet);
        }

        public Cells Cells { get; }
    }
}
