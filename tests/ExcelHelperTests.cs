/*
 * Tests ExcelHelper's two Excel readers. Each test builds an .xls in memory with NPOI, with a
 * three-column header row and the rows the test writes. ReadExcel is checked when reading from a
 * stream and from a file path, for stopping at the first blank row, for the value it gives each
 * kind of cell, and for headers with gaps. ImportExcelToDataTable is checked for giving the first
 * sheet as text.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class ExcelHelperTests
    {
        /// <summary>
        /// An .xls whose first sheet has the header 姓名, 年龄, 奖金 and the given rows.
        /// </summary>
        private static MemoryStream Xls(Action<ISheet> fill)
        {
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("简历");
            IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("姓名");
            header.CreateCell(1).SetCellValue("年龄");
            header.CreateCell(2).SetCellValue("奖金");
            fill(sheet);
            var stream = new MemoryStream();
            book.Write(stream);
            // book.Write leaves the stream positioned at its end, so the reader gets a new
            // MemoryStream over the bytes, which starts at position 0.
            return new MemoryStream(stream.ToArray());
        }

        /// <summary>
        /// Writes the name in column 0 and the age in column 1, then returns the row so a caller
        /// can add a cell in column 2.
        /// </summary>
        private static IRow Person(ISheet sheet, int row, string name, double age)
        {
            IRow r = sheet.CreateRow(row);
            r.CreateCell(0).SetCellValue(name);
            r.CreateCell(1).SetCellValue(age);
            return r;
        }

        private static object[] Row(DataTable table, int index)
        {
            return table.Rows[index].ItemArray;
        }

        [Fact]
        public void ReadExcel_FromAStreamOrAPath()
        {
            // Cell C2 holds a formula. The expected value is the formula text with a leading "=",
            // not its computed result.
            MemoryStream xls = Xls(sheet => Person(sheet, 1, "张三", 30).CreateCell(2).SetCellFormula("B2*100"));
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, xls.ToArray());

            // The same bytes go through both overloads, and both must give the same columns and
            // the same first row.
            foreach (DataTable table in new[] { ExcelHelper.ReadExcel(xls), ExcelHelper.ReadExcel(path) })
            {
                Assert.Equal(new[] { "姓名", "年龄", "奖金" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "张三", "30", "=B2*100" }, Row(table, 0));
            }
            File.Delete(path);
        }

        [Fact]
        public void ReadExcel_StopsAtTheFirstBlankRow_AndWritesEachCellKind()
        {
            MemoryStream xls = Xls(sheet =>
            {
                IRow row = sheet.CreateRow(1);
                row.CreateCell(0).SetCellValue("李四");
                row.CreateCell(1);
                row.CreateCell(2).SetCellValue(2.5);
                row = sheet.CreateRow(2);
                row.CreateCell(0).SetCellValue("王五");
                row.CreateCell(2).SetCellValue(true);
                // Row 3 holds only a space, which counts as blank. Reading therefore stops there,
                // the person in row 4 is never read, and the table has two rows.
                sheet.CreateRow(3).CreateCell(0).SetCellValue(" ");
                Person(sheet, 4, "赵六", 40);
            });

            DataTable table = ExcelHelper.ReadExcel(xls);

            Assert.Equal(2, table.Rows.Count);
            // A cell that was created but left empty reads as "[null]", while row 2's column 1,
            // which was never created, comes back as DBNull. Numbers and booleans come back as
            // their text, "2.5" and "True".
            Assert.Equal(new object[] { "李四", "[null]", "2.5" }, Row(table, 0));
            Assert.Equal(new object[] { "王五", DBNull.Value, "True" }, Row(table, 1));
        }

        [Fact]
        public void ReadExcel_TakesAHeaderWithAGap_AndLeavesCellsPastTheHeader()
        {
            MemoryStream xls = Xls(sheet =>
            {
                // Adds a fifth header in column 4, which leaves column 3 of the header empty.
                sheet.GetRow(0).CreateCell(4).SetCellValue("备注");
                IRow row = Person(sheet, 1, "张三", 30);
                row.CreateCell(4).SetCellValue("优");
                row.CreateCell(6).SetCellValue("表外");
            });

            DataTable table = ExcelHelper.ReadExcel(xls);

            // The unnamed header column 3 gets the DataTable default name Column1. Row 1's cell in
            // column 6 lies past the last header and is not read.
            Assert.Equal(new[] { "姓名", "年龄", "奖金", "Column1", "备注" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "张三", "30", DBNull.Value, DBNull.Value, "优" }, Row(table, 0));
        }

        [Fact]
        public void ImportExcelToDataTable_GivesTheFirstSheetAsText()
        {
            MemoryStream xls = Xls(sheet =>
            {
                Person(sheet, 1, "张三", 30).CreateCell(2).SetCellValue(1234.5);
                Person(sheet, 2, "李四", 2.5);
            });

            DataTable table = ExcelHelper.ImportExcelToDataTable(xls);

            Assert.Equal(new[] { "姓名", "年龄", "奖金" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "张三", "30", "1234.5" }, Row(table, 0));
            // A cell that was never written comes back here as an empty string, unlike ReadExcel's
            // DBNull. Ages are written as the shown text, so 30 reads as "30" and 2.5 as "2.5".
            Assert.Equal(new object[] { "李四", "2.5", "" }, Row(table, 1));
        }
    }
}
