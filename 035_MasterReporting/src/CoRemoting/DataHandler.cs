/*
 * Passes received text to listeners. A caller wraps a string in DataReceivedHandlerEventArgs and
 * hands it to Receive. Receive raises ProcessReceivedData on the caller's own thread, and the text
 * is dropped when no handler is attached.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace CoRemoting 
{
    public class DataHandler
    {
        public event DataReceivedHandler ProcessReceivedData;
       
        public void Receive(DataReceivedHandlerEventArgs e)
        {
            if(ProcessReceivedData!=null)ProcessReceivedData(e);
        }

        public delegate void DataReceivedHandler(DataReceivedHandlerEventArgs e);
    }

    public class DataReceivedHandlerEventArgs : EventArgs
    {
        public string Data = "";
        public DataReceivedHandlerEventArgs(string Data)
            : base()
        {
            this.Data = Data;
        }
    }
}
