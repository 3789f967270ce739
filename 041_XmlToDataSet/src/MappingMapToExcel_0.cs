using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
}
