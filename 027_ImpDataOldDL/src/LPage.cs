namespace CalriMex
{
    /// <summary>The pages whose opening for a party is logged (UserPermission.AddCodeAccessLog, usp_Co_PartyAccessLog @ftid).</summary>
    public enum LPage
    {
        DPDLEditor = 27
    }
}
