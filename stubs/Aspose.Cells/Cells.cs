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

        internal Cells(ISheet sheet)
        {
            _sheet = sheet;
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
        /// Each cell as the text it shows, a formula as the result stored with it; with
        /// exportColumnName the first row names the columns.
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
            if (cell == null || cell.CellType != CellType.Formula)
            {
                return formatter.FormatCellValue(cell);
            }
            // NPOI's formula evaluator is not used: under Mono its cache fails on negative hash codes.
            switch (cell.CachedFormulaResultType)
            {
                case CellType.Numeric:
                    return formatter.FormatRawCellContents(cell.NumericCellValue, cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString());
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "TRUE" : "FALSE";
                default:
                    return string.Empty;
            }
        }
    }
}
