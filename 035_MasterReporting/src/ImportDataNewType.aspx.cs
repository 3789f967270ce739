using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Threading;
using ImportSoftwareData;

public partial class Master_ImportMasters_ImportDataNewType : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
     String codeNo   = Session["ImportCodeAry"].ToString();
     codeNo = codeNo.Replace("#", ",");

        Response.Cache.SetCacheability(System.Web.HttpCacheability.Private);
        Response.Clear();

        String committxtarea = "<textarea id=\"TextArea1\" rows=\"40\" cols=\"60\"></textarea>\n";
        Response.Write(committxtarea);
        Response.Flush();

        String[] codeStr = codeNo.Split(',');
        int totaly = codeStr.Length;
        String username = Session["UserId"].ToString();
        String yearCode = Session["FinancialYear"].ToString();
        String software = Session["SoftType"].ToString();
        String path = Session["SwPath"].ToString();
        String software1 = Session["SoftwareName"].ToString();


       

        // One handle for each thread, initialized to non-signaled state.
        ManualResetEvent[] resetEvents = new ManualResetEvent[totaly];

        
        for (int i = 0; i < totaly; ++i)
        {
            // Create a manual reset event to pass into the client processor.  This allows the client processor
            // to signal that the thread procedure is complete.
            resetEvents[i] = new ManualResetEvent(false);

            // Create the client processor and pass in the unique event handle.
            clsImportThread client = new clsImportThread(codeStr[i], this.Page, resetEvents[i], username, yearCode, software, software1 ,path);

            // Queue up the work.  The pool keeps the size the process gives it, so the work is picked up while
            // this request waits for it
             ThreadPool.QueueUserWorkItem(client.ThreadPoolCallback, i);
        }

        // Wait for all threads to complete, so the page does not end before the work is done
        foreach (ManualResetEvent resetEvent in resetEvents)
        {
            resetEvent.WaitOne();
            resetEvent.Close();
        }



        String committxtarea1 = "<script type=\"text/javascript\">alert('end')</script>\n";
        Response.Write(committxtarea1);
        Response.Flush();

        Response.End();
    }
}
