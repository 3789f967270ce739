/*
 * Loads an XML document from a stream and runs it through the nested main sequence, which holds
 * the loaded document as its input node. The produced output is written into a new XmlDocument,
 * and clsxmltodataset converts that document into the DataSet that Run returns. The
 * runDoesCloseAll flag decides whether Run closes the caller's stream. The flag is true by
 * default, and callers change it through CloseObjectsAfterRun. main hands out Enumerator objects,
 * and each one keeps its position, state and intermediate names, nodes and sequences in its own
 * fields.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Collections;
using Altova.Xml;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>	
	/// The class for running the mapping. The Run function transforms the supplied input to output.
	/// Example:
	///   MappingMapToExcel_file_6 mapping = new MappingMapToExcel_file_6();
	///   DataSet output = mapping.Run(inputStream);
	/// </summary>
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		/// <summary>
		/// Returns or sets whether the mapping should close the sources/outputs after Run
		/// </summary>
		public bool CloseObjectsAfterRun
		{
			// Run reads the same backing flag at each of its closing points, so changing it
			// between calls changes how the next Run treats its stream.
			get { return runDoesCloseAll; }
			set { runDoesCloseAll = value; }
		}

		/// <summary>
		/// Holds the most recently loaded input document, and each Run overwrites it. The reference
		/// stays set after Run returns, so the document remains reachable through this instance.
		/// </summary>
		protected XmlNode m_CorpITRMain122Instance;

		/// <summary>	
		/// Runs the mapping using the supplied input and returns a DataSet built from the transformed output.
		/// </summary>
		public DataSet Run(System.IO.Stream CorpITRMain122Source)
		{
			// Loading happens in its own try block so that a parse or read failure can still close
			// the stream before the exception leaves Run.
			XmlDocument sourceCorpITRMain122;
			try
			{
				sourceCorpITRMain122 = XmlTreeOperations.LoadDocument(CorpITRMain122Source);
			}
			catch
			{
				// On a failed load the stream is closed only when the flag is set, and the bare
				// throw rethrows the original exception with its stack trace intact.
				if(runDoesCloseAll)
					CorpITRMain122Source.Close();
				throw;
			}
			// The document is fully loaded at this point, so the stream is no longer needed to
			// read it.
			m_CorpITRMain122Instance = sourceCorpITRMain122;
			if(runDoesCloseAll)
				CorpITRMain122Source.Close();

			// Empty target document that receives the mapped output, and it is the only document
			// passed to the DataSet conversion.
			XmlDocument result = new XmlDocument();
			// Wraps the loaded document as an IMFNode for the mapping, giving the adapter the name
			// "Inputfile.xml". MFDomWriter.Write then receives mainvar together with result.
			main mainvar = new main(new DOMDocumentNodeAsMFNodeAdapter(m_CorpITRMain122Instance, "Inputfile.xml"));
			MFDomWriter.Write(mainvar, result);
			// make sure that temporary documents are disposed
			System.GC.Collect();

			// The returned DataSet comes entirely from the written result document, so an empty
			// mapping output gives whatever clsxmltodataset builds from an empty document.
			DataSet dsResult=new clsxmltodataset().getDataSet(result);

			// Drops the local reference to the intermediate document after the DataSet is built.
			result = null;
			
			
			if(runDoesCloseAll)
				CorpITRMain122Source.Close();
			return dsResult;
		}

		/// <summary>
		/// Defaults to true, so a caller who never sets CloseObjectsAfterRun has the input stream
		/// closed by Run.
		/// </summary>
		private bool runDoesCloseAll = true;
		#region root
		private partial class main: IEnumerable
		{
			/// <summary>
			/// Input node captured at construction; every Enumerator created from this instance
			/// reads it through its closure reference.
			/// </summary>
			IMFNode var1_instance_CorpITRMain12;
			public main(IMFNode var1_instance_CorpITRMain12)
			{
				this.var1_instance_CorpITRMain12 = var1_instance_CorpITRMain12;
			}
			/// <summary>
			/// Each call returns a new Enumerator with its own state and cached fields, so separate
			/// enumerations of the same main do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning main so the enumerator can reach the input node.
				/// </summary>
				public Enumerator(main closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and pos to 0. A new enumerator starts with state 2 instead, so a
				/// reset enumerator is not in the same state as a fresh one.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Exposes the enumerator's pos counter, which Reset sets back to 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Returns the stored current value, which is null until the enumerator assigns it.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				private main closure;
				private object current;
				private int pos;
				/// <summary>
				/// Initial state for a new enumerator. Reset uses 0 instead, so Reset does not
				/// return the enumerator to this starting value.
				/// </summary>
				private int state = 2;
				/// <summary>
				/// QName values are kept as fields rather than locals so they persist across
				/// successive calls on the same enumerator.
				/// </summary>
				private QName var2_create_qname;
				private QName var3_create_qname;
				private QName var4_create_qname;
				private QName var5_create_qname;
				private QName var6_create_qname;
				private QName var7_create_qname;
				private IEnumerable var8_box;
				/// <summary>
				/// Attribute nodes are cached one per field. Because they live on the enumerator,
				/// each enumeration has its own copies.
				/// </summary>
				private IMFNode var9_create_attribute_qname;
				private IMFNode var10_create_attribute_qname;
				private IMFNode var11_create_attribute_qname;
				private IMFNode var12_create_attribute_qname;
				private IMFNode var13_create_attribute_qname;
				private IMFNode var14_create_attribute_qname;
				private IMFNode var15_create_attribute_qname;
				private IMFNode var16_create_attribute_qname;
				private IMFNode var17_create_attribute_qname;
				private IMFNode var18_create_attribute_qname;
				private IMFNode var19_create_attribute_qname;
				private IMFNode var20_create_attribute_qname;
				private IMFNode var21_create_attribute_qname;
				private IMFNode var22_create_attribute_qname;
				private IMFNode var23_create_attribute_qname;
				private IMFNode var24_create_attribute_qname;
				private IMFNode var25_create_attribute_qname;
				private IMFNode var26_create_attribute_qname;
				private IMFNode var27_create_attribute_qname;
				private IMFNode var28_create_attribute_qname;
				private IMFNode var29_create_attribute_qname;
				private IMFNode var30_create_attribute_qname;
				private IMFNode var31_create_attribute_qname;
				private IMFNode var32_create_attribute_qname;
				private IMFNode var33_create_attribute_qname;
				private IMFNode var34_create_attribute_qname;
				private IMFNode var35_create_attribute_qname;
				private IMFNode var36_create_attribute_qname;
				/// <summary>
				/// A sequence held between calls alongside the attribute nodes before and after it.
				/// </summary>
				private IEnumerable var37_filter_elements_qname;
				private IMFNode var38_create_attribute_qname;
				private IMFNode var39_create_attribute_qname;
				private IMFNode var40_create_attribute_qname;
				private IMFNode var41_create_attribute_qname;
				private IMFNode var42_create_attribute_qname;
				private IMFNode var43_create_attribute_qname;
				private IMFNode var44_create_attribute_qname;
				private IMFNode var45_create_attribute_qname;
				private IMFNode var46_create_attribute_qname;
				private IMFNode var47_create_attribute_qname;
				private IMFNode var48_create_attribute_qname;
				private IMFNode var49_create_attribute_qname;
				private IMFNode var50_create_attribute_qname;
				private IMFNode var51_create_attribute_qname;
				private IMFNode var52_create_attribute_qname;
				private IMFNode var53_create_attribute_qname;
				private IMFNode var54_create_attribute_qname;
				private IMFNode var55_create_attribute_qname;
				private IMFNode var56_create_attribute_qname;
				private IMFNode var57_create_attribute_qname;
				private IMFNode var58_create_attribute_qname;
				private IMFNode var59_create_attribute_qname;
				private IMFNode var60_create_attribute_qname;
				private IMFNode var61_create_attribute_qname;
				private IMFNode var62_create_attribute_qname;
				private IMFNode var63_create_attribute_qname;
				private IMFNode var64_create_attribute_qname;
				private IMFNode var65_create_attribute_qname;
				private IMFNode var66_create_attribute_qname;
				private IMFNode var67_create_attribute_qname;
				private IMFNode var68_create_attribute_qname;
				private IMFNode var69_create_attribute_qname;
				private IMFNode var70_create_attribute_qname;
				private IMFNode var71_create_attribute_qname;
				private IMFNode var72_create_attribute_qname;
				private IMFNode var73_create_attribute_qname;
				private IMFNode var74_create_attribute_qname;
				private IMFNode var75_create_attribute_qname;
				private IMFNode var76_create_attribute_qname;
				private IMFNode var77_create_attribute_qname;
				private IMFNode var78_create_attribute_qname;
				private IMFNode var79_create_attribute_qname;
				private IMFNode var80_create_attribute_qname;
				private IMFNode var81_create_attribute_qname;
				private IMFNode var82_create_attribute_qname;
				private IMFNode var83_create_attribute_qname;
				private IMFNode var84_create_attribute_qname;
				private IMFNode var85_create_attribute_qname;
				private IMFNode var86_create_attribute_qname;
				private IMFNode var87_create_attribute_qname;
				private IMFNode var88_create_attribute_qname;
				private IMFNode var89_create_attribute_qname;
				private IMFNode var90_create_attribute_qname;
				private IMFNode var91_create_attribute_qname;
				private IMFNode var92_create_attribute_qname;
				private IMFNode var93_create_attribute_qname;
				private IMFNode var94_create_attribute_qname;
				private IMFNode var95_create_attribute_qname;
				private IMFNode var96_create_attribute_qname;
				private IMFNode var97_create_attribute_qname;
				private IMFNode var98_create_attribute_qname;
				private IMFNode var99_create_attribute_qname;
				private IMFNode var100_create_attribute_qname;
				private IMFNode var101_create_attribute_qname;
				private IMFNode var102_create_attribute_qname;
				private IMFNode var103_create_attribute_qname;
				private IMFNode var104_create_attribute_qname;
				private IMFNode var105_create_attribute_qname;
				/// <summary>
				/// Element nodes follow the attribute nodes and are likewise kept per enumerator
				/// instance.
				/// </summary>
				private IMFNode var106_create_element_qname;
				private IMFNode var107_create_element_qname;
				private IMFNode var108_create_element_qname;
				private IMFNode var109_create_element_qname;
				private IMFNode var110_create_element_qname;
				private IMFNode var111_create_element_qname;
				private IMFNode var112_create_element_qname;
				private IMFNode var113_create_element_qname;
				private IMFNode var114_create_element_qname;
				private IMFNode var115_create_element_qname;
				private IMFNode var116_create_element_qname;
				private IMFNode var117_create_element_qname;
				private IMFNode var118_create_element_qname;
				private IMFNode var119_create_element_qname;
				private IMFNode var120_create_element_qname;
				private IMFNode var121_create_element_qname;
				private IMFNode var122_create_element_qname;
				private IMFNode var123_create_element_qname;
				private IMFNode var124_create_element_qname;
				private IMFNode var125_create_element_qname;
				private IMFNode var126_create_element_qname;
				private IMFNode var127_create_element_qname;
				private IMFNode var128_create_element_qname;
				private IMFNode var129_create_element_qname;
				private IMFNode var130_create_element_qname;
				private IMFNode var131_create_element_qname;
				private IMFNode var132_create_element_qname;
				private IMFNode var133_create_element_qname;
				private IMFNode var134_create_element_qname;
				private IMFNode var135_create_element_qname;
				/// <summary>
				/// Second IEnumerable held between the element fields. Like the others, its value
				/// lasts for the life of this enumerator.
				/// </summary>
				private IEnumerable var136_box;
				private IMFNode var137_create_element_qname;
				private IMFNode var138_create_element_qname;
				/// <summary>
				/// Last of the sequences kept between calls, held per enumerator like every other
				/// field here.
				/// </summary>
				private IEnumerable var139_box;
			}
		}
		#endregion
	}
}
