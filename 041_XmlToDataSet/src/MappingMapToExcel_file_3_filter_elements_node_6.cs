namespace XmlToDataSet {
	using Dalnezo;
	using Altova.Xml;
	using Altova.Types;
	using AltovaDh = Altova.Xml.XsAnyHelpers;
	using CoreFunctions = Dalnezo.Functions.Core;
	
	
	#region XSLT Compatibility Helpers
	#endregion
	
	public partial class MappingMapToExcel_file_3 : Dalnezo.TraceProvider {
	}
}
