namespace XmlToDataSet {
	using Altova;
	using CoreFunctions = Altova.Functions.Core;
	
	
	#region XSLT Compatibility Helpers
	#endregion
	
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
	}
}
