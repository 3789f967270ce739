/*
 * Shared helpers for the backup and restore classes: escaping for SQL text, backup device setup,
 * dropping a database, and an InfoMessage handler. The handler turns server progress messages into
 * label and progress bar updates and collects error messages into CommandStatus, which callers
 * reset before a command and check after it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DBBackupRestore
{
    public class BackupRestoreSupport
    {
        /// <summary>
        /// Server errors from the current command, one per line; empty means none were reported.
        /// </summary>
        protected string CommandStatus = string.Empty;
        protected string ConnectionString = string.Empty;

        protected Label __lbl;
        protected ProgressBar __pb;

        protected static string EscapeLiteral(string value)
        {
            // Doubles single quotes for use inside N'...' literals; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        protected static string EscapeIdentifier(string value)
        {
            // Doubles ] for use inside [...] identifiers; null passes through unchanged.
            return value == null ? null : value.Replace("]", "]]");
        }

        protected void DropCreateBackupDevice(string name, SqlConnection sqlCon, string BackupPath)
        {
            SqlCommand sqlCmd = new SqlCommand("If Exists (SELECT * FROM sys.backup_devices o WHERE (o.name=@name))" +
              " Begin EXEC master.dbo.sp_dropdevice @logicalname = @name End " +
              "EXEC master.dbo.sp_addumpdevice  @devtype = N'disk', @logicalname = @name, @physicalname = @path"
              , sqlCon);
            sqlCmd.Parameters.AddWithValue("@name", name);
            sqlCmd.Parameters.AddWithValue("@path", BackupPath);
            sqlCmd.ExecuteNonQuery();
        }

        public void DropDatabase(string DbName)
        {
            using (SqlConnection sqlCon = new SqlConnection(ConnectionString))
            {
                sqlCon.Open();
                // The name is put into the text in brackets because DROP DATABASE takes no
                // parameter, while db_id gets it as a parameter.
                SqlCommand sqlCmd = new SqlCommand("If db_id(@name) is not null begin drop database [" + EscapeIdentifier(DbName) + "] end", sqlCon);
                sqlCmd.Parameters.AddWithValue("@name", DbName);
                sqlCmd.ExecuteNonQuery();
                sqlCon.Close();
            }
        }

        protected void OnInfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            if (e.Message.Contains("percent processed."))
            {
                int percentage = 0;
                // "45 percent processed." leaves "45 " after the replace, which int.TryParse
                // accepts with its trailing space; a failed parse shows 0.
                int.TryParse(e.Message.Replace("percent processed.", ""), out percentage);
                if (this.__lbl != null)
                    this.__lbl.Text = percentage.ToString() + " %";
                if (this.__pb != null)
                    this.__pb.Value = percentage;
                // Lets the form repaint while the synchronous command is still running.
                Application.DoEvents();
                return;
            }

            foreach (SqlError error in e.Errors)
            {
                // Only severity above 10 counts as an error; lower classes are informational.
                if (error.Class > 10)
                {
                    if (CommandStatus != string.Empty)
                        CommandStatus = CommandStatus + error.Message + Environment.NewLine;
                    else
                        CommandStatus = error.Message + Environment.NewLine;
                }
            }
        }
    }
}
