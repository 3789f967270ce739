using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Tests.SqlServer
{
    /// <summary>The SQL Server stand-in through System.Data.SqlClient, as the code calls it.</summary>
    [Collection("SqlServer")]
    public class SqlServerTests
    {
        readonly SqlServerFixture server;
        public SqlServerTests(SqlServerFixture fixture) { server = fixture; }

        SqlConnection Open(string db = "master")
        {
            var con = new SqlConnection(server.ConnectionString(db));
            con.Open();
            return con;
        }

        static object Scalar(SqlConnection con, string sql) => new SqlCommand(sql, con).ExecuteScalar();

        [Fact]
        public void TableIsCreatedWrittenAndReadBackWithItsTypes()
        {
            using (var con = Open())
            {
                new SqlCommand("IF DB_ID('TypesDb') IS NULL CREATE DATABASE TypesDb", con).ExecuteNonQuery();
                con.ChangeDatabase("TypesDb");
                new SqlCommand(@"CREATE TABLE [dbo].[tblItems] ([ItemId] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Code] varchar(10) NOT NULL,
                    [Name] nvarchar(max) NULL, [Qty] smallint, [Big] bigint, [Flag] bit, [Rate] decimal(18,2), [Ratio] float, [AddOn] datetime DEFAULT getdate(), [Data] varbinary(max), [Ref] uniqueidentifier)", con).ExecuteNonQuery();
                var ins = new SqlCommand("INSERT INTO tblItems (Code, Name, Qty, Big, Flag, Rate, Ratio, AddOn, Data, Ref) VALUES (@Code, @Name, @Qty, @Big, @Flag, @Rate, @Ratio, @AddOn, @Data, @Ref); SELECT SCOPE_IDENTITY()", con);
                var guid = Guid.NewGuid();
                ins.Parameters.AddWithValue("@Code", "A1");
                ins.Parameters.AddWithValue("@Name", "Grüße");
                ins.Parameters.AddWithValue("@Qty", (short)7);
                ins.Parameters.AddWithValue("@Big", 5000000000L);
                ins.Parameters.AddWithValue("@Flag", true);
                ins.Parameters.AddWithValue("@Rate", 12.345m);
                ins.Parameters.AddWithValue("@Ratio", 0.25);
                ins.Parameters.AddWithValue("@AddOn", new DateTime(2024, 3, 31, 13, 45, 10));
                ins.Parameters.AddWithValue("@Data", new byte[] { 1, 2, 255 });
                ins.Parameters.AddWithValue("@Ref", guid);
                Assert.Equal(1, Convert.ToInt32(ins.ExecuteScalar()));
                Assert.Equal(1, new SqlCommand("UPDATE tblItems SET Qty = Qty + 1 WHERE Code = 'a1'", con).ExecuteNonQuery());

                var dt = new DataTable();
                new SqlDataAdapter("SELECT * FROM dbo.tblItems", con).Fill(dt);
                var row = dt.Rows[0];
                Assert.Equal(1, row["ItemId"]);
                Assert.Equal("A1", row["Code"]);
                Assert.Equal("Grüße", row["Name"]);
                Assert.Equal((short)8, row["Qty"]);
                Assert.Equal(5000000000L, row["Big"]);
                Assert.Equal(true, row["Flag"]);
                Assert.Equal(12.35m, row["Rate"]);
                Assert.Equal(0.25, row["Ratio"]);
                Assert.Equal(new DateTime(2024, 3, 31, 13, 45, 10), row["AddOn"]);
                Assert.Equal(new byte[] { 1, 2, 255 }, row["Data"]);
                Assert.Equal(guid, row["Ref"]);
            }
        }

        [Fact]
        public void ProcedureTakesInputsBranchesAndReturnsOutputs()
        {
            using (var con = Open())
            {
                new SqlCommand("IF DB_ID('ProcDb') IS NULL CREATE DATABASE ProcDb", con).ExecuteNonQuery();
                con.ChangeDatabase("ProcDb");
                new SqlCommand("CREATE TABLE tblusers (UserId int IDENTITY(1,1) PRIMARY KEY, UserName varchar(50) NOT NULL, Active bit DEFAULT 1)", con).ExecuteNonQuery();
                new SqlCommand(@"CREATE PROCEDURE usp_mast_user_setup
    @QType varchar(10),
    @UserName varchar(50) = NULL,
    @UserId int = 0 OUTPUT,
    @Count int OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @QType = 'ADD'
    BEGIN
        IF EXISTS (SELECT 1 FROM tblusers WHERE UserName = @UserName) RETURN -1
        INSERT INTO tblusers (UserName) VALUES (@UserName)
        SET @UserId = SCOPE_IDENTITY()
    END
    ELSE
        SELECT UserId, UserName, Active FROM tblusers WHERE UserName = @UserName
    SELECT @Count = COUNT(*) FROM tblusers
    RETURN 0
END", con).ExecuteNonQuery();

                Func<string, string, (int ret, object id, object count, DataTable table)> call = (qtype, user) =>
                {
                    var cmd = new SqlCommand("usp_mast_user_setup", con) { CommandType = CommandType.StoredProcedure };
                    cmd.Parameters.AddWithValue("@QType", qtype);
                    cmd.Parameters.AddWithValue("@UserName", user);
                    cmd.Parameters.Add("@UserId", SqlDbType.Int).Direction = ParameterDirection.Output;
                    cmd.Parameters.Add("@Count", SqlDbType.Int).Direction = ParameterDirection.Output;
                    var ret = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
                    ret.Direction = ParameterDirection.ReturnValue;
                    var ds = new DataSet();
                    new SqlDataAdapter(cmd).Fill(ds);
                    return ((int)ret.Value, cmd.Parameters["@UserId"].Value, cmd.Parameters["@Count"].Value, ds.Tables.Count > 0 ? ds.Tables[0] : null);
                };

                var added = call("ADD", "admin");
                Assert.Equal(0, added.ret);
                Assert.Equal(1, added.id);
                Assert.Equal(1, added.count);
                Assert.Null(added.table);

                Assert.Equal(-1, call("ADD", "ADMIN").ret);

                var got = call("GET", "Admin");
                Assert.Equal("admin", got.table.Rows[0]["UserName"]);
                Assert.Equal(true, got.table.Rows[0]["Active"]);
                Assert.Equal(DBNull.Value, got.id);
            }
        }

        [Theory]
        [InlineData("SELECT * FROM tblNowhere", 208)]
        [InlineData("EXEC usp_nowhere 1", 2812)]
        [InlineData("SELEC 1", 102)]
        [InlineData("SELECT NoColumn FROM tblVersion", 207)]
        [InlineData("SELECT @undeclared", 137)]
        public void ErrorsComeAsSqlExceptionsWithServerNumbers(string sql, int number)
        {
            using (var con = Open("CalriMex"))
            {
                var ex = Assert.Throws<SqlException>(() => new SqlCommand(sql, con).ExecuteNonQuery());
                Assert.Equal(number, ex.Number);
                Assert.Equal(ConnectionState.Open, con.State);
            }
        }

        [Fact]
        public void CrossDatabaseNamesReachTheOtherDatabase()
        {
            using (var con = Open())
            {
                new SqlCommand("IF DB_ID('OtherDb') IS NULL CREATE DATABASE OtherDb", con).ExecuteNonQuery();
                new SqlCommand("CREATE TABLE OtherDb.dbo.tblCodes (Code varchar(10)); INSERT INTO OtherDb..tblCodes VALUES ('X9')", con).ExecuteNonQuery();
                Assert.Equal("X9", Scalar(con, "SELECT c.Code FROM OtherDb..tblCodes c"));

                var list = new DataTable();
                new SqlDataAdapter("SELECT name, db_id(name) AS Id FROM sys.databases WHERE name NOT IN ('master','model','msdb','tempdb') ORDER BY name", con).Fill(list);
                Assert.Contains(list.Rows.Cast<DataRow>(), r => (string)r["name"] == "OtherDb" && Convert.ToInt32(r["Id"]) > 4);
                Assert.Equal(DBNull.Value, Scalar(con, "SELECT DB_ID('NoSuchDb')"));

                new SqlCommand("USE OtherDb", con).ExecuteNonQuery();
                Assert.Equal("OtherDb", con.Database);
                Assert.Equal(1, Convert.ToInt32(Scalar(con, "SELECT COUNT(*) FROM tblCodes")));
            }
        }

        [Fact]
        public void SchemaOfAppDataIsLoadedAtStart()
        {
            using (var con = Open("CalriMex"))
                Assert.Equal(DBNull.Value, Scalar(con, "select max(version) from tblversion"));
        }

        [Fact]
        public void TSqlFormsAreRewritten()
        {
            using (var con = Open("tempdb"))
            {
                new SqlCommand("SELECT 3 AS n INTO #nums UNION ALL SELECT 1 UNION ALL SELECT 2", con).ExecuteNonQuery();
                var cmd = new SqlCommand(@"DECLARE @p varchar(20); SET @p = 'x'
                    SELECT TOP 2 n, ISNULL(NULL, 'a') + CONVERT(varchar(5), n) + @p AS s, CONVERT(varchar(10), CAST('2024-03-31' AS datetime), 103) AS d,
                    LEN('ab  ') AS l, LEFT('abcdef', 2) AS lf, DATEDIFF(day, '2024-01-01', '2024-03-01') AS dd, ISDATE(' ') AS blank, ISDATE('2024-03-31') AS date FROM [#nums] ORDER BY n DESC", con);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("a3x", dt.Rows[0]["s"]);
                Assert.Equal("31/03/2024", dt.Rows[0]["d"]);
                Assert.Equal(2, dt.Rows[0]["l"]);
                Assert.Equal("ab", dt.Rows[0]["lf"]);
                Assert.Equal(60, dt.Rows[0]["dd"]);
                Assert.Equal(0, dt.Rows[0]["blank"]);
                Assert.Equal(1, dt.Rows[0]["date"]);
                Assert.Equal(2, dt.Rows[1]["n"]);
            }
        }

        [Fact]
        public void BulkCopyAndCommandBuilderWriteRows()
        {
            using (var con = Open("tempdb"))
            {
                new SqlCommand("CREATE TABLE tblBulk (Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(10), Amount decimal(18,2), AddOn datetime)", con).ExecuteNonQuery();
                var src = new DataTable();
                src.Columns.Add("Code", typeof(string)); src.Columns.Add("Amount", typeof(decimal)); src.Columns.Add("AddOn", typeof(DateTime));
                for (int i = 1; i <= 300; i++) src.Rows.Add("C" + i, i / 4m, new DateTime(2024, 1, 1).AddDays(i));
                using (var bulk = new SqlBulkCopy(con) { DestinationTableName = "dbo.tblBulk" })
                {
                    foreach (DataColumn c in src.Columns) bulk.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                    bulk.WriteToServer(src);
                }
                Assert.Equal(300, Convert.ToInt32(Scalar(con, "SELECT COUNT(*) FROM tblBulk WHERE AddOn > '01-Jan-2024'")));

                var da = new SqlDataAdapter("SELECT * FROM tblBulk WHERE Id <= 2", con);
                new SqlCommandBuilder(da);
                var dt = new DataTable();
                da.Fill(dt);
                dt.Rows[0]["Amount"] = 99m;
                dt.Rows[1].Delete();
                Assert.Equal(2, da.Update(dt));
                Assert.Equal(99m, Scalar(con, "SELECT Amount FROM tblBulk WHERE Id = 1"));
                Assert.Equal(299, Convert.ToInt32(Scalar(con, "SELECT COUNT(*) FROM tblBulk")));
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRows()
        {
            using (var con = Open("CalriMex"))
            {
                var tx = con.BeginTransaction();
                Assert.Equal(1, new SqlCommand("INSERT INTO tblVersion (Version) VALUES (5)", con, tx).ExecuteNonQuery());
                tx.Rollback();
                Assert.Equal(0, Convert.ToInt32(Scalar(con, "SELECT COUNT(*) FROM tblVersion")));
            }
        }
    }
}
