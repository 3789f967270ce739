using System.Xml.XPath;
using Dalnezo.Types;
using Dalnezo.Mapforce;

namespace XmlToDataSet
{
}
