// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class ImportCityNew
{
    protected global::CO_Controls.ListControl.ListControl LstState;
    protected global::CO_Controls.ListControl.ListControl LstCity;
    protected global::ZalvoTor.SearchControl.UserListControl ULC;
}
