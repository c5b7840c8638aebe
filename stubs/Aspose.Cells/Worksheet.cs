// Stand-in for Aspose.Cells' Worksheet: one NPOI sheet.
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// One sheet of a workbook.
    /// </summary>
    public class Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            Cells = new Cells(sheet);
        }

        public Cells Cells { get; }
    }
}
