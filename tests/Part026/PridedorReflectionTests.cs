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
        public void UnknownClassIsReported()
        {
            var ex = Assert.ThrowsAny<System.Exception>(() => new Pridedor_Reflection().RunStatic<string>("CalriMex.NoSuchClass", "GetDbName"));
            Assert.Contains("can't be initalised", ex.Message);
        }
    }
}
