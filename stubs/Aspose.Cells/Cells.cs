// Stand-in for Aspose.Cells' Cells: the extent of a sheet's data and its export to a DataTable of
// strings, over NPOI's DataFormatter.
using System.Data;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// The cells of one sheet.
    /// </summary>
    public class Cells
    {
        private readonly ISheet _sheet;
        private readonly IFormulaEvaluator _evaluator;

        internal Cells(IWorkbook workbook, ISheet sheet)
        {
            _sheet = sheet;
            _evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();
        }

        /// <summary>
        /// 0-based index of the last row holding data.
        /// </summary>
        public int MaxRow
        {
            get { return _sheet.LastRowNum; }
        }

        /// <summary>
        /// 0-based index of the last column holding data in any row.
        /// </summary>
        public int MaxColumn
        {
            get
            {
                int max = -1;
                for (int r = _sheet.FirstRowNum; r <= _sheet.LastRowNum; r++)
                {
                    IRow row = _sheet.GetRow(r);
                    if (row != null && row.LastCellNum - 1 > max)
                    {
                        max = row.LastCellNum - 1;
                    }
                }
                return max;
            }
        }

        /// <summary>
        /// Each cell as the text it shows; with exportColumnName the first row names the columns.
        /// </summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            var formatter = new DataFormatter();
            var table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                table.Columns.Add(exportColumnName ? Text(formatter, firstRow, firstColumn + c) : null, typeof(string));
            }
            for (int r = exportColumnName ? 1 : 0; r < totalRows; r++)
            {
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    dataRow[c] = Text(formatter, firstRow + r, firstColumn + c);
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        private string Text(DataFormatter formatter, int rowIndex, int columnIndex)
        {
            ICell cell = _sheet.GetRow(rowIndex)?.GetCell(columnIndex);
            return cell == null ? string.Empty : formatter.FormatCellValue(cell, _evaluator);
        }
    }
}
