using System.Web.UI;

// The script and style co_grid asks for by name (GetWebResourceUrl), served through WebResource.axd.
[assembly: WebResource("co_grid.GridControlJS.js", "text/javascript")]
[assembly: WebResource("co_grid.GrdStyle.css", "text/css")]
