// Stand-in for Aspose.Cells' WorksheetCollection: the sheets of an NPOI workbook by index.
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// The sheets of a workbook.
    /// </summary>
    public class WorksheetCollection
    {
        private readonly IWorkbook _workbook;

        internal WorksheetCollection(IWorkbook workbook)
        {
            _workbook = workbook;
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(_workbook.GetSheetAt(index)); }
        }
    }
}
