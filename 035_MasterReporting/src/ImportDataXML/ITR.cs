using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using CommFunctions;
using ExcelFunctions;

namespace ImportDataXML
{
    public class ITR
    {
        public string year;
        public string form;
        public string akno;
    }
}
