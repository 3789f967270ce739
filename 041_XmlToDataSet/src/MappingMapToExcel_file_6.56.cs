using System.Collections;
using System.Web;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq758_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
			}
		}
	}
}
