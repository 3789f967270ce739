using System.Xml.XPath;
using Dalnezo.Mapforce;

namespace XmlToDataSet
{
}
