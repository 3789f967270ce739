using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Tests.Part040
{
    // TaskGenFun's task lists and login reports against the SQL Server stand-in, called in an application domain whose
    // web.config names that server (the settings 014's Function reads).
    [Collection("SqlServer")]
    public class TaskGenFunTests
    {
        readonly TaskDomain tasks;

        public TaskGenFunTests(SqlServerFixture sql)
        {
            TaskData.Seed(sql);
            tasks = TaskDomain.For(sql.Server);
        }

        public class TaskDomain : MarshalByRefObject
        {
            static TaskDomain domain;
            static string server;

            public static TaskDomain For(string sqlServer)
            {
                if (domain == null || server != sqlServer)
                {
                    domain = Tests.Web.SettingsDomain.Create<TaskDomain>(sqlServer);
                    server = sqlServer;
                }
                return domain;
            }

            public DataSet Call(string method, params object[] args)
            {
                object result = typeof(TaskGenFun.TaskGenFun).GetMethod(method).Invoke(new TaskGenFun.TaskGenFun(), args);
                var ds = result as DataSet ?? new DataSet();
                if (result is DataTable) ds.Tables.Add(((DataTable)result).Copy());
                if (result is string) { ds.Tables.Add().Columns.Add(); ds.Tables[0].Rows.Add(result); }
                return ds;
            }

            public override object InitializeLifetimeService() { return null; }
        }

        static string Today { get { return DateTime.Today.ToString("dd/MMM/yyyy"); } }

        static string[] Col(DataTable t, string column) { return t.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray(); }

        [Fact]
        public void TaskListsByStatusAndDetail()
        {
            DataTable pending = tasks.Call("PendingTask").Tables[0];
            Assert.Equal(new[] { "file return" }, Col(pending, "UserRemark"));
            Assert.Equal(new[] { "Mehta Traders" }, Col(pending, "PartyName"));
            DataTable inProcess = tasks.Call("InProcessTask").Tables[0];
            Assert.Equal(new[] { "ravi" }, Col(inProcess, "UserName"));
            Assert.Equal(new[] { "last year" }, Col(tasks.Call("CompletedTask").Tables[0], "UserRemark"));
            Assert.Empty(tasks.Call("TrashedTask").Tables[0].Rows);
            int id = Convert.ToInt32(inProcess.Rows[0]["TaskID"]);
            Assert.Single(tasks.Call("InProcessTaskDetail", id).Tables[0].Rows);
            Assert.Empty(tasks.Call("InProcessTaskDetail", id + 100).Tables[0].Rows);
            DataSet detail = tasks.Call("TaskDetail", id);
            Assert.Equal(2, detail.Tables.Count);
            Assert.Equal(new[] { "challan pending" }, Col(detail.Tables[1], "Remark"));
        }

        [Fact]
        public void SummariesCountTasksByUserAndStatus()
        {
            DataTable byUser = tasks.Call("AllocationTaskSummery").Tables[0];
            Assert.Equal(new[] { "asha", "ravi" }, Col(byUser, "UserName"));
            Assert.Equal(new[] { "1", "0" }, Col(byUser, "Pending"));
            Assert.Equal(new[] { "1", "0" }, Col(byUser, "Completed"));
            Assert.Equal(new[] { "Pending:1", "In Process:1", "Completed:1" },
                tasks.Call("TaskStatusSummery").Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
        }

        [Fact]
        public void LoginReportPutsMissedUsersFirstThenOneRowPerUserAndAddress()
        {
            var missed = new DataTable();
            missed.Columns.Add("username"); missed.Columns.Add("userid");
            missed.Rows.Add("meena", "111");
            DataTable report = tasks.Call("InTaskLogin", Today, Today + " 23:59:59", "0", missed).Tables[0];
            Assert.Equal(new[] { "1|meena|111||||", "2|asha|11|192.168.1.5|server|09:00:00|13:00:00", "3|ravi|22|203.0.113.9|web|10:00:00|" },
                report.Rows.Cast<DataRow>().Select(r => string.Join("|", r["srno"], r["loginid"], r["userid"], r["ipaddress"], r["rmode"], r["loginM"], r["logoutM"])).ToArray());
        }

        [Fact]
        public void LoggedInUsersAreMarkedWhenTheirWholeIdIsInTheMissedList()
        {
            var missed = new DataTable();
            missed.Columns.Add("username"); missed.Columns.Add("userid");
            Assert.Equal(new[] { "11:False", "22:False" }, Marks(missed));
            missed.Rows.Add("x", "111"); missed.Rows.Add("y", "22");
            // "11" is inside "111" but is not 111: only whole ids mark
            Assert.Equal(new[] { "11:False", "22:True" }, Marks(missed));
        }

        string[] Marks(DataTable missed)
        {
            return tasks.Call("InTaskLoginidUsername", Today, Today + " 23:59:59", missed).Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["userid"] + ":" + r["chk"]).ToArray();
        }

        [Fact]
        public void UserNameAndLastLoginOfTheDay()
        {
            Assert.Equal("ravi", tasks.Call("getUsernamefromuserid", "22").Tables[0].Rows[0][0]);
            Assert.Equal("", tasks.Call("getUsernamefromuserid", "999").Tables[0].Rows[0][0]);
            Assert.Single(tasks.Call("InTaskLastLogin", "11", "192.168.1.5", Today).Tables[0].Rows);
            Assert.Empty(tasks.Call("InTaskLastLogin", "11", "203.0.113.9", Today).Tables[0].Rows);
            Assert.Equal(DateTime.Today.AddHours(10), tasks.Call("InTaskLastLoginUser", "22", Today).Tables[0].Rows[0]["edate"]);
        }
    }
}
