/*
 * Reads an XML document from a stream, runs it through a mapping that builds a spreadsheet-style
 * XML tree rooted at a Workbook element, and turns that tree into a DataSet. Run is the entry
 * point. It parses the stream, wraps the document in an adapter node and hands it to the nested
 * main enumerable, whose single item is the Workbook element. MFDomWriter walks that enumerable
 * into a fresh XmlDocument, and clsxmltodataset.getDataSet converts that document into the
 * returned DataSet. Each nested enumerable steps through a small state machine in MoveNext, where
 * state 0 means finished and every other state yields one item. The CloseObjectsAfterRun flag
 * decides whether Run closes the caller's stream.
 */
namespace XmlToDataSet
{
  using System;
  using System.Collections;
  using System.Data;
  using System.Xml;
  using Altova.Xml;
  using Altova.Types;
  using Altova.Mapforce;
  using Altova.Functions;
  
  public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
  {
    /// <summary>
    /// Holds the document parsed by the most recent Run. Each call overwrites it, and it stays
    /// referenced after Run returns, so the parsed input lives as long as this object or until the
    /// next call.
    /// </summary>
    protected XmlNode m_ITRMain122Instance;
    /// <summary>
    /// Defaults to true, so a fresh instance closes the source stream unless the caller turns this
    /// off before calling Run.
    /// </summary>
    private bool runDoesCloseAll = true;
  
    public MappingMapToExcel_file_2()
    {
    }
  
    /// <summary>
    /// When true, Run closes the source stream both when loading fails and after loading succeeds.
    /// When false, Run never closes the stream and the caller keeps ownership of it.
    /// </summary>
    public bool CloseObjectsAfterRun
    {
      get { return runDoesCloseAll; }
      set { runDoesCloseAll = value; }
    }
    
    /// <summary>
    /// Builds the DataSet in three stages: parse the stream, map the parsed input to a Workbook
    /// tree written into an XmlDocument, then convert that document. Only loading errors are caught
    /// here, and only to close the stream before rethrowing. Errors from the mapping or the DataSet
    /// conversion propagate without any cleanup in this method.
    /// </summary>
    public DataSet Run(System.IO.Stream ITRMain122Source)
    {
      XmlDocument ITRMain122XmlDocument;
      try
      {
        // Parsing completes before any mapping work starts, so the whole input is in memory by the
        // time the stream may be closed below.
        ITRMain122XmlDocument = XmlTreeOperations.LoadDocument(ITRMain122Source);
      }
      catch
      {
        if (runDoesCloseAll)
        {
          ITRMain122Source.Close();
        }
        // A bare throw rethrows the loading exception with its original stack trace, after the
        // optional close has run.
        throw;
      }
      // The field keeps the parsed document so the adapter below reads from it rather than from
      // the stream. This is why the stream can already be closed before the mapping runs.
      m_ITRMain122Instance = ITRMain122XmlDocument;
  
      if (runDoesCloseAll)
      {
        // Closing here happens before the mapping runs. If loading throws, this line is never
        // reached and the stream is closed in the catch above when the flag is set.
        ITRMain122Source.Close();
      }
  
      // Empty target document that receives the serialized Workbook tree. It starts empty on every
      // call, so no output carries over between runs.
      XmlDocument mainOutput = new XmlDocument();
      // The adapter presents the DOM document as a mapping node under the given file-name string.
      // main only stores this node, and nothing reads it until main is enumerated.
      main mainOutputInstance = new main(new DOMDocumentNodeAsMFNodeAdapter(m_ITRMain122Instance, @"inputfile.xml"));
      // Writing is what drives the mapping. The writer enumerates main, which yields exactly one
      // Workbook element, and builds that element into mainOutput. Before this call no element of
      // the output exists.
      MFDomWriter.Write(mainOutputInstance, mainOutput);
      GC.Collect();
      clsxmltodataset cls = new clsxmltodataset();
      // The conversion reads the finished output document. Its result is the method's return
      // value, so any change to the Workbook layout produced above changes the tables and columns
      // the caller receives.
      System.Data.DataSet ds=cls.getDataSet(mainOutput);
      mainOutput = null;
	  if (runDoesCloseAll)
      {
        ITRMain122Source.Close();
      }
	  
      return ds;
    }
    
    /// <summary>
    /// Enumerable with one item, the Workbook element built from the input node. Each GetEnumerator
    /// call returns a new Enumerator, so enumerating main twice builds the whole tree twice.
    /// </summary>
    class main : IEnumerable
    {
      /// <summary>
      /// Root node of the input document as supplied by the adapter. It is read only through the
      /// element filter inside MoveNext.
      /// </summary>
      IMFNode var1_instance_ITRMain12;
  
      public main(IMFNode var1_instance_ITRMain12)
      {
        this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
      }
  
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
  
      /// <summary>
      /// Lazy producer of the single Workbook element. No node is built until the first MoveNext
      /// call.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private main closure;
        /// <summary>
        /// Starts at 2, which is the only case in the switch. Any other nonzero value would make
        /// the while loop in MoveNext spin forever, because no case would change it.
        /// </summary>
        int state = 2;
  
        public Enumerator(main closure)
        {
          this.closure = closure;
        }
  
        /// <summary>
        /// Sets the state to 0 rather than back to 2. After Reset, MoveNext returns false at once
        /// instead of rebuilding the Workbook.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
  
        /// <summary>
        /// Counts the items yielded so far. It is 0 before the first MoveNext and 1 once the
        /// Workbook has been produced.
        /// </summary>
        public int Position 
        { 
          get 
          { 
            return pos; 
          } 
        }
  
        /// <summary>
        /// Null until MoveNext first succeeds. After enumeration ends it keeps the Workbook
        /// element, because MoveNext returning false does not clear it.
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }
  
        /// <summary>
        /// The first call builds and yields the Workbook and returns true. Any later call finds
        /// state 0, skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
          while ((state != 0))
          {
            switch (state)
            {
              case 2:
                // State drops to 0 before anything is built. If building throws, later calls
                // simply return false instead of retrying.
                state = 0;
                // Names for the elements and attributes used below are created once here and
                // shared by every node in the tree.
                QName var2_create_qname = Altova.Functions.Core.CreateQName("t", "");
                QName var3_create_qname = Altova.Functions.Core.CreateQName("Worksheet", "");
                QName var4_create_qname = Altova.Functions.Core.CreateQName("Name", "");
                QName var5_create_qname = Altova.Functions.Core.CreateQName("n", "");
                // Boxed value shared by two attributes: var18 and the s attribute of the RowMarker
                // element.
                IEnumerable var6_box = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.Box("1"));
                QName var7_create_qname = Altova.Functions.Core.CreateQName("Row", "");
                QName var8_create_qname =  Altova.Functions.Core.CreateQName("Cell", "");
                // Each attribute from here on takes the name n with a fixed value. All are created
                // once and passed by reference into the cell sequences and the join below, so one
                // attribute node can appear under several parents.
                IMFNode var9_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("19"));
                IMFNode var10_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("20"));
                IMFNode var11_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("17"));
                IMFNode var12_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("12"));
                IMFNode var13_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("18"));
                IMFNode var14_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("15"));
                IMFNode var15_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("4"));
                IMFNode var16_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("11"));
                IMFNode var17_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("3"));
                IMFNode var18_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, var6_box);
                IMFNode var19_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("7"));
                IMFNode var20_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("14"));
                // The only attribute named t, with value "s". Every Cell built below receives it
                // as the first of its two attributes.
                IMFNode var21_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var2_create_qname, Altova.Functions.Core.Box("s"));
                IMFNode var22_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("10"));
                IMFNode var23_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,  Altova.Functions.Core.Box("88"));
                // The only place the mapping reads the input document: it selects ITR elements in
                // the given namespace from the input root. The resulting sequence goes to
                // seq9_join. If the input has no such element, the sequence is empty, and the
                // Workbook content depends on how seq9_join handles that.
                IEnumerable var24_filter_elements_qname = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR", "http://incometaxindiaefiling.gov.in/main"), closure.var1_instance_ITRMain12));
                IMFNode var25_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("5"));
				IMFNode var26_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("37"));
                IMFNode var27_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("8"));
                IMFNode var28_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("2"));
                IMFNode var29_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("89"));
                IMFNode var30_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("6"));
                IMFNode var31_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("9"));
                IMFNode var32_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("13"));
                IMFNode var33_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("16"));
                IMFNode var34_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("36"));
                IMFNode var35_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("46"));
                IMFNode var36_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("25"));
                IMFNode var37_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("47"));
                IMFNode var38_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("26"));
                IMFNode var39_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("90"));
                IMFNode var40_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("48"));
                IMFNode var41_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("91"));
                IMFNode var42_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("27"));
                IMFNode var43_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("92"));
                IMFNode var44_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("28"));
                IMFNode var45_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("35"));
                IMFNode var46_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("40"));
                IMFNode var47_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("22"));
                IMFNode var48_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("24"));
                IMFNode var49_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("38"));
                IMFNode var50_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("39"));
                IMFNode var51_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("32"));
                IMFNode var52_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("41"));
                IMFNode var53_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("34"));
                IMFNode var54_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("21"));
                IMFNode var55_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("42"));
                IMFNode var56_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("43"));
                IMFNode var57_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("23"));
                IMFNode var58_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("44"));
                IMFNode var59_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("45"));
                IMFNode var60_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("29"));
                IMFNode var61_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("30"));
                IMFNode var62_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("31"));
                IMFNode var63_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("33"));
                IMFNode var64_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("49"));
                IMFNode var65_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("50"));
                IMFNode var66_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("51"));
                IMFNode var67_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("52"));
                IMFNode var68_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("53"));
                IMFNode var69_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("54"));
                IMFNode var70_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("55"));
                IMFNode var71_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("56"));
                IMFNode var72_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("57"));
                IMFNode var73_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("58"));
                IMFNode var74_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("59"));
                IMFNode var75_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("60"));
                IMFNode var76_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("61"));
                IMFNode var77_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("62"));
                IMFNode var78_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("63"));
                IMFNode var79_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("64"));
                IMFNode var80_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("65"));
                IMFNode var81_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("66"));
                IMFNode var82_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("67"));
                IMFNode var83_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("68"));
                IMFNode var84_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("69"));
                IMFNode var85_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("70"));
                IMFNode var86_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("71"));
                IMFNode var87_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("72"));
                IMFNode var88_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("73"));
                IMFNode var89_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("74"));
                IMFNode var90_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("75"));
                IMFNode var91_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("76"));
                IMFNode var92_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("77"));
                IMFNode var93_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("78"));
                IMFNode var94_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("79"));
                IMFNode var95_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("80"));
                IMFNode var96_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("81"));
                IMFNode var97_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("82"));
                IMFNode var98_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("83"));
                IMFNode var99_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("84"));
                IMFNode var100_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("85"));
                IMFNode var101_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("86"));
                IMFNode var102_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname, Altova.Functions.Core.Box("87"));
                // RowMarker element whose s attribute reuses the shared boxed value. The same
                // element instance is passed to the join.
                IMFNode var103_create_element_qname = Altova.Functions.Core.CreateElement(Altova.Functions.Core.CreateQName("RowMarker", ""), Altova.Functions.Core.Box(Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("s", ""), var6_box)));
                // Each Cell takes its content from a sequence object built from the t attribute
                // and one n attribute. For seq1_seq_ that content is the t attribute, the n
                // attribute, then the text "City".
                IMFNode var104_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq1_seq_(var21_create_attribute_qname, var25_create_attribute_qname));
                IMFNode var105_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq2_seq_(var21_create_attribute_qname, var30_create_attribute_qname));
                IMFNode var106_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq3_seq_(var21_create_attribute_qname, var19_create_attribute_qname));
                // This cell and the next one receive the same pair of attributes. They differ only
                // in the sequence class that supplies the rest of their content.
                IMFNode var107_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq4_seq_(var21_create_attribute_qname, var18_create_attribute_qname));
                IMFNode var108_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq5_seq_(var21_create_attribute_qname, var18_create_attribute_qname));
                IMFNode var109_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq6_seq_(var21_create_attribute_qname, var28_create_attribute_qname));
                IMFNode var110_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq7_seq_(var21_create_attribute_qname, var17_create_attribute_qname));
                IMFNode var111_create_element_qname = Altova.Functions.Core.CreateElement(var8_create_qname, new seq8_seq_(var21_create_attribute_qname, var15_create_attribute_qname));
                IEnumerable var112_box = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.Box(var103_create_element_qname));
                // The Workbook element's whole content comes from seq9_join. Its arguments are
                // positional and many share the type IMFNode, so reordering or dropping one still
                // compiles but feeds wrong nodes into wrong places.
                current = Altova.Functions.Core.CreateElement(Altova.Functions.Core.CreateQName("Workbook", ""), new seq9_join(var3_create_qname, var4_create_qname, var103_create_element_qname, var7_create_qname, var8_create_qname, var21_create_attribute_qname, var18_create_attribute_qname, var28_create_attribute_qname, var17_create_attribute_qname, var15_create_attribute_qname, var25_create_attribute_qname, var30_create_attribute_qname, var19_create_attribute_qname, var27_create_attribute_qname, var31_create_attribute_qname, var22_create_attribute_qname, var16_create_attribute_qname, var12_create_attribute_qname, var32_create_attribute_qname, var20_create_attribute_qname, var14_create_attribute_qname, var33_create_attribute_qname, var11_create_attribute_qname, var13_create_attribute_qname, var9_create_attribute_qname, var10_create_attribute_qname, var24_filter_elements_qname, var2_create_qname, var104_create_element_qname, var105_create_element_qname, var106_create_element_qname, var54_create_attribute_qname, var47_create_attribute_qname, var57_create_attribute_qname, var48_create_attribute_qname, var36_create_attribute_qname, var38_create_attribute_qname, var42_create_attribute_qname, var44_create_attribute_qname, var60_create_attribute_qname, var61_create_attribute_qname, var62_create_attribute_qname, var51_create_attribute_qname, var63_create_attribute_qname, var53_create_attribute_qname, var45_create_attribute_qname, var34_create_attribute_qname, var26_create_attribute_qname, var49_create_attribute_qname, var50_create_attribute_qname, var46_create_attribute_qname, var52_create_attribute_qname, var55_create_attribute_qname, var56_create_attribute_qname, var58_create_attribute_qname, var59_create_attribute_qname, var35_create_attribute_qname, var37_create_attribute_qname, var40_create_attribute_qname, var107_create_element_qname, var64_create_attribute_qname, var65_create_attribute_qname, var66_create_attribute_qname, var67_create_attribute_qname, var68_create_attribute_qname, var69_create_attribute_qname, var70_create_attribute_qname, var71_create_attribute_qname, var72_create_attribute_qname, var73_create_attribute_qname, var74_create_attribute_qname, var75_create_attribute_qname, var76_create_attribute_qname, var77_create_attribute_qname, var78_create_attribute_qname, var79_create_attribute_qname, var80_create_attribute_qname, var81_create_attribute_qname, var82_create_attribute_qname, var83_create_attribute_qname, var84_create_attribute_qname, var85_create_attribute_qname, var86_create_attribute_qname, var87_create_attribute_qname, var88_create_attribute_qname, var89_create_attribute_qname, var90_create_attribute_qname, var91_create_attribute_qname, var92_create_attribute_qname, var93_create_attribute_qname, var94_create_attribute_qname, var95_create_attribute_qname, var96_create_attribute_qname, var97_create_attribute_qname, var98_create_attribute_qname, var99_create_attribute_qname, var100_create_attribute_qname, var101_create_attribute_qname, var102_create_attribute_qname, var23_create_attribute_qname, var29_create_attribute_qname, var39_create_attribute_qname, var41_create_attribute_qname, var43_create_attribute_qname, var108_create_element_qname, var109_create_element_qname, var110_create_element_qname, var111_create_element_qname));
                // Position becomes 1, matching the single item this enumerator ever yields.
                ++pos;
                return true;
            }
          }
          // Reached on every call once the state is 0, including right after Reset.
          return false;
        }
        
        /// <summary>
        /// There is nothing to release: the enumerator holds only references to nodes owned
        /// elsewhere.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// Content for one Cell: its two attributes followed by a fixed text item. The attribute order
    /// comes from the constructor's argument order, as passed from main.
    /// </summary>
    class seq1_seq_ : IEnumerable
    {
      /// <summary>
      /// First attribute; main always passes the shared t attribute here.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second attribute, one of the n attributes created in main.
      /// </summary>
      IMFNode var2_create_attribute_qname;
  
      public seq1_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
  
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
  
      /// <summary>
      /// Lazy three-step producer. Each MoveNext call yields the next stored item until the state
      /// reaches 0.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        private object current;
        private int pos;
        private seq1_seq_ closure;
        /// <summary>
        /// Starts at 1, the first of the three cases.
        /// </summary>
        int state = 1;
  
        public Enumerator(seq1_seq_ closure)
        {
          this.closure = closure;
        }
  
        /// <summary>
        /// Sets the state to 0 rather than 1. After Reset this enumerator yields nothing more
        /// instead of starting over.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
  
        /// <summary>
        /// Number of items yielded so far, from 0 up to 3.
        /// </summary>
        public int Position 
        { 
          get 
          { 
            return pos; 
          } 
        }
  
        /// <summary>
        /// Null before the first MoveNext. After the third item it keeps holding the string "City".
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }
  
        /// <summary>
        /// Trace: the first call yields the first attribute (state 2, pos 1), the second yields the
        /// second attribute (state 3, pos 2), the third yields "City" (state 0, pos 3), and a
        /// fourth call returns false.
        /// </summary>
        public bool MoveNext()
        {
          while ((state != 0))
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                ++pos;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                ++pos;
                return true;
              case 3:
                state = 0;
                // A literal string, so every Cell built from this class carries the same text
                // whatever the input document contains.
                current = "City";
                ++pos;
                return true;
            }
          }
          return false;
        }
        
        /// <summary>
        /// There is nothing to dispose: only references to nodes created in main are held.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    partial class seq2_seq_ : IEnumerable
    {
      /// <summary>
      /// Holds the t attribute and an n attribute that main passes when it builds its Cell element.
      /// They are stored in the same order as in seq1_seq_.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
    }
  }
}
