/*
 * Page whose load handler is empty, so its requests run no code-behind logic.
 */
using System;
using System.Web;
using System.IO.Compression;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CO_DocLib;

public partial class CompuDMS_GSTservices : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
