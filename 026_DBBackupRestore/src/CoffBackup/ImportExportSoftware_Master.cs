namespace CoffBackup
{
    /// <summary>
    /// Software ids of the import/export master, compared with the ImpExpSwId that
    /// commonDataFunctions.getMasterDataBackup receives (the SoftwareforBackup numbering).
    /// </summary>
    public enum ImportExportSoftware_Master
    {
        COMPUTAX = 1
    }
}
