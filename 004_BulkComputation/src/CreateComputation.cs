/*
 * Runs a bulk batch by loading four plug-in assemblies from the Bin folder in turn and invoking
 * one named method on each by reflection, logging progress and failures to a text log beside the
 * executable. Each step has its own try block, so a failure is logged and the next step still
 * runs. Callers subscribe to the events before calling CreatePDFCompu. setData renders one
 * client's computation to a PDF under PData and then calls UpdateFileCreateStatus, taking the
 * client code, year and return number from instance fields.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;

namespace BulkComputation
{
    public class CreateComputation
    {
       
        public Microsoft.Practices.EnterpriseLibrary.Data.Database entDb;
        #region EventHandling
        public delegate void Start();
        public delegate void Generate();
        public delegate void Error(ComputationErrorEventArgs e);
        public delegate void Complete();
        /// <summary>
        /// Handlers run synchronously on whatever thread calls CreatePDFCompu, so a UI subscriber
        /// reached from a worker thread must marshal back itself.
        /// </summary>
        public event Start OnStart;
        public event Error OnError;
        public event Complete OnComplete;
        public event Generate OnGenerate;
        private void errorProcess(ComputationErrorEventArgs e)
        {
            if (OnError != null)
            {
                OnError(e);
            }
        }
        private void startProcess()
        {
            if (OnStart != null)
            {
                OnStart();
            }
        }
        private void generateComplete()
        {
            if (OnGenerate != null)
            {
                OnGenerate();
            }
        }
        private void completeProcess()
        {
            if (OnComplete != null)
            {
                OnComplete();
            }
        }
        #endregion

        /// <summary>
        /// Inputs shared by setData and UpdateFileCreateStatus: the client code, the year text
        /// whose first four characters are the year, and the return number added to the PDF name.
        /// </summary>
        string codeno = "";
        string Yr = "";
        string sReturnNo = "";
        /// <summary>
        /// Records which assessment years have had their synonyms updated. setData stores 2007 in
        /// slot 0 through 2016 in slot 9, so each year is updated once per instance.
        /// </summary>
        int[] SynAyr = new int[20];
        public CreateComputation()
        {
        
        }

        /// <summary>
        /// Runs the four steps strictly in order on the calling thread and returns after the last
        /// one. OnComplete fires even when steps fail, because every exception is caught inside its
        /// own step.
        /// </summary>
        public void CreatePDFCompu()
        {
            startProcess();
          
            WriteInLog("Start : " + DateTime.Now.ToString());

            Assembly asem;
            Type typeAsem;
            object objAsem;
            MethodInfo MethodInfoAsem;
                  
            //Tax Calculation Data
            try
            {

                // Loading from a byte array rather than a path leaves the DLL file unlocked on
                // disk. A missing type or method makes CreateInstance or Invoke throw, and the
                // catch below logs it.
                asem = Assembly.Load(File.ReadAllBytes(Application.StartupPath + "\\Bin\\TaxData.dll"));
                typeAsem = asem.GetType("TaxData.ReProcessBulk");
                objAsem = Activator.CreateInstance(typeAsem);
                MethodInfoAsem = typeAsem.GetMethod("GenerateBulkFiles");
                // Exceptions thrown inside the invoked method arrive wrapped in
                // TargetInvocationException, so the logged Message is the wrapper's generic text,
                // not the inner error's.
                MethodInfoAsem.Invoke(objAsem, new object[] { Application.StartupPath });
            }
            catch (Exception exServe)
            {
                WriteInLog("Error at TAX: " + DateTime.Now.ToString() + " :" + exServe.Message + ":" + exServe.StackTrace); 
            }

                WriteInLog("Start Serve: " + DateTime.Now.ToString());
                //Serve Data
                try
                {
                    asem = Assembly.Load(File.ReadAllBytes(Application.StartupPath + "\\Bin\\ServePrint.dll"));
                    typeAsem = asem.GetType("ServePrint.clsBulkPdfCreation");
                    objAsem = Activator.CreateInstance(typeAsem);
                    MethodInfoAsem = typeAsem.GetMethod("CreateST3Computation");
                    MethodInfoAsem.Invoke(objAsem, new object[] { });
                }
                catch (Exception exServe)
                {
                    WriteInLog("Error at serve: " + DateTime.Now.ToString() + " :" + exServe.Message + ":" + exServe.StackTrace);
                }
                WriteInLog("End Serve: " + DateTime.Now.ToString());



                WriteInLog("Start TDS: " + DateTime.Now.ToString());
                //Evaluate and Shifted TDS 
                try
                {
                    asem = Assembly.Load(File.ReadAllBytes(Application.StartupPath + "\\Bin\\TDSReporting2.dll"));
                    typeAsem = asem.GetType("TDSReporting2.TDSGeneralFunction");
                    objAsem = Activator.CreateInstance(typeAsem);
                    MethodInfoAsem = typeAsem.GetMethod("RunShiftingProcByUtil");
                    MethodInfoAsem.Invoke(objAsem, new object[] { Application.StartupPath });
                }
                catch (Exception exServe)
                {
                    WriteInLog("Error at TDS: " + DateTime.Now.ToString() + " :" + exServe.Message + ":" + exServe.StackTrace);
                }
                WriteInLog("End TDS: " + DateTime.Now.ToString());
                WriteInLog("Start BAL: " + DateTime.Now.ToString());
                //Create Balance Sheet Computation
                try
                {
                    asem = Assembly.Load(File.ReadAllBytes(Application.StartupPath + "\\Bin\\Bal_Report.dll"));
                    typeAsem = asem.GetType("Bal_Report.cls_Bal_BulkReport");
                    objAsem = Activator.CreateInstance(typeAsem);
                    MethodInfoAsem = typeAsem.GetMethod("CreateDocuments");
                    MethodInfoAsem.Invoke(objAsem, new object[] { });
                }
                catch (Exception exServe)
                {
                    WriteInLog("Error at Bal: " + DateTime.Now.ToString() + " :" + exServe.Message + ":" + exServe.StackTrace);
                }
                WriteInLog("End BAL: " + DateTime.Now.ToString());
                WriteInLog("End : " + DateTime.Now.ToString());
          
            completeProcess();
        }
        /// <summary>
        /// Appends one line to BulkComputation.log in the startup folder and creates the file on
        /// first use. Each call opens and closes the file, so earlier lines are kept if the process
        /// stops.
        /// </summary>
        void WriteInLog(string msg)
        {
            System.IO.File.AppendAllText(Application.StartupPath + "\\BulkComputation.log", msg + Environment.NewLine);
        }
        bool IsYearExist(int ayr)
        {
            bool blnReturn = false;
            for (int i = 0; i < SynAyr.Length; i++)
            {
                if (SynAyr[i] == ayr)
                {
                    blnReturn = true;
                    break;
                }
            }
            return blnReturn;
        }
        /// <summary>
        /// Produces one client's computation PDF for the year in Yr. When the file already exists
        /// it skips the render, but the return is marked as done in both cases.
        /// </summary>
        void setData()
        {
            Pridedor objCoffice = new Pridedor();
            Function objFunc = new Function();
            object[] ArrObj = new object[100];
            // Yr must start with four digits. For "2015-16", ayr is 2015 and sAy (the last two
            // digits) is "15". Shorter or non-numeric text throws here.
            int ayr = Convert.ToInt16(Yr.Substring(0, 4)); 
            string sAy = ayr.ToString().Substring(2);
            string nameId = "1";
            string addId = "1";
            dataConnSQL ObjSql = new dataConnSQL(1, ayr);
            // The synonym update runs only for years 2007 through 2016 that are not yet recorded.
            // For 2012 it fills slot 5, so a later client in the same year skips it.
            if (ayr >= 2007 && ayr <= 2016 && !IsYearExist(ayr))
            {
                CalriMex.DBConnect.UpdateSynonym(1,ayr);
                SynAyr[ayr - 2007] = ayr;
            } 
            // Name and address ids come from the first row of the filing lookup. With no row, both
            // fall back to "0".
            DataTable dt = ObjSql.FillDataset("GetRetFillingDate", "@ClientId~@rettype~@AYEAR", new object[] { codeno, 4, Yr }).Tables[0];
            if (dt.Rows.Count > 0)
            {
                nameId = dt.Rows[0]["nameid"].ToString();
                addId = dt.Rows[0]["addid"].ToString();
                dt.Rows[0]["addtype"].ToString();
            }
            else
            {
                nameId = "0";
                addId = "0";
            }
            ArrObj = objCoffice.GetClientDetail("Name", codeno, Convert.ToInt32(nameId));
            nameId = Convert.ToInt32(ArrObj[4]).ToString();

        

            // For codeno "C01", year 2015 and sReturnNo " 2 ", the name is
            // Computation_C01_2015_2.pdf. The trimmed return number keeps separate returns of one
            // year apart.
            string fileName = "Computation_" + codeno + "_" + ayr.ToString()+"_"+sReturnNo.Trim() + ".pdf";


            string filePath = Application.StartupPath + "\\WordReport";

            System.IO.DirectoryInfo directoryInfo = new DirectoryInfo((Application.StartupPath).ToString());
            string Folder_Name = directoryInfo.FullName + "\\PData";
            if (!System.IO.Directory.Exists(Folder_Name))
            {
                System.IO.Directory.CreateDirectory(Folder_Name);
            }
            filePath = Folder_Name + "\\CompuTax";
            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
            filePath = Folder_Name + "\\CompuTax\\" + ayr.ToString();
            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
            filePath = Folder_Name +  "\\CompuTax\\" + ayr.ToString()  + "\\" + codeno.ToString();
            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
            // An existing PDF is not rebuilt, but the status update still runs, so the row is
            // marked as created either way.
            if (System.IO.File.Exists(filePath + "\\" + fileName))
            {
                UpdateFileCreateStatus();
                return;
            }
            string connStr = ObjSql.entDb.ConnectionStringWithoutCredentials;
            TaxReporting.PrintHeads.clsPrintCompu obj = new TaxReporting.PrintHeads.clsPrintCompu();
            string content = obj.Print_Computation(filePath, -1, codeno, false, Convert.ToInt16(sAy), Convert.ToInt16(nameId), Convert.ToInt16(addId), 1, connStr);

            byte[] bytes = co_rtfpdf.co_rtf2pdf.Convert(content);
            System.IO.File.WriteAllBytes(filePath + "\\" + fileName, bytes);
           

            // Status is set only after the file is written, so an exception during render or write
            // leaves the row unmarked.
            UpdateFileCreateStatus();
            // Registering the file in the document store is best effort. Any exception is
            // swallowed, and the written PDF and status update stay in place.
            try
            {
                DMSFunction objDmsFun = new DMSFunction();
                objDmsFun.InsertDocDetail(codeno, "1", ayr.ToString(),"TAX", fileName, filePath + "\\" + fileName);

            }
            catch
            { }
        }
        /// <summary>
        /// Marks the return row for this client and year as having its PDF created. Single quotes
        /// are doubled and null fields become empty strings, so the values stay inside the SQL
        /// literals.
        /// </summary>
        void UpdateFileCreateStatus()
        {
            dataConnSQL oOffice1 = new dataConnSQL(0, 0);
            oOffice1.ExecNonQryText("update tblReturnFilingMaster set PDFCreated=1  where codeno='" + (codeno ?? "").Replace("'", "''") + "' and Yr='" + (Yr ?? "").Replace("'", "''")  + "' and SoftwareId=1 ");
        }
    }
}
