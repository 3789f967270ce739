using System.Xml.XPath;
using Altova.Types;
using Dalnezo.Mapforce;

namespace XmlToDataSet
{
}
