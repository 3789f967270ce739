using System.Data;
using System.IO;
using DBBackupRestore;
using Xunit;

namespace Tests.Part026
{
    public class CommonDataFunctionsTests
    {
        [Theory]
        [InlineData(SoftwareforBackup.Tax, 2024)]
        [InlineData(SoftwareforBackup.Bal, 2023)]
        [InlineData(SoftwareforBackup.Pay, 0)]
        public void BackupYearFollowsTheModule(SoftwareforBackup sw, int year)
        {
            commonDataFunctions f = new commonDataFunctions();
            f.SetYear("2023-24");
            Assert.Equal(year, f.GetBackupYear(sw));
        }

        [Fact]
        public void TablesAreNamedFromTheIndexTable()
        {
            DataSet ds = new DataSet();
            DataTable index = ds.Tables.Add("Table");
            index.Columns.Add("sTableName");
            index.Columns.Add("sKeyField");
            index.Rows.Add("pmnam", "Code");
            index.Rows.Add("tbl_tax", "Code");
            ds.Tables.Add("Table1");
            ds.Tables.Add("Table2");
            ds.Tables.Add("Table3"); // no index row: keeps its name

            DataSet named = new commonDataFunctions().reNameDsTables(ref ds);

            Assert.Same(ds, named);
            Assert.Equal(new[] { "pmnam", "tbl_tax", "Table3" }, new[] { ds.Tables[0].TableName, ds.Tables[1].TableName, ds.Tables[2].TableName });
            DataSet empty = new DataSet();
            Assert.Null(new commonDataFunctions().reNameDsTables(ref empty));
        }

        [Fact]
        public void SoftwareNamesThatNeedNoServer()
        {
            commonDataFunctions f = new commonDataFunctions();
            Assert.Equal("Industry Solution", f.GetSoftWareNameById(81));
            Assert.Equal("CalriMex", f.GetSoftWareNameById(0));
            Assert.Equal(81, f.GetSoftWareIdByName("Industry Solution"));
            Assert.Equal(0, f.GetSoftWareIdByName("CalriMex"));
        }

        [Fact]
        public void CloudCodeHashIsTheCrc32InHex()
        {
            Assert.Equal("cbf43926", new BackupData("2023-24").GetCRC32Hash("123456789"));
        }

        [Fact]
        public void DeleteFileRemovesAReadOnlyFile()
        {
            string file = Path.GetTempFileName();
            File.SetAttributes(file, FileAttributes.ReadOnly);
            new commonDataFunctions().DeleteFile(file);
            Assert.False(File.Exists(file));
            new commonDataFunctions().DeleteFile(file); // a missing file is no error
        }
    }
}
