/*
 * Runs usp_mail_SetupAccounts with QType 5 and returns the first result table of account users.
 */
using System.Data;
using CalriMex.CommFunctions;

namespace CalriMex.ProcessMail
{
	public static class MailData
	{
		public static System.Data.DataTable GetAccountUserList()
		{			
			dataConnSQL dcn = new dataConnSQL();    
			return dcn.FillDataset("usp_mail_SetupAccounts", "@QType", 5).Tables[0];
		}
	}
}
