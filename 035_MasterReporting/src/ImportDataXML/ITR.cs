/*
 * Plain data holder with three public string fields and no behavior.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace ImportDataXML
{
    public class ITR
    {
        public string year;
        public string form;
        public string akno;
    }
}
