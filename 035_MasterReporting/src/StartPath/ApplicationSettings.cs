/// <summary>The database the switchboard reads its settings from, as the (SoftId, Year) pair of
/// dataConnSQL/Function.GetDatabaseConnection: the common database is (0, 0).</summary>
public enum ApplicationSettings
{
    CompanyConnection = 0,
    CompanyYear = 0
}
