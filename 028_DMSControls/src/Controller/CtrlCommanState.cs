namespace DMSControls.Controller
{
    public partial class CtrlComman
    {
        /// <summary>The assessment year of the request (HandlerCommon.Assyear, set by the dispatcher).</summary>
        public static int _assyear
        {
            get { return Assyear; }
            set { Assyear = value; }
        }

        /// <summary>The .doc, .rtf and .pdf file paths of the current DMS print, set by dmstable.</summary>
        public static string dmsdocpath, dmsrtfpath, dmspdfpath;
    }
}
