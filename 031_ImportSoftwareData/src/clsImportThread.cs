using System;
using System.Web;
using System.Threading;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public class clsImportThread
    {
        #region Data Members

        private string _Code;
        private System.Web.UI.Page _CurrentPage;
        private String _UserId;
        private String _FinancialYear;
        private String _SoftType;
        private String _SwName;
        private String _SwPath;
        private ManualResetEvent _doneEvent;
        #endregion

        #region Properties

        public string Code
        {
            get { return _Code; }
        }

        public System.Web.UI.Page CurrentPage
        {
            get { return _CurrentPage; }
        }
        #endregion

        #region constructor
        /// <summary>
        ///To Initialize Import data Thread  
        /// </summary>
        /// <param name="sCode">String : Client Code/Pan</param>
        /// <param name="oPage">Web Page  </param>
        /// <param name="doneEvent">Thread</param>
        /// <param name="UserId">String: Login userID Selected A/c</param>
        /// <param name="FinancialYear">String : A/c Finacial year</param>
        /// <param name="SoftType">String : Software Name to import</param>
        /// <param name="SwName">String : Software Connection Name Option</param>
        /// <param name="SwPath">String : Sofware Folder or Server Name</param>
        public clsImportThread(string  sCode, System.Web.UI.Page oPage, ManualResetEvent doneEvent, String UserId, String FinancialYear, String SoftType, String SwName, String SwPath)
        {
            sCode = sCode.Replace("'", "");
            _UserId = UserId;
            _FinancialYear = FinancialYear;
            _SoftType = SoftType;
            _SwName = SwName;
            _SwPath = SwPath;
            _CurrentPage = oPage;
            _Code = sCode;
            _doneEvent = doneEvent;
        }
        #endregion

        #region Function Declaration
        /// <summary>
        /// Function For Start To Import Data and Response Import Status in Web Page
        /// </summary>
        /// <param name="threadContext">Object</param>
        public void ThreadPoolCallback(object threadContext)
        {
            try
            {
                ImportCode(_Code, _CurrentPage);
            }
            catch (Exception)
            {
                // ImportingCode reports an import's own failure; only the write to the page (the browser gone) fails here.
            }
            finally
            {
                _doneEvent.Set();
            }
        }

        /// <summary>
        /// Function To Start Import Data and Send a Response Of Import Status
        /// </summary>
        /// <param name="sCode">String : Client Code/Pan</param>
        /// <param name="oPage">Web Page  </param>
        private void ImportCode(string sCode, System.Web.UI.Page oPage)
        {
            string sValue = "";
            sValue = ImportingCode(_UserId, _FinancialYear, _SoftType, _SwName, _SwPath, sCode, sCode);

            string strSciptRetData = "<script type=\"text/javascript\">document.getElementById('TextArea1').value = document.getElementById('TextArea1').value + '" + HttpUtility.JavaScriptStringEncode(sCode) + " Imported. \\n" + HttpUtility.JavaScriptStringEncode(sValue) + "\\n';document.getElementById('TextArea1').scrollTop = document.getElementById('TextArea1').scrollHeight;</script>\n";
            oPage.Response.Write(strSciptRetData);
            oPage.Response.Flush();
        }
        private string ImportingCode(String UserId, String FinancialYear, String SoftType, String SwName, String SwPath, String sCodeForImport, String sCodeForSave)
        {
            String sMessage = "NO Process";
            ImportSwData objImportData;
            objImportData = new ImportSwData(UserId, FinancialYear, SoftType, SwName, SwPath);

            try
            {
                string sImportState = objImportData.Import(sCodeForImport, sCodeForSave, true, true, "");
                if (sImportState.Substring(0, 2) == "01") // Successfully Importing
                    sMessage = "Successfully Import";
                if (sImportState.Substring(0, 2) == "02")
                    sMessage = "Successfully Import With PAN Exist";
                if (sImportState.Substring(0, 2) == "09")
                    sMessage = "Ask Status";
                if (sImportState.Substring(0, 2) == "03") // Code Exist Pass Code
                    sMessage = "Code Exist Ask Code";

            }
            catch (Exception ex)
            {
                sMessage = ex.Message;
            }
            return sMessage;

        }
        #endregion

    }
}
