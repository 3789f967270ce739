/*
 * Turns an XML stream into a DataSet in three stages. Run parses the stream into an XmlDocument
 * and wraps that document as an IMFNode for the nested main class. MFDomWriter.Write then takes
 * main as its source and fills a fresh XmlDocument, which clsxmltodataset.getDataSet converts into
 * the DataSet that Run returns. CloseObjectsAfterRun, backed by runDoesCloseAll, decides whether
 * Run closes the caller's stream; it defaults to true, so a caller that wants to reuse the stream
 * must set it to false before calling Run. The parsed input stays in m_CorpITRMain122Instance
 * after Run returns.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.IO;
using System.Web;
using Altova.Mapforce;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
    /// <summary>
    /// Nothing needs setting up here; runDoesCloseAll takes its default of true from its field
    /// initializer.
    /// </summary>
    public MappingMapToExcel_file_5()
    {
    }

    /// <summary>
    /// When set to false, Run leaves the stream open on both its success path and its parse-failure
    /// path, and the caller then owns closing it.
    /// </summary>
    public bool CloseObjectsAfterRun {
      get
      { 
		  return runDoesCloseAll;
	  }
      set
      {
        runDoesCloseAll = value;
      }
    }

    /// <summary>
    /// Defaults to true, so unless changed every Run call closes the stream it was given.
    /// </summary>
    private bool runDoesCloseAll = true;

		
		/// <summary>
		/// LoadDocument reads the whole stream before any mapping begins, which is why the stream
		/// can be closed right after parsing. A parse failure rethrows the original exception after
		/// the optional close, so no DataSet is built and nothing is returned.
		/// </summary>
		public DataSet Run(System.IO.Stream CorpITRMain122Source)
		{
      XmlDocument var0_doc;
      try
      {
        // LoadDocument parses the entire stream into memory, and nothing later in this method
        // reads from the stream again.
        var0_doc = Altova.Xml.XmlTreeOperations.LoadDocument(CorpITRMain122Source);
      }
      catch
      {
        // On a parse error the stream is closed here because the close after the try block is
        // never reached; the bare throw keeps the original exception and its stack trace.
        if (this.runDoesCloseAll) CorpITRMain122Source.Close();
        throw;
      }

      // This is stored in a field rather than a local, so the parsed input remains reachable
      // through this instance after Run finishes until the next successful parse replaces it.
      m_CorpITRMain122Instance = var0_doc;


      if (this.runDoesCloseAll) CorpITRMain122Source.Close();

			
			// Empty target document that MFDomWriter.Write fills with the nodes produced from
			// main.
			XmlDocument targetNode = new XmlDocument();
      // The adapter presents the parsed DOM as the IMFNode that main holds, and the string is
      // passed to the adapter alongside the document. Constructing main only stores that node, and
      // its GetEnumerator only creates an Enumerator, so no output is produced until main is
      // enumerated.
      main mainClosure = new main((Altova.Mapforce.IMFNode)(new Altova.Mapforce.DOMDocumentNodeAsMFNodeAdapter(m_CorpITRMain122Instance, "InputFile.xml")));
			// main is handed to Write as its source of nodes, so the output nodes are produced
			// during this call and written into targetNode.
			Altova.Mapforce.MFDomWriter.Write(mainClosure, targetNode);

			// Forces a full garbage collection between building the target document and converting
			// it, and the calling thread blocks until that collection finishes.
			System.GC.Collect();

			// getDataSet's result is cast to DataSet, so a result of another type throws
			// InvalidCastException here, while a null result passes the cast and is returned as
			// null.
			DataSet output = (DataSet)(new clsxmltodataset()).getDataSet(targetNode);

			// Clearing the local drops this method's reference to the intermediate document before
			// returning.
			targetNode = null;

      if (this.runDoesCloseAll) CorpITRMain122Source.Close();


      return output;
		}
    /// <summary>
    /// Holds the document from the latest successful parse; Run sets it before the mapping runs and
    /// never clears it.
    /// </summary>
    protected System.Xml.XmlNode m_CorpITRMain122Instance;

		private partial class main: System.Collections.IEnumerable
		{
			/// <summary>
			/// The input node handed in by Run; every Enumerator made from this closure reaches it
			/// through its closure field.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_instance_CorpITRMain12; 
			public main(Altova.Mapforce.IMFNode var1_instance_CorpITRMain12)
			{
				this.var1_instance_CorpITRMain12 = var1_instance_CorpITRMain12; 

			}
			
			/// <summary>
			/// Each call returns a new Enumerator starting at state 2 and position 0, so the
			/// sequence can be walked more than once and separate walks don't share position or
			/// cached fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.IDisposable, System.Collections.IEnumerator
			{
				/// <summary>
				/// Returned as is by Current; the constructor does not assign it, so it is null on
				/// a new enumerator.
				/// </summary>
				private object current; 
				 
				/// <summary>
				/// The enumerator starts in state 2, and Reset puts it back in state 2, so a reset
				/// enumerator begins in the same state as a new one. Keep this in mind when
				/// changing either value.
				/// </summary>
				private int state = 2; 
				/// <summary>
				/// Reported by Position; a new or reset enumerator reports 0.
				/// </summary>
				private int pos = 0; 
				
	
				/// <summary>
				/// These QName fields, and the node and sequence fields after them, belong to the
				/// enumerator instance rather than to a method, so their values carry across calls
				/// on the same enumerator; a new Enumerator starts with all of them null.
				/// </summary>
				private Altova.Types.QName var2_create_qname; 
				private Altova.Types.QName var3_create_qname; 
				private Altova.Types.QName var4_create_qname; 
				private Altova.Types.QName var5_create_qname; 
				private Altova.Types.QName var6_create_qname; 
				private Altova.Types.QName var7_create_qname; 
				private System.Collections.IEnumerable var8_box; 
				private Altova.Mapforce.IMFNode var9_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var10_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var11_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var12_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var13_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var14_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var15_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var16_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var17_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var18_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var19_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var20_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var21_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var22_create_attribute_qname; 
				private System.Collections.IEnumerable var23_filter_elements_qname; 
				private Altova.Mapforce.IMFNode var24_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var25_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var26_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var27_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var28_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var29_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var30_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var31_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var32_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var33_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var34_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var35_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var36_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var37_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var38_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var39_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var40_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var41_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var42_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var43_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var44_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var45_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var46_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var47_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var48_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var49_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var50_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var51_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var52_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var53_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var54_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var55_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var56_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var57_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var58_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var59_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var60_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var61_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var62_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var63_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var64_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var65_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var66_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var67_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var68_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var69_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var70_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var71_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var72_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var73_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var74_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var75_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var76_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var77_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var78_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var79_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var80_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var81_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var82_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var83_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var84_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var85_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var86_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var87_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var88_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var89_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var90_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var91_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var92_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var93_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var94_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var95_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var96_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var97_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var98_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var99_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var100_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var101_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var102_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var103_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var104_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var105_create_attribute_qname; 
				private Altova.Mapforce.IMFNode var106_create_element_qname; 
				private Altova.Mapforce.IMFNode var107_create_element_qname; 
				private Altova.Mapforce.IMFNode var108_create_element_qname; 
				private Altova.Mapforce.IMFNode var109_create_element_qname; 
				private Altova.Mapforce.IMFNode var110_create_element_qname; 
				private Altova.Mapforce.IMFNode var111_create_element_qname; 
				private Altova.Mapforce.IMFNode var112_create_element_qname; 
				private Altova.Mapforce.IMFNode var113_create_element_qname; 
				private Altova.Mapforce.IMFNode var114_create_element_qname; 
				private Altova.Mapforce.IMFNode var115_create_element_qname; 
				private Altova.Mapforce.IMFNode var116_create_element_qname; 
				private Altova.Mapforce.IMFNode var117_create_element_qname; 
				private Altova.Mapforce.IMFNode var118_create_element_qname; 
				private Altova.Mapforce.IMFNode var119_create_element_qname; 
				private Altova.Mapforce.IMFNode var120_create_element_qname; 
				private Altova.Mapforce.IMFNode var121_create_element_qname; 
				private Altova.Mapforce.IMFNode var122_create_element_qname; 
				private Altova.Mapforce.IMFNode var123_create_element_qname; 
				private Altova.Mapforce.IMFNode var124_create_element_qname; 
				private Altova.Mapforce.IMFNode var125_create_element_qname; 
				private System.Collections.IEnumerable var126_box; 
				private Altova.Mapforce.IMFNode var127_create_element_qname; 
				 
				/// <summary>
				/// Link back to the owning main, giving this enumerator access to its input node.
				/// </summary>
				private main closure; 
				
				/// <summary>
				/// Only the closure is set here; state and pos come from their initializers, so a
				/// new enumerator starts at state 2 and position 0.
				/// </summary>
				public Enumerator(main closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset sets the state back to 2 and the position back to 0. It does not clear current or any of
				/// the cached name and node fields, so those keep whatever values they held before.
				/// </summary>
				public void Reset()
				{
					state = 2; 
					pos = 0; 

				}

				/// <summary>
				/// Read-only, so callers can observe pos but cannot change it from outside the
				/// enumerator.
				/// </summary>
				public int Position 
				{
					get { return pos; }
				}

				/// <summary>
				/// Returns the stored field without checking state, so reading it before anything
				/// assigns current gives null rather than throwing.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			} 
		} 
    
	}
} //namespace
