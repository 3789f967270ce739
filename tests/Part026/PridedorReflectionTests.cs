using DBBackupRestore;
using Xunit;

namespace Tests.Part026
{
    public class PridedorReflectionTests
    {
        [Fact]
        public void RunsAStaticMethodOfCofficeByName()
        {
            // Loads coffice.dll from beside DBBackupRestore.dll; the two-argument form is the one commonDataFunctions calls.
            string name = new Pridedor_Reflection().RunStatic<string>("CalriMex.DBConnect", "GetDbName");
            Assert.Equal(CalriMex.DBConnect.GetDbName(), name);
            Assert.False(string.IsNullOrEmpty(name));
        }

        [Fact]
        public void AStaticCallKeepsTheCreatedObjectCurrent()
        {
            Pridedor_Reflection r = new Pridedor_Reflection();
            r.CreateObject("CalriMex.CoMailer.MailManagement", new object[] { "office@example.com", "Office", "user", "pwd", "localhost", false, 25 });
            r.RunStatic<string>("CalriMex.DBConnect", "GetDbName");
            r.SetObjectPropertyValue("MailSubject", "Backup");
            Assert.Equal("Office", r.GetObjectFieldValue<string>("sMailDisplayName"));
        }

        [Fact]
        public void UnknownClassIsReported()
        {
            var ex = Assert.ThrowsAny<System.Exception>(() => new Pridedor_Reflection().RunStatic<string>("CalriMex.NoSuchClass", "GetDbName"));
            Assert.Contains("can't be initalised", ex.Message);
        }
    }
}
