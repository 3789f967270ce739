using System.Web.UI;

// The files the controls ask Page.ClientScript.GetWebResourceUrl for, served by WebResource.axd.
[assembly: WebResource("ElbeBex.Ribbon.css", "text/css")]
[assembly: WebResource("ElbeBex.Ribbon.js", "text/javascript")]
[assembly: WebResource("ElbeBex.imgs.Ribbon_Background.png", "image/png")]
[assembly: WebResource("ElbeBex.imgs.application_side.png", "image/png")]
[assembly: WebResource("ElbeBex.imgs.reply.png", "image/png")]
[assembly: WebResource("ElbeBex.imgs.reply-group.png", "image/png")]
[assembly: WebResource("ElbeBex.imgs.arrow_refresh.png", "image/png")]
[assembly: WebResource("ElbeBex.imgs.next.png", "image/png")]
[assembly: WebResource("ElbeBex.imgs.bluebttn.gif", "image/gif")]
[assembly: WebResource("ElbeBex.imgs.arrow_dr2.gif", "image/gif")]
