using System;
using ImportExportLibrary;
using Tests.Part001;
using Xunit;

namespace Tests.Part019
{
    // How the Excel imports (019 XlImport, 035) read a sheet: from a row and column on, a fixed number of columns.
    public class ExcelImportReadTests
    {
        [Fact]
        public void SheetIsReadFromTheGivenRowAndColumnForTheGivenWidth()
        {
            string path = StatementFiles.Excel(".xlsx",
                new object[] { "Report", "", "" },
                new object[] { "1", "MOHAN LAL", 60000.0 },
                new object[] { "2", "SITA DEVI", 75000.0 });

            var dt = new ExcelLib().FillExcelInTable(path, 1, 2, 2, 3, false);

            Assert.Equal(3, dt.Columns.Count);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("MOHAN LAL", dt.Rows[0][0]);
            Assert.Equal("75000", dt.Rows[1][1]);
            Assert.Equal(DBNull.Value, dt.Rows[1][2]);
        }

        [Fact]
        public void FileThatIsNoWorkbookOrSheetThatIsNotThereGivesNull()
        {
            Assert.Null(new ExcelLib().FillExcelInTable(StatementFiles.Text(".xls", "not a workbook"), 1, 1, 1, 3, false));
            Assert.Null(new ExcelLib().FillExcelInTable(StatementFiles.Excel(".xlsx", new object[] { "a" }), 2, 1, 1, 3, false));
        }
    }
}
