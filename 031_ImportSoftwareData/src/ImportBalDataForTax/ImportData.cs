namespace ImportBalDataForTax
{
    /// <summary>
    /// The balance-only import of a party's old tax data that 035's _OnlyBalDataImport calls for each old code: the
    /// same per-party read of the old year's FoxPro folder as the tax import (ImpDataOldTax.ImportData), with its
    /// failure handed back as text ("" when the party was read).
    /// </summary>
    public class ImportData
    {
        public string Import(string OldCode, string NewCode, string FinancialYear, string OldPath, int ImportType)
        {
            ImpDataOldTax.ImportData imp = new ImpDataOldTax.ImportData();
            return imp.Import(OldCode, NewCode, "", FinancialYear, OldPath, ImportType) ? "" : imp.ErrorData;
        }
    }
}
