/*
 * Supplies a static helper that always returns a null string reference.
 */
namespace Altova.Functions
{
  public class Db
  {
    public static string SetNull()
    {
      return null;
    }
  }
}
