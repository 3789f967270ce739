using System.Web.UI;

// The scripts and style the controls ask for by name (GetWebResourceUrl), served through WebResource.axd.
[assembly: WebResource("ZalvoTor.AutoComplete.js", "text/javascript")]
[assembly: WebResource("ZalvoTor.SearchControl.SearchCtrlJs.js", "text/javascript")]
[assembly: WebResource("ZalvoTor.SearchControl.StyleCls.css", "text/css")]
[assembly: WebResource("CO_Controls.ListControl.ListCtrlJs.js", "text/javascript")]
