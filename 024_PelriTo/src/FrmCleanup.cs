/*
 * Runs a one-time cleanup when the borderless "Please wait" form is first activated. It reads
 * CleanUp.xml from the startup folder into a DataSet, where each row's first column holds a
 * relative path and a kind flag joined by '~'. Matching files are deleted, and matching folders
 * are passed to ClsCommon.EmptyDirectory. Each step is appended to CleanUp.txt in the same folder,
 * and the current path is shown in lblFileDetail. When every row is done, it shows a message and
 * disposes the form.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PelriTo
{
    public partial class FrmCleanup : Form
    {
        /// <summary>
        /// Activated fires every time the form regains focus, so this flag keeps the cleanup to the
        /// first activation only.
        /// </summary>
        bool IsActivated = false;
        public FrmCleanup()
        {
            InitializeComponent();
        }

        private void FrmCleanup_Load(object sender, EventArgs e)
        {
            lblFileDetail.Text = "";
        }

        private void FrmCleanup_Activated(object sender, EventArgs e)
        {
            if(!IsActivated)
            {
                IsActivated = true;

                // Every entry in CleanUp.xml is taken as relative to this folder, and the log file
                // is written here too.
                string CalriMexFolder = System.Windows.Forms.Application.StartupPath;

                //Reads the CleanUp.xml file to delete existing files and folders
                System.IO.BufferedStream bs = new System.IO.BufferedStream(
                    System.IO.File.Open(System.Windows.Forms.Application.StartupPath + "\\CleanUp.xml", System.IO.FileMode.Open));

                DataSet ds = new DataSet();
                try
                {
                    ds.ReadXml(bs);
                }
                finally
                {
                    // Runs even if ReadXml throws, so the XML file is not left open.
                    bs.Close();
                    bs.Dispose();
                    bs = null;
                }

                string strFilePath = CalriMexFolder + @"\" + "CleanUp.txt";

                // Make a log in the text file to track what is going on
                File.AppendAllText(strFilePath, "*************** Files / Folders CleanUp Start At : "
                    + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " ***************"
                    + Environment.NewLine + Environment.NewLine);

                // Every table and row the DataSet built from the XML is processed.
                foreach (DataTable tbl in ds.Tables)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        string strClean = string.Empty;
                        // For example, "Temp\old.log~F" splits into "Temp\old.log" and "F". A
                        // value with no '~' makes filetoclean[1] throw, which the catch records as
                        // "Error".
                        string[] filetoclean = row[0].ToString().Split('~');
                        
                        try
                        {
                            // Deletes file present if it is a file
                            if (filetoclean[1].Equals("F") && System.IO.File.Exists(CalriMexFolder + @"\" + filetoclean[0].ToString()))
                            {
                                // No newline is written here; the finally block ends the line with
                                // " : Done" or " : Error".
                                File.AppendAllText(CalriMexFolder + @"\" + "CleanUp.txt", "Deleting File : " + CalriMexFolder + @"\" +
                                    filetoclean[0]);

                                // The handler runs on the UI thread, so DoEvents is what lets this
                                // label repaint before the blocking delete.
                                lblFileDetail.Text = CalriMexFolder + @"\" + filetoclean[0].ToString();

                                //Updates the progress on the GUI
                                Application.DoEvents();

                                // Deletes the file
                                System.IO.File.Delete(CalriMexFolder + @"\" + filetoclean[0].ToString());
                                strClean = "Done";
                            }

                            // Deletes folder if it is present and a folder
                            else if (filetoclean[1].Equals("D") && System.IO.Directory.Exists(CalriMexFolder + @"\"  + filetoclean[0].ToString()))
                            {
                                File.AppendAllText(CalriMexFolder + @"\" + "CleanUp.txt", "Deleting Directory : " + CalriMexFolder + @"\" +
                                    filetoclean[0]);

                                lblFileDetail.Text = CalriMexFolder + @"\" + filetoclean[0].ToString();

                                //Updates the progress on the GUI
                                Application.DoEvents();

                                // Delete Directory
                                ClsCommon _objClsCommon = new ClsCommon();
                                // Uses Path.Combine, whereas the existence check above joins the
                                // strings with a backslash.
                                _objClsCommon.EmptyDirectory(System.IO.Path.Combine(CalriMexFolder, filetoclean[0].ToString()));

                                strClean = "Done";
                            }
                        }
                        catch
                        {
                            strClean = "Error";
                        }
                        finally
                        {
                            // Stays empty when the flag is neither "F" nor "D" (compared
                            // case-sensitively) or the target does not exist, so such rows leave
                            // no status entry.
                            if (!strClean.Equals(string.Empty))
                            {
                                File.AppendAllText(CalriMexFolder + @"\" + "CleanUp.txt", " : " + strClean + Environment.NewLine);
                            }
                        }
                    }
                }

                File.AppendAllText(CalriMexFolder + @"\" + "CleanUp.txt", Environment.NewLine
                    + "*************** Files / Folders CleanUp Completed At : "
                    + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss ttt") + " ***************"
                    + Environment.NewLine + Environment.NewLine);


                MessageBox.Show("Files / Folders Deleted Successfully.", "CalriMex Online", MessageBoxButtons.OK
                  , MessageBoxIcon.Information);
                // Closes the form once the summary message has been dismissed.
                this.Dispose();

            }
        }
    }
}
