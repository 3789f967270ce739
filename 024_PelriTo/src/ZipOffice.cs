/*
 * Builds a full backup of the application folder from a dialog. On Start it checks the output
 * folder and the EasyRestore files, stops a fixed set of Windows services, zips the whole
 * application tree into the chosen folder, copies the restore executable and older backup zips
 * beside it, then starts the services again. The zip walk is recursive: CreateDirectoryZip goes
 * into subfolders first and hands each file to CreateFileZip, which skips listed names and streams
 * the file into the shared ZipOutputStream through the 4096-byte buffer field. All work runs on
 * the UI thread, so progress updates call Application.DoEvents to repaint, and WriteInfo appends
 * each step to the log box. The other helpers build a database backup zip, a self-extracting
 * executable and an HTTP download, and all of them report through the same progress bar and
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using PelriTo;
using FilePermission = DBBackupRestore.FilePermission;
using ICSharpCode.SharpZipLib.Zip;
using DBBackupRestore;
using ZipUnzipFileFolder;
using System.ServiceProcess;

namespace PelriTo
{
	public partial class ZipOffice : Form
	{
		/// <summary>
		/// Reflection helper that calls static methods by type name and method name; CreateInitials
		/// and BackupAllDatabase use it.
		/// </summary>
		private Pridedor_Reflection coRef = new Pridedor_Reflection();
		/// <summary>
		/// Shared read buffer for CreateFileZip and ConcatenateFile. Progress is computed as reads
		/// times this length, so the last partial chunk makes the figure overshoot the real share.
		/// </summary>
		private byte[] buffer = new byte[4096];
		private string AppPath = string.Empty;
		private string OutputDirectory = string.Empty;
		private string BackupFileName = string.Empty;
		private string Setup_Zip_Path = string.Empty;
		/// <summary>
		/// Set by the Start handler to OutputDirectory\OfficeZip. CreateSelfExtracted extracts into
		/// it and deletes it afterwards.
		/// </summary>
		private string m_OfficeZip = string.Empty;

		private string ServerName = string.Empty;
		private string UserId = string.Empty;
		private string Password = string.Empty;
		/// <summary>
		/// Read once in the constructor and passed to BackupDatabase. GetConnectionString reads the
		/// same settings again on its own and does not use these fields.
		/// </summary>
		private bool IntSec = false;

		/// <summary>
		/// Archive written by CalriMexZip inside the output folder. CreateFileZip compares full
		/// paths against it so the walk never adds the archive to itself.
		/// </summary>
		private string FileNameWithExt = "CalriMex.zip";
		/// <summary>
		/// Only the file name part is kept; the Start handler joins it with the chosen folder each
		/// run.
		/// </summary>
		private string OutputFileName = "CalriMexFullBackup.exe";
		private string Setup_Zip_Url = "http://setup.vendor.example/setup.zip";

		/// <summary>
		/// Matched in lower case against the last segment of each folder in the walk, at any depth.
		/// For example, AppPath\Data\Backup is skipped together with everything below it.
		/// </summary>
		private string[] ExcludeDirs = new string[]
        {
            "backup",
            "calrimex_zip",
            "autobackup",
            "sql_calrimex"
        };

		/// <summary>
		/// Exact lower-case file-name matches. CreateFileZip also skips any name ending in
		/// "_servicepack.exe".
		/// </summary>
		private string[] ExcludeFiles = new string[]
        {
            "install.lock",
            "bankmicrmaster.zip",
			"bankmicrmaster.mdb",
			"bankmicrmaster.xml",
			"downloadedupdates.zip",
			"takeown"
        };

		public ZipOffice()
		{
			InitializeComponent();
			this.AppPath = Application.StartupPath;
			// Default only; the Start handler replaces it with the folder taken from txtPath.
			this.OutputDirectory = Path.Combine(this.AppPath, @"CalriMex_Zip");

			this.Setup_Zip_Path = Path.Combine(this.AppPath, @"EasyRestore\Setup.zip");

			this.BackupFileName = "BackupDB";

			// Convert.ToBoolean accepts only "True" or "False" in any case and throws
			// FormatException otherwise, so a bad IntegratedSecurity value stops the form from
			// being built.
			this.ServerName = COConfigurationManager.AppSettings("DBServer").ToString();
			this.UserId = COConfigurationManager.AppSettings("UID").ToString();
			this.Password = COConfigurationManager.AppSettings("BELVANEX").ToString();
			this.IntSec = Convert.ToBoolean(COConfigurationManager.AppSettings("IntegratedSecurity").ToString());
		}

		private void bttnClose_Click(object sender, EventArgs e)
		{
			// Disposing the form closes it. While a run is in progress this button is disabled.
			this.Dispose();
		}

		private void bttnStart_Click(object sender, EventArgs e)
		{
			// With no path set, the handler shows the error, opens the folder dialog and returns,
			// so the user has to press Start again.
			if (this.txtPath.Text.Trim() == string.Empty)
			{
				MessageBox.Show("Please select Output File Path.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.bttnBrowse_Click(sender, e);
				return;
			}

			if (MessageBox.Show("Sure to continue ?", "CalriMex Online", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			// The folder is created if absent, including the fixed subfolder that the browse
			// handler appends.
			this.OutputDirectory = this.txtPath.Text;
			if (!Directory.Exists(this.OutputDirectory))
				Directory.CreateDirectory(this.OutputDirectory);

			// OutputFileName is combined with the output folder and stored back into the field. Only
			// its file name part is combined, so a second Start in the same form session uses the
			// newly chosen folder.
			this.OutputFileName = Path.Combine(this.OutputDirectory, Path.GetFileName(this.OutputFileName));
			// This file name matches the executable that the zip stage later copies with overwrite
			// on, so answering Yes lets that copy replace it.
			if (File.Exists(this.OutputFileName))
			{
				if (MessageBox.Show(Path.GetFileName(this.OutputFileName) + " already exists.\r\nDo you want to replace it?", "CalriMex Online",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
					return;
			}

			this.txtInfo.Text = string.Empty;

			this.lblInfo.Text = this.lblSubInfo.Text = string.Empty;
			// Both buttons stay disabled for the whole run. Because DoEvents pumps messages during
			// the work, this keeps Start and Close from being handled in the middle of a run.
			this.bttnClose.Enabled = this.bttnStart.Enabled = false;

			// Stages run in a fixed order: initial checks, stop services, zip and copy, start
			// services. The services are never stopped unless the checks pass.
			lblInfo.Text = "Preparing Initials"; WriteInfo(lblInfo.Text, true);
			// Each stage shows its error, enables the buttons again and returns. A failure in the
			// zip stage starts the stopped services again before it returns.
			try { this.CreateInitials(); }
			catch (Exception ex) { WriteInfo("Error in CreateInitials() : " + ex.Message, true); MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); bttnClose.Enabled = bttnStart.Enabled = true; return; }

			lblInfo.Text = "Stopping Services"; lblSubInfo.Text = string.Empty; WriteInfo(lblInfo.Text, true);
			try { this.StartStopServices(ServiceEvent.Stop); }
			catch (Exception ex) { WriteInfo("Error in StartStopServices() : " + ex.Message, true); MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); bttnClose.Enabled = bttnStart.Enabled = true; return; }
			lblInfo.Text = "Services Stopped"; WriteInfo(lblInfo.Text, true);

			lblInfo.Text = "Zipping CalriMex Online"; WriteInfo(lblInfo.Text, true);
			try {
				// A leftover OfficeZip folder from an earlier run is removed before the new
				// archive is written.
				this.m_OfficeZip = Path.Combine(this.OutputDirectory, "OfficeZip");
				if (Directory.Exists(this.m_OfficeZip))
					Directory.Delete(this.m_OfficeZip, true);

				this.CalriMexZip(this.OutputDirectory);

				string sourceExeFile = Path.Combine(this.AppPath, @"EasyRestore\CalriMexFullBackup.exe");
				string destExeFile = Path.Combine(this.OutputDirectory, "CalriMexFullBackup.exe");
				File.Copy(sourceExeFile, destExeFile, true);

				// OldBackup gets Backup and Autobackup subfolders with copies of the *.zip files
				// found directly in AppPath\Backup and AppPath\Database\Autobackup. Subfolders of
				// those sources are not searched.
				string backupDir = Path.Combine(this.OutputDirectory, "OldBackup");
				if (!Directory.Exists(backupDir))
					Directory.CreateDirectory(backupDir);

				string oldBackupDir = Path.Combine(this.AppPath, @"Backup");
				if (Directory.Exists(oldBackupDir))
				{
					string[] files = Directory.GetFiles(oldBackupDir, "*.zip");
					if (files.Length > 0)
					{
						string backupDir2 = Path.Combine(backupDir, "Backup");
						if (!Directory.Exists(backupDir2))
							Directory.CreateDirectory(backupDir2);

						foreach (string fl in files)
							WinAPIFileCopy.CopyFileWin.CopyFiles(fl, backupDir2);
					}
				}

				//New directory to backup autobackup zip file
				oldBackupDir = Path.Combine(this.AppPath, @"Database\Autobackup");
				if (Directory.Exists(oldBackupDir))
				{
					string[] files = Directory.GetFiles(oldBackupDir, "*.zip");
					if (files.Length > 0)
					{
						string backupDir2 = Path.Combine(backupDir, "Autobackup");
						if (!Directory.Exists(backupDir2))
							Directory.CreateDirectory(backupDir2);

						foreach (string fl in files)
							WinAPIFileCopy.CopyFileWin.CopyFiles(fl, backupDir2);
					}
				}

				// If neither source held any zips, OldBackup is still empty at this point and is
				// removed.
				if (Directory.GetFiles(backupDir, "*.*", SearchOption.AllDirectories).Length == 0)
					Directory.Delete(backupDir, true);
			}
			catch(Exception ex) { WriteInfo("Error in CalriMexZip() : " + ex.Message, true); MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); try { this.StartStopServices(ServiceEvent.Start); } catch (Exception ex2) { WriteInfo("Error in StartStopServices() : " + ex2.Message, true); } bttnClose.Enabled = bttnStart.Enabled = true; return; }
			lblInfo.Text = "Zipping Complete"; WriteInfo(lblInfo.Text, true);

			lblInfo.Text = "Starting Services"; lblSubInfo.Text = string.Empty; WriteInfo(lblInfo.Text, true);
			try { this.StartStopServices(ServiceEvent.Start); }
			catch (Exception ex) { WriteInfo("Error in StartStopServices() : " + ex.Message, true); MessageBox.Show(ex.Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error); bttnClose.Enabled = bttnStart.Enabled = true; return; }
			lblInfo.Text = "Services Started"; WriteInfo(lblInfo.Text, true);

			// Resets the bar and labels and enables the buttons again, so another run can start in
			// the same session.
			lblInfo.Text = "Process Complete !"; this.pbProgress.Value = 0; this.lblSubInfo.Text = string.Empty; WriteInfo(lblInfo.Text, true);
			this.bttnClose.Enabled = this.bttnStart.Enabled = true;
			MessageBox.Show("Process Complete.\r\n\r\nPlease save the directory to external media.", "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void CreateSelfExtracted()
		{
			// Unpacks Setup_Zip_Path into the working folder. Any failure is rethrown with that
			// path added to the message.
			try { new UnZipFileFolder().UnZip(this.Setup_Zip_Path, this.m_OfficeZip); }
			catch (Exception ex) { throw new Exception("Error white extracting file \"" + this.Setup_Zip_Path + "\"" + Environment.NewLine + "Error#" + ex.Message); }

			// Creates the empty EasyRestore.ES marker file. Close releases its handle before the
			// archiver reads the folder.
			File.Create(Path.Combine(this.m_OfficeZip, "EasyRestore.ES")).Close();

			string __7z_File = Path.Combine(this.m_OfficeZip, "tmp.7z");
			string __sfx_file = Path.Combine(this.AppPath, @"EasyRestore\CalriMex.dat");
			// Runs 7za "a" to pack the working folder's contents into tmp.7z inside that same
			// folder; -mx=0 stores the files without compression. WaitForExit has no time limit.
			System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Path.Combine(this.AppPath, @"EasyRestore\7za.exe"), "a -mx=0 \"" + __7z_File + "\" \"" + this.m_OfficeZip + "\\*\"") { WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal, WorkingDirectory = this.AppPath });
			process.WaitForExit();
			int ExitCode = process.ExitCode;
			// Only exit code 0 continues. Any other code throws before the working folder is
			// deleted, and the next Start removes that folder again.
			if (ExitCode == 0)
			{
				// The text between the ;!@Install@! and ;!@InstallEnd@! markers sets the title,
				// the prompt, the program run after extraction and the extraction path.
				// ConcatenateFile writes it as ASCII.
				string ConfigSection = ";!@Install@!UTF-8!" + Environment.NewLine;
				ConfigSection += "Title=\"" + "CalriMex Online Restore" + "\"" + Environment.NewLine;
				ConfigSection += "BeginPrompt=\"" + "Do you want to restore ?" + "\"" + Environment.NewLine;
				ConfigSection += "RunProgram=\"" + "Install.exe" + "\"" + Environment.NewLine;
				ConfigSection += "InstallPath=\".\"" + Environment.NewLine;
				ConfigSection += ";!@InstallEnd@!";

				// The output is the CalriMex.dat stub, then the config text, then tmp.7z, in that
				// order.
				this.ConcatenateFile(__sfx_file, ConfigSection, __7z_File);
			}
			else
				throw new Exception("Process ExitCode : " + ExitCode.ToString());

			if (Directory.Exists(this.m_OfficeZip))
				Directory.Delete(this.m_OfficeZip, true);
		}

		private void ConcatenateFile(string __sfxfile_path, string ConfigSection, string __7zfile_path)
		{
			string Output_Directory = this.OutputDirectory;

			int read_len;
			int count = 0;
			byte[] writeBytes = System.Text.Encoding.ASCII.GetBytes(ConfigSection);
			string outpath = Path.Combine(Output_Directory, Path.GetFileName(this.OutputFileName));
			// An existing output file is first set to Normal attributes, which clears read-only,
			// so the delete can succeed.
			if (File.Exists(outpath)) { File.SetAttributes(outpath, FileAttributes.Normal); File.Delete(outpath); }
			using (FileStream outFile = File.Open(outpath, FileMode.Create))
			{
				using (FileStream inFile_part1 = File.Open(__sfxfile_path, FileMode.Open))
				{
					pbProgress.Value = 0;
					while ((read_len = inFile_part1.Read(this.buffer, 0, this.buffer.Length)) != 0)
					{
						count++; outFile.Write(this.buffer, 0, read_len);
						// Example: with a 20000-byte stub and count 2, 4096*2/20000*100 = 40.96;
						// the text before '.' is "40", so the bar shows 40.
						double percent = ((double)this.buffer.Length * count / inFile_part1.Length) * 100;
						if (percent >= 0)
						{
							string strPercent = percent.ToString().Split('.')[0];
							int intValue = 0;
							if (Int32.TryParse(strPercent, out intValue))
							{
								// The bar only moves while it is below Maximum and the target is
								// in range. An overshoot such as 122 on the last chunk is ignored,
								// and the bar is set to Maximum after the loop.
								if (this.pbProgress.Value < this.pbProgress.Maximum && intValue <= this.pbProgress.Maximum)
								{
									this.pbProgress.Value = intValue;
									this.lblPercentage.Text = this.pbProgress.Value.ToString() + " %";
								}
							}
						}
						Application.DoEvents();
					}
					inFile_part1.Close();
					this.pbProgress.Value = this.pbProgress.Maximum;
				}

				// The config bytes go between the two parts with no separator, and the bar
				// restarts from 0 for the second part.
				outFile.Write(writeBytes, 0, writeBytes.Length);

				count = 0;

				using (FileStream inFile_part2 = File.Open(__7zfile_path, FileMode.Open))
				{
					pbProgress.Value = 0;
					while ((read_len = inFile_part2.Read(this.buffer, 0, this.buffer.Length)) != 0)
					{
						count++;  outFile.Write(this.buffer, 0, read_len);
						double percent = ((double)this.buffer.Length * count / inFile_part2.Length) * 100;

						if (percent >= 0)
						{
							string strPercent = percent.ToString().Split('.')[0];
							int intValue = 0;
							if (Int32.TryParse(strPercent, out intValue))
							{
								if (this.pbProgress.Value < this.pbProgress.Maximum && intValue <= this.pbProgress.Maximum)
								{
									this.pbProgress.Value = intValue;
									this.lblPercentage.Text = this.pbProgress.Value.ToString() + " %";
								}
							}
						}
						Application.DoEvents();
					}
					inFile_part2.Close();
					this.pbProgress.Value = this.pbProgress.Maximum;
				}

				outFile.Close();
			}
		}

		private void StartStopServices(ServiceEvent sEvent)
		{
			foreach (ServiceController sc in ServiceController.GetServices())
			{
				// Service names are trimmed and lower-cased, then compared with five fixed names.
				// Every other service is left alone.
				if (sc.ServiceName.ToLower().Trim().Equals("coserver") || sc.ServiceName.ToLower().Trim().Equals("comonitor") ||
                    sc.ServiceName.ToLower().Trim().Equals("mssql$calrimex") || sc.ServiceName.ToLower().Trim().Equals("calrimexsql") || sc.ServiceName.ToLower().Trim().Equals("mssql$s2005"))
				{
					if (sEvent == ServiceEvent.Stop)
					{
						// Only running services are stopped. WaitForStatus has no timeout, so it
						// blocks until the service reports Stopped.
						if (sc.Status == ServiceControllerStatus.Running)
						{
							WriteInfo(sc.ServiceName + " : ", false);
							try
							{
								sc.Stop();
								sc.WaitForStatus(ServiceControllerStatus.Stopped);
								sc.Refresh();
								WriteInfo("Stopped", true);
								// COMonitor's start type is set to disabled after it stops. A
								// disabled service cannot be started, which is why the Start
								// branch sets it to auto before calling Start.
								if (sc.ServiceName.ToLower().Trim().Equals("comonitor"))
								{
									RunProcess("SC.exe", "config COMonitor start= disabled", 10000);
								}
							}
							catch { WriteInfo("Failed", true); }
						}
					}
					else if (sEvent == ServiceEvent.Start)
					{
						// Only services in the Stopped state are started; one in a pending state
						// is skipped. A failure on one service is logged as "Failed" and the loop
						// goes on.
						if (sc.Status == ServiceControllerStatus.Stopped)
						{
							WriteInfo(sc.ServiceName + " : ", false);
							try
							{
								if (sc.ServiceName.ToLower().Trim().Equals("comonitor"))
								{
									RunProcess("SC.exe", "config COMonitor start= auto", 10000);
								}

								sc.Start();
								sc.WaitForStatus(ServiceControllerStatus.Running);
								sc.Refresh();

								WriteInfo("Started", true);
							}
							catch { WriteInfo("Failed", true); }
						}
					}
				}
			}
		}

		private void CreateFileZip(ICSharpCode.SharpZipLib.Zip.ZipOutputStream zos, string FileToZip, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label lblPercentage, System.Windows.Forms.Label lblSubInfo, bool DeleteAfterZip)
		{
			string FullFileName = FileToZip;
			// A file is skipped if its name is in ExcludeFiles, if it ends with
			// "_servicepack.exe", or if it is the archive currently being written.
			if (Array.IndexOf(this.ExcludeFiles, new FileInfo(FullFileName).Name.ToLower()) >= 0 ||
                FullFileName.ToLower().EndsWith("_servicepack.exe") ||
                string.Equals(Path.GetFullPath(FullFileName), Path.GetFullPath(Path.Combine(this.OutputDirectory, this.FileNameWithExt)), StringComparison.OrdinalIgnoreCase))
				return;

			// The entry name is the path relative to AppPath. For example, C:\App\Data\a.txt with
			// AppPath C:\App becomes "Data\a.txt".
			string StaticFile = FullFileName.Replace(this.AppPath + "\\", "");
			lblSubInfo.Text = @"$\" + StaticFile;
			System.Windows.Forms.Application.DoEvents();

			System.IO.FileInfo fInfo = new System.IO.FileInfo(FileToZip);

			ICSharpCode.SharpZipLib.Zip.ZipEntry ProperName = new ICSharpCode.SharpZipLib.Zip.ZipEntry(StaticFile);
			ProperName.DateTime = DateTime.Now;
			// The entry's Size is set from the file length before any data is written.
			ProperName.Size = fInfo.Length;
			zos.PutNextEntry(ProperName);

			bool FromPermissionAssigned = false;

			// The loop runs at most twice: once normally, and once more after permissions are
			// assigned.
			while (true)
			{
				try
				{
					using (FileStream fileToZip = File.OpenRead(FullFileName))
					{
						long TotalSize = fileToZip.Length;
						int Count = 0;
						progressBar.Value = 0;
						progressBar.Maximum = 100;

						int SourceBytes;
						do
						{
							SourceBytes = fileToZip.Read(buffer, 0, buffer.Length);
							if (SourceBytes > 0)
								zos.Write(buffer, 0, SourceBytes);

							Count++;
							// For an empty file TotalSize is 0, so percent is positive infinity.
							// TryParse fails on that text and the bar is only set after the loop.
							double percent = ((double)this.buffer.Length * Count / TotalSize) * 100;
							if (percent >= 0)
							{
								string strPercent = percent.ToString().Split('.')[0];
								int intValue = 0;
								if (Int32.TryParse(strPercent, out intValue))
								{
									if (progressBar.Value < 100 && intValue <= progressBar.Maximum)
									{
										progressBar.Value = intValue;
										lblPercentage.Text = progressBar.Value.ToString() + " %";
									}
								}
							}
							Application.DoEvents();
						} while (SourceBytes > 0);

						progressBar.Value = progressBar.Maximum;
						lblPercentage.Text = progressBar.Value.ToString() + " %";
						zos.CloseEntry();
						Application.DoEvents();
					}
				}
				catch (Exception ex)
				{
					// The access error is detected from the message text. Permissions are assigned
					// once and the read is retried; a second failure, or any other error, is
					// rethrown.
					if (ex.Message.ToLower().Contains("access to the path") && !FromPermissionAssigned)
					{
						FilePermission.AssignPermission(FullFileName);
						FromPermissionAssigned = true;
						continue;
					}
					throw ex;
				}
				break;
			}

			// CreateDirectoryZip always passes false here, so the tree walk never deletes source
			// files.
			if (DeleteAfterZip)
			{
				File.SetAttributes(FileToZip, FileAttributes.Normal);
				File.Delete(FileToZip);
			}

		}

		private void CreateDirectoryZip(ICSharpCode.SharpZipLib.Zip.ZipOutputStream zos, string DirectoryToZip, System.Windows.Forms.ProgressBar progressBar, System.Windows.Forms.Label lblPercentage, System.Windows.Forms.Label lblSubInfo)
		{
			// A missing folder throws, and the Start handler reports this as a zip-stage error.
			if (!Directory.Exists(DirectoryToZip))
				throw new Exception("Directory \"" + DirectoryToZip + "\" missing");

			// The check also covers the folder passed in, so an excluded name anywhere in the tree
			// cuts off its whole branch.
			if (Array.IndexOf(this.ExcludeDirs, new DirectoryInfo(DirectoryToZip).Name.ToLower()) >= 0)
				return;


			string[] directories = Directory.GetDirectories(DirectoryToZip);
			for (int i = 0; i < directories.Length; i++)
				this.CreateDirectoryZip(zos, directories[i], progressBar, lblPercentage, lblSubInfo);

			string[] files = Directory.GetFiles(DirectoryToZip);
			for (int i = 0; i < files.Length; i++)
				this.CreateFileZip(zos, files[i].ToString(), progressBar, lblPercentage, lblSubInfo, false);
		}

		private void CalriMexZip(string DestinationDirectory)
		{
			// The archive is written inside the output folder. If the user picks a folder under
			// AppPath, the tree walk skips the archive being written.
			using (ZipOutputStream os = new ZipOutputStream(File.Create(Path.Combine(DestinationDirectory, this.FileNameWithExt))))
			{
				// Level 2 on SharpZipLib's 0–9 scale favours speed over size.
				os.SetLevel(2);
				this.CreateDirectoryZip(os, this.AppPath, this.pbProgress, this.lblPercentage, this.lblSubInfo);

				// Finish writes the zip central directory. The file cannot be read as a zip
				// without it.
				os.Finish();
				os.Close();
			}
		}

		private string GetConnectionString(string DatabaseName)
		{
			string Src = ConfigurationManager.AppSettings["DBServer"].ToString();
			string Id = ConfigurationManager.AppSettings["UID"].ToString();
			string Pd = ConfigurationManager.AppSettings["BELVANEX"].ToString();
			bool IntSec = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

			string str = string.Empty;
			// Chooses between a SQL login and Windows integrated security, using the same settings
			// the constructor reads.
			if (!IntSec)
				str = string.Format("Data Source={0};User Id={1};Password={2};Initial Catalog={3}", Src, Id, Pd, DatabaseName);
			else
				str = string.Format("Data Source={0};Integrated Security=SSPI; Initial Catalog={1}", Src, DatabaseName);

			return str;
		}

		private int GetDatabaseId(string DbName)
		{
			// DB_ID returns NULL for an unknown name, and IsNull turns that into 0, so a result of
			// 0 means the database does not exist.
			string Qry = "SELECT IsNull(DB_ID(@DbName),0)";
			string ConnStr = this.GetConnectionString("Master");

			object result = null;
			using (SqlConnection conn = new SqlConnection(ConnStr))
			{
				conn.Open();
				SqlCommand cmd = new SqlCommand(Qry, conn);
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.AddWithValue("@DbName", DbName);
				result = cmd.ExecuteScalar();
				conn.Close();
			}

			return Convert.ToInt32(result);
		}

		private string GetCommonDatabaseName(int DbId)
		{
			string Qry = "Select DataBaseNm From tbl_co_AppDatabases WHERE SoftId=" + DbId.ToString();
			string ConnStr = this.GetConnectionString("CalriMex");

			string result;
			using (SqlConnection conn = new SqlConnection(ConnStr))
			{
				conn.Open();

				SqlCommand cmd = new SqlCommand(Qry, conn);
				cmd.CommandType = CommandType.Text;
				// ExecuteScalar gives null when no row matches SoftId; that becomes an empty
				// string, which the caller treats as "skip".
				result = cmd.ExecuteScalar()?.ToString() ?? string.Empty;

				conn.Close();
			}
			return result.Trim();
		}

		private void BackupAllDatabase()
		{
			WriteInfo("Loading Database List", true);

			DataTable dtbl = new DataTable();
			using (SqlConnection conn = new SqlConnection(this.GetConnectionString("CalriMex")))
			{
				SqlCommand cmd = new SqlCommand("UspBackupRestore", conn);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.Add(new SqlParameter("@QryType", "FillSwList_W"));

				SqlDataAdapter da = new SqlDataAdapter(cmd);
				da.Fill(dtbl);
			}

			// Gets the current database name through reflection and adds it as a row with SoftId 0
			// and Value "0~name~0".
			string DbName = this.coRef.RunStatic<string>("CalriMex.DBConnect", "GetDbName");
			int DbId = this.GetDatabaseId(DbName);
			// Rows are added by position, so these arrays must follow the column order that
			// UspBackupRestore returns.
			dtbl.Rows.Add(new object[] { DbName, 0, 0, DbName, DbId, "0~" + DbName + "~0" });

			// Each of ids 99, 15 and 14 is added only if it has a name and the database exists.
			// For example, id 15 named "Acct" gets Value "15~Acct~0".
			int[] IdArray = new int[] { 99, 15, 14 };
			foreach (int id in IdArray)
			{
				string name = GetCommonDatabaseName(id);
				if (name == string.Empty)
					continue;

				DbId = this.GetDatabaseId(name);
				if (DbId != 0)
				{
					dtbl.Rows.Add(new object[] { name, id, 0, name, DbId, id.ToString() + "~" + name + "~0" });
				}
			}

			DataView dv = dtbl.DefaultView;
			// ToTable copies the rows in the sorted order, so backups run by SoftId and then Year.
			dv.Sort = "SoftId, Year";
			dtbl = dv.ToTable();

			string BackupPath = Path.Combine(this.OutputDirectory, @"Backup");
			// The Backup folder is recreated empty on every call, so files from earlier runs are
			// never zipped.
			if (Directory.Exists(BackupPath))
				Directory.Delete(BackupPath, true);
			Directory.CreateDirectory(BackupPath);

			BackupDatabase bd = new BackupDatabase(this.ServerName, this.UserId, this.Password, this.IntSec, BackupPath, this.BackupFileName);

			WriteInfo("Starting Backup", true);

			foreach (DataRow rw in dtbl.Rows)
			{
				string DatabaseName = rw["DataBaseNm"].ToString();
				string backupFileName = rw["Value"].ToString();
				pbProgress.Value = 0;
				lblPercentage.Text = "0 %";
				lblSubInfo.Text = DatabaseName;
				WriteInfo(DatabaseName + " : ", false);
				try
				{
					// A failure is logged as "Failed" and rethrown. This stops the remaining
					// databases and leaves the Backup folder in place.
					bd.StartBackup(DatabaseName, backupFileName, lblPercentage, pbProgress);
					WriteInfo("Success", true);
				}
				catch (Exception ex) { WriteInfo("Failed", true); throw ex; }
			}

			// Active.xml is written only after every database has been backed up.
			File.WriteAllText(Path.Combine(BackupPath, "Active.xml"), bd.GetBackupInfoXml());

			lblInfo.Text = "Zipping Backup File"; WriteInfo(lblInfo.Text, true);

			string outPath = Path.Combine(this.OutputDirectory, this.BackupFileName + ".zip");
			if (File.Exists(outPath))
			{
				File.SetAttributes(outPath, FileAttributes.Normal);
				File.Delete(outPath);
			}

			ZipUnzipFileFolder.ZipFileFolder ziper = new ZipFileFolder();
			ziper.bDeleteFileAfterZip = true;

			// The zip is password-protected at level 2. bDeleteFileAfterZip is set before
			// CreateFolderZip writes the Backup folder into it.
			using (ZipOutputStream outs = new ZipOutputStream(File.Create(outPath)))
			{
				outs.Password = "<BACKUP_ZIP_PASSWORD>";
				outs.SetLevel(2);

				ziper.CreateFolderZip(outs, BackupPath, Path.GetFileName(outPath), this.OutputDirectory, this.pbProgress, this.lblSubInfo, 2);
				WriteInfo("Zipping Complete", true);
				Application.DoEvents();

				outs.Finish();
				outs.Close();
			}

			// The Backup folder is removed once the zip is closed, leaving only BackupDB.zip in
			// the output folder.
			if (Directory.Exists(BackupPath))
				Directory.Delete(BackupPath, true);

			lblInfo.Text = "Zipping Complete"; WriteInfo(lblInfo.Text, true);
		}

		private void CreateInitials()
		{
			string EasyRestorePath = Path.Combine(this.AppPath, "EasyRestore");
			// Both checks throw before anything is stopped or written, so a missing EasyRestore
			// item ends the run at its first stage.
			if (!Directory.Exists(EasyRestorePath))
				throw new Exception("Directory \"" + "EasyRestore" + "\" missing. Process terminated !");

			if (!File.Exists(Path.Combine(this.AppPath, @"EasyRestore\CalriMexFullBackup.exe")))
				throw new Exception("File \"EasyRestore/" + "CalriMexFullBackup.exe" + "\" missing.");

			// Calls UpdatePDataPermission on SoltaLio.Common through coRef. An exception from it
			// also fails the first stage.
			coRef.RunStatic("SoltaLio.Common", "UpdatePDataPermission", null, null);
		}

		private void DownloadFile(string url, string location)
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
			// The 60-second timeout applies to GetResponse; reads then go in 1 KB chunks.
			req.Timeout = 60000;
			using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
			{
				long srcLen = response.ContentLength;
				using (Stream str = response.GetResponseStream())
				{
					int ReadPart = 0;
					byte[] bts = new byte[1024];
					using (FileStream fs = File.Open(location, FileMode.Create))
					{
						while ((ReadPart = str.Read(bts, 0, bts.Length)) != 0)
						{
							fs.Write(bts, 0, ReadPart);

							int percent = (int)this.GetPercent(srcLen, fs.Length);
							string strValue = string.Empty;
							// Example: for a 3145728-byte file with 1572864 bytes written, the
							// label reads "Size: 1 MB of 3 MB copied" and percent is 50. Below 1
							// MiB, sizes are shown in KB.
							if (srcLen >= 1048576)
								strValue = "Size: " + (fs.Length / 1048576).ToString() + " MB of " + (srcLen / 1048576) + " MB copied";
							else
								strValue = "Size: " + (fs.Length / 1024).ToString() + " KB of " + (srcLen / 1024) + " KB copied";

							// When ContentLength is -1 for an unknown length, the percent is
							// negative and this check skips it.
							if (percent > 0 && percent <= this.pbProgress.Maximum)
							{
								this.pbProgress.Value = percent;
								this.lblPercentage.Text = this.pbProgress.Value.ToString() + " %";
							}

							this.lblSubInfo.Text = strValue;
							Application.DoEvents();
						}
						this.pbProgress.Value = this.pbProgress.Maximum;
						this.lblPercentage.Text = this.pbProgress.Value.ToString() + " %";
						Application.DoEvents();
						fs.Close();
					}
				}
			}
		}

		private long GetPercent(long lTotal, long lPart)
		{
			// Integer division truncates, so 999 of 1000 gives 99. A total of 0 throws
			// DivideByZeroException.
			return lPart * 100 / lTotal;
		}

		private void ZipOffice_Load(object sender, EventArgs e)
		{
			// Shows AppPath and clears the placeholder texts set in the designer.
			this.lblSoftwarePath.Text = this.AppPath;
			this.lblInfo.Text = this.lblSubInfo.Text = string.Empty;
			this.txtInfo.Text = string.Empty;
		}

		private void WriteInfo(string Content, bool MoveToNextLine)
		{
			// Text is appended and not replaced. Passing false lets a later call finish the same
			// line, as in "name : " followed by "Success".
			if (MoveToNextLine)
				this.txtInfo.Text += Content + Environment.NewLine;
			else
				this.txtInfo.Text += Content;

			// Moves the caret to the end and scrolls there, so the newest line is visible.
			// DoEvents repaints because the caller is still running on the UI thread.
			this.txtInfo.SelectionStart = this.txtInfo.TextLength;
			this.txtInfo.ScrollToCaret();
			Application.DoEvents();
		}

		private void bttnBrowse_Click(object sender, EventArgs e)
		{
			this.svDr.RootFolder = Environment.SpecialFolder.Desktop;
			this.svDr.Description = "Please select path to save Full Backup File.";
			if (this.svDr.ShowDialog() == DialogResult.OK)
			{
				// A fixed subfolder is appended to the chosen folder, and the Start handler
				// creates it if absent.
				this.txtPath.Text = Path.Combine(this.svDr.SelectedPath, "CalriMex-FullBackup");
			}
		}

		private void RunProcess(string path, string args, int waitmilliseconds)
		{
			try
			{
				// With a wait above 0, WaitForExit returns after that many milliseconds even if
				// the process is still running.
				System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path, args) { CreateNoWindow = false, UseShellExecute = false });
				if (waitmilliseconds > 0)
				{
					process.WaitForExit(waitmilliseconds);
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged, with the command line, and never rethrown, so a failed
				// SC.exe call does not stop the service loop.
				WriteInfo("Error#" + ex.Message, true);
				WriteInfo("Exec: " + path + " " + args, true);
			}
		}
	}
}
