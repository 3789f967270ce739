using System.Web.UI;

// The scripts the controls ask for by name (GetWebResourceUrl), served through WebResource.axd.
[assembly: WebResource("DMSControls.JS_CommonControls.js", "text/javascript")]
[assembly: WebResource("DMSControls.DmsControlsjs.js", "text/javascript")]
