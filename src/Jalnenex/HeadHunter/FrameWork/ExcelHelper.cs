/*
 * Reads the first worksheet of an Excel workbook into a DataTable, using the first row as column
 * names. The path and stream overloads of ReadExcel parse the legacy binary format with NPOI and
 * share GetSheetOfWorkbook. GetSheetOfWorkbook builds the columns from the header row and passes
 * each data cell to FrmCell, which converts it by cell type. ImportExcelToDataTable instead uses
 * Aspose.Cells and exports the used range as text.
 */
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using System.Collections;
using System.Data;
using System.IO;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 使用NPOI读取Excel
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 读取excel
        /// 默认第一行为标头
        /// </summary>
        /// <param name="strFileName">excel文档路径</param>
        /// <returns></returns>
        public static DataTable ReadExcel(string strFileName)
        {
            HSSFWorkbook hssfWorkbook = HssfWorkbookStream(strFileName);
            return GetSheetOfWorkbook(hssfWorkbook);
        }
        /// <summary>
        /// 解析excel
        /// 默认第一行为标头
        /// </summary>
        /// <param name="stream">excel文档流</param>
        /// <returns></returns>
        public static DataTable ReadExcel(Stream stream)
        {
            HSSFWorkbook hssfWorkbook = new HSSFWorkbook(stream);
            return GetSheetOfWorkbook(hssfWorkbook);
        }
        /// <summary>
        /// 解析excel
        /// 返回第一个sheet
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static DataTable ImportExcelToDataTable(Stream stream)
        {
            Aspose.Cells.Workbook book = new Aspose.Cells.Workbook(stream);
            var sheet = book.Worksheets[0];
            // MaxRow and MaxColumn are zero-based indexes of the last used cell, so the export
            // adds one to get counts. Data in A1:C10 gives 10 rows and 3 columns read, which
            // become 3 columns and 9 string rows under the header flag.
            var cells = sheet.Cells;
            //第一个参数：表示开始行
            //第二个参数：表示开始列
            //第三个参数：表示所有行数
            //第四个参数：表示所有列数
            //第五个参数：表示是否需要列头，当设置为true时，表示第一行为表头
            DataTable dataTable = cells.ExportDataTableAsString(0, 0, (cells.MaxRow + 1), (cells.MaxColumn + 1), true);
            return dataTable;
        }

        /// <summary>
        /// 遍历excel
        /// </summary>
        /// <param name="hssfWorkbook"></param>
        /// <returns></returns>
        private static DataTable GetSheetOfWorkbook(HSSFWorkbook hssfWorkbook)
        {
            DataTable dataTable = new DataTable();
            ISheet sheet = hssfWorkbook.GetSheetAt(0);
            IEnumerator rows = sheet.GetRowEnumerator();
            IRow headerRow = sheet.GetRow(0);
            //获取最大列数
            int columnCount = headerRow.LastCellNum;
            // LastCellNum is one past the index of the last header cell, so a header filling A to
            // C gives 3 columns.
            for (int l = 0; l < columnCount; l++)
            {
                ICell cell = headerRow.GetCell(l);
                // A missing header cell gets the DataTable's default name, such as "Column1".
                dataTable.Columns.Add(cell == null ? string.Empty : cell.ToString());
            }
            // The enumerator walks only rows stored in the sheet. This first MoveNext steps onto
            // the first of them, taken as the header, so the loop starts with the next stored row.
            rows.MoveNext();
            //读取Excel数据到DataTable
            while (rows.MoveNext())
            {
                HSSFRow row = (HSSFRow)rows.Current;
                // Reading stops here rather than skipping the row. It stops at the first row that
                // is missing or whose first cell is missing or blank after trimming, and no row
                // below it is read.
                if (row == null || row.GetCell(0) == null || row.GetCell(0).ToString().Trim() == "")
                {
                    //去除空行
                    break;
                }
                DataRow dr = dataTable.NewRow();
                // Cells to the right of the last header cell have no column and are left out.
                for (int i = 0; i < row.LastCellNum && i < columnCount; i++)
                {
                    ICell cell = row.GetCell(i);
                    if (cell == null)
                    {
                        dr[i] = null;
                    }
                    else
                    {
                        //处理cell
                        FrmCell(dr, cell, i);
                    }
                }
                dataTable.Rows.Add(dr);
            }
            return dataTable;
        }

        private static void FrmCell(DataRow dr, ICell cell, int i)
        {
            // Blank cells become the text "[null]", while booleans and error codes keep their
            // values. Numbers take the cell's ToString text and strings are stored as they are.
            // Any other type, such as a formula, becomes "=" followed by the formula text.
            switch (cell.CellType)
            {
                case CellType.Blank:
                    dr[i] = "[null]";
                    break;
                case CellType.Boolean:
                    dr[i] = cell.BooleanCellValue;
                    break;
                case CellType.Error:
                    dr[i] = cell.ErrorCellValue;
                    break;
                case CellType.Numeric:
                    dr[i] = cell.ToString();
                    break;
                case CellType.String:
                    dr[i] = cell.StringCellValue;
                    break;
                default:
                    dr[i] = "=" + cell.CellFormula;
                    break;
            }
        }

        /// <summary>
        /// 获取HSSFWorkbook
        /// </summary>
        /// <param name="strFileName">文件路径</param>
        /// <returns></returns>
        private static HSSFWorkbook HssfWorkbookStream(string strFileName)
        {
            HSSFWorkbook hssfWorkbook;
            // The file is opened read-only and closed once the workbook constructor returns, so it
            // is not held open while the sheet is read.
            using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                hssfWorkbook = new HSSFWorkbook(file);
            }
            return hssfWorkbook;
        }
    }
}
