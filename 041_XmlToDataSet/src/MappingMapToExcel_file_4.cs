/*
 * Turns an XML input stream into a DataSet in three stages: load the stream into an XML node tree,
 * run the nested main mapping over that tree to fill a new XmlDocument, then hand that document to
 * clsxmltodataset.getDataSet. Run keeps the loaded tree in m_ITRMain122Instance and passes it,
 * wrapped in a node adapter, to a main instance. main stores the input node and returns a new
 * Enumerator from each GetEnumerator call. Each Enumerator holds a state code (starting, running,
 * finished), a position counter, the current item and many per-instance name and node fields. The
 * runDoesCloseAll flag, true by default, decides whether Run closes the caller's stream.
 */
namespace XmlToDataSet
{
  using System;
  using System.Xml;
  using System.Data;
  using System.IO;
  using System.Web;
  using System.Xml.Schema;
  using System.Collections;

  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    /// <summary>
    /// Set only after the input loads without error, so a failed load leaves the tree from the
    /// previous Run here, or null if no run has succeeded yet.
    /// </summary>
    protected XmlNode m_ITRMain122Instance;

    /// <summary>
    /// True by default; when set to false, Run never closes the stream, and the caller keeps
    /// ownership and must close it.
    /// </summary>
    public bool CloseObjectsAfterRun
    {
      get { return runDoesCloseAll; }
      set { runDoesCloseAll = value; }
    }

    /// <summary>
    /// Failures while loading are rethrown after the optional close, and failures in the mapping or
    /// in getDataSet also reach the caller. The returned DataSet is whatever getDataSet builds from
    /// the mapped document.
    /// </summary>
    public DataSet Run(Stream ITRMain122Source)
    {
      XmlNode n_ITRMain122Instance;
      try
      {
        // When closing is enabled, the stream is closed straight after this call, so the input has
        // to be fully read into the returned tree at this point.
        n_ITRMain122Instance = Altova.Xml.XmlTreeOperations.LoadDocument(ITRMain122Source);
      }
      catch
      {
        // The bare throw rethrows the original exception with its stack trace, so callers see the
        // real load error even though the stream may have been closed first.
        if (runDoesCloseAll)
          ITRMain122Source.Close();
        throw;
      }
      // Copied to the field only after a successful load, so the field never holds a half-loaded
      // tree.
      m_ITRMain122Instance = n_ITRMain122Instance;
      if (runDoesCloseAll)
        ITRMain122Source.Close();
      // A new output document on every call keeps one run's nodes out of the next run's result.
      XmlDocument n_OutputInstanceDocument = new XmlDocument();

      {
        // The DOM tree is wrapped in an adapter so the mapping can read it through the node
        // interface that main's constructor takes; the literal "InputFile.xml" is passed along
        // with the node.
        main n_output = new main(new Altova.Mapforce.DOMDocumentNodeAsMFNodeAdapter(m_ITRMain122Instance, "InputFile.xml"));
        // The writer fills the empty output document from the main object; getDataSet later reads
        // only this document, not the input tree.
        Altova.Mapforce.MFDomWriter.Write(n_output, n_OutputInstanceDocument);
        // n_output is declared inside this block, so it is already out of scope when the full
        // collection is forced here.
        GC.Collect();
      }

      /* Start of user code section: after mapping execution. DO NOT REMOVE THIS COMMENT! */
      DataSet ds = new clsxmltodataset().getDataSet(n_OutputInstanceDocument);
      /* End of user code section: after mapping execution. DO NOT REMOVE THIS COMMENT! */
      n_OutputInstanceDocument = null;

      // With closing enabled, the stream has already been closed once after loading, and Close is
      // called on it again here before returning.
      if (runDoesCloseAll)
      {
        ITRMain122Source.Close();
      }

      // n_OutputInstanceDocument was set to null just before this, so only the DataSet leaves this
      // method.
      return ds;
    }

    /// <summary>
    /// Backs CloseObjectsAfterRun; it starts as true, so Run closes the stream unless a caller
    /// turns this off.
    /// </summary>
    private bool runDoesCloseAll = true;

    private partial class main : IEnumerable
    {
      /// <summary>
      /// The input root given to the constructor; every Enumerator reaches it through its closure
      /// field.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_instance_ITRMain12;

      /// <summary>
      /// Only stores the node, and does no work on it here.
      /// </summary>
      public main(Altova.Mapforce.IMFNode var1_instance_ITRMain12)
      {
        this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
      }

      /// <summary>
      /// Each call returns a new Enumerator in the starting state, so separate enumerations over
      /// the same main object keep separate position and current values but read the same input
      /// node.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
      {
        /// <summary>
        /// Null until something is assigned to it; Reset leaves it as it is.
        /// </summary>
        private object current = null;
        /// <summary>
        /// Read by Position; Reset puts it back to zero.
        /// </summary>
        private int pos = 0;
        /// <summary>
        /// Back-reference to the main object that created this enumerator, giving access to its
        /// input node.
        /// </summary>
        private main closure;

        public Enumerator(main closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Starts at 2, the starting code in the table below; nothing else in this class sets it
        /// except Reset.
        /// </summary>
        private int state = 2;
        /*
        STATES:
        0 - finished
        1 - running
        2 - starting

        TRANSITIONS:
        2 --> 1 (after first call to MoveNext())
        1 --> 0 (when function finishes)
        */

    
    
        private Altova.Types.QName var2_create_qname;
    
        /// <summary>
        /// These qualified-name, node and sequence fields are instance fields, so each Enumerator
        /// has its own copies and two enumerations never share them.
        /// </summary>
        private Altova.Types.QName var3_create_qname;
    
        private IEnumerable var4_box;
    
        private Altova.Types.QName var5_create_qname;
    
        private Altova.Types.QName var6_create_qname;
    
        private Altova.Types.QName var7_create_qname;
    
        private Altova.Types.QName var8_create_qname;
    
        /// <summary>
        /// The run of attribute node fields from here on has one field per number, var9 to var106,
        /// each of the IMFNode type.
        /// </summary>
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
    
        /// <summary>
        /// Typed as IEnumerable rather than IMFNode, unlike the attribute fields around it, so it
        /// holds a sequence of items and not a single node.
        /// </summary>
        private IEnumerable var23_filter_elements_qname;
    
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
    
        private Altova.Mapforce.IMFNode var106_create_attribute_qname;
    
        /// <summary>
        /// The element node fields start here and run from var107 to var129, then again at var133
        /// and var134 after the three sequence fields.
        /// </summary>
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
    
        private Altova.Mapforce.IMFNode var126_create_element_qname;
    
        private Altova.Mapforce.IMFNode var127_create_element_qname;
    
        private Altova.Mapforce.IMFNode var128_create_element_qname;
    
        private Altova.Mapforce.IMFNode var129_create_element_qname;
    
        /// <summary>
        /// var130 to var132 are sequences declared between the element node fields; like var4, they
        /// use the non-generic IEnumerable type.
        /// </summary>
        private IEnumerable var130_box;
    
        private IEnumerable var131_box;
    
        private IEnumerable var132_box;
    
        private Altova.Mapforce.IMFNode var133_create_element_qname;
    
        private Altova.Mapforce.IMFNode var134_create_element_qname;
    

        /// <summary>
        /// Sets state to 0, which the state table lists as finished rather than 2 (starting), and
        /// sets pos to zero; current keeps whatever value it held.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Read-only view of pos; there is no setter, so only code inside Enumerator changes it.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>
        /// Returns the stored field with no check on state, so it is null before any value has been
        /// assigned and is unchanged by Reset.
        /// </summary>
        public object Current
        {
          get { return current; }
        }    
      }
    }
  }
}
