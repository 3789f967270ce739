using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ShowVideo_CallVideo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        int swID = Convert.ToInt32(Request.QueryString["swID"]);
        string filePath = "../Help/Offline/Video";

        switch (swID)
        {
            //TAX,TDS,BAL,FBT,SERVE,VAT,ROC,CMA
            case 1:
                filePath = filePath + "/TAX/";
                break;
            case 2:
                filePath = filePath + "/TDS/";
                break;
            case 3:
                filePath = filePath + "/BAL/";
                break;
            case 4:
                filePath = filePath + "/FBT/";
                break;
            case 5:
                filePath = filePath + "/SERVE/";
                break;
            case 6:
                filePath = filePath + "/Vat/";
                break;
            case 7:
                filePath = filePath + "/ROC/";
                break;
            case 8:
                filePath = filePath + "/CMA/";
                break;
            case 9:
                filePath = filePath + "/CHK/";
                break;
            case 10:
                filePath = filePath + "/XBRL/";
                break;
            case 11:
                filePath = filePath + "/Pay/";
                break;
            case 12:
                filePath = filePath + "/Dms/";
                break;
            case 61:
                filePath = filePath + "/RVat/";
                break;
            case 62:
                filePath = filePath + "/UPVAT/";
                break;
            case 63:
                filePath = filePath + "/MPVAT/";
                break;
        }

        string videoDir = filePath;
        string fileNm = Request.QueryString["FileNm"].ToString();
        filePath = filePath + fileNm + ".mp4";
        string Media = "";

        string fullPath = System.IO.Path.GetFullPath(MapPath(filePath));
        string baseFullPath = System.IO.Path.GetFullPath(MapPath(videoDir));
        if (videoDir.EndsWith("/"))
        {
            baseFullPath = baseFullPath.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        }
        bool inVideoDir = fullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase);
        string encodedFilePath = HttpUtility.HtmlAttributeEncode(filePath);

        if (inVideoDir && System.IO.File.Exists(fullPath))
        {
            Media = "<object width=\"820\" height=\"460\">";
            Media = Media + "<param name=\"movie\" value=\"Player.swf\"></param>";
            Media = Media + "<param name=\"flashvars\" value=\"src=" + encodedFilePath + "&autoPlay=true&scaleMode=zoom\"></param>";
            Media = Media + "<param name=\"allowFullScreen\" value=\"true\"></param>";
            Media = Media + "<param name=\"allowscriptaccess\" value=\"always\"></param>";
            Media = Media + "<param name=\"wmode\" value=\"direct\"></param>";
            Media = Media + "<embed src=\"Player.swf\" type=\"application/x-shockwave-flash\" allowscriptaccess=\"always\"";
            Media = Media + "allowfullscreen=\"true\" wmode=\"direct\" width=\"820\" height=\"460\" flashvars=\"src=" + encodedFilePath + "&autoPlay=true&scaleMode=zoom\">";
            Media = Media + "</embed>";
            Media = Media + "</object>";
            ltHtml.Text = Media;
        }
        else
        {
            Media = "<center><iframe width=\"800\" height=\"450\" frameborder=\"0\" allowfullscreen></iframe></center>";
            ltHtml.Text = Media;
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sl", "javascript:PageLoadYouTube('" + HttpUtility.JavaScriptStringEncode(fileNm) + "');", true);
        }
        
    }
}
