namespace XmlToDataSet {
	using Dalnezo;
	using CoreFunctions = Dalnezo.Functions.Core;
	
	
	#region XSLT Compatibility Helpers
	#endregion
	
	public partial class MappingMapToExcel_file_3 : Dalnezo.TraceProvider {
	}
}
