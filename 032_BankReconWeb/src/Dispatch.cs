/// <summary>
/// The @dispatch codes of usp_indus_F26AsRecon_util. Form26DataHandler passes 1 to 4 (temporary tables for the
/// imported 26AS and books, and the removal of the rows they replace); the pages delete the books by these.
/// </summary>
public enum Dispatch
{
    DelBookRecords = 5,
    DelBooks = 6
}
