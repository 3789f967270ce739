using System;
using System.Web.Hosting;

namespace PridaTix
{
    /// <summary>Where CmsCredentials finds the web application (its bin holds coffice.dll).</summary>
    public static class SyncUtility
    {
        /// <summary>The web root when running inside the web application, else the folder of the running program.</summary>
        public static string CalriMexRootPath
        {
            get { return HostingEnvironment.ApplicationPhysicalPath ?? AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
