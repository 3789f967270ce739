namespace XmlToDataSet {
	using Dalnezo;
	using Dalnezo.Xml;
	using Dalnezo.Types;
	using CoreFunctions = Dalnezo.Functions.Core;
	
	
	#region XSLT Compatibility Helpers
	#endregion
	
	public partial class MappingMapToExcel_file_3 : Dalnezo.TraceProvider {
	}
}
