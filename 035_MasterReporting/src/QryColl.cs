/// <summary>What the updates page (Master_Stru_NewUpdatesCalriMex.FillChanges) lists from the changes sheet: one
/// software's changes, the changes by change, the recent ones (by date). WhatsNew opens the page with QryFor=1 and a
/// software.</summary>
public enum QryColl
{
    SoftwareWise = 1,
    ChangeWise = 2,
    ShowRecent = 3
}
