namespace ElbeBex
{
    /// <summary>
    /// The products of the ribbon, one less than RibbonCtrl.GetRibbonId gives for each (Tax 0 through PAYROLL 8).
    /// </summary>
    public enum Software
    {
        Tax, Tds, Bal, Serve, Vat, Roc, Cma, Chk, PAYROLL
    }

    // The items of these tabs: RibbonCtrl.SetControls fills no array for them and no caller names an item.
    public enum Tds { }
    public enum Vat { }
    public enum Roc { }
    public enum Cma { }
    public enum Chk { }
}
