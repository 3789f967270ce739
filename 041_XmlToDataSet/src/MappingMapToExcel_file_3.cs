/*
 * Loads an XML source document from a stream, runs a mapping over it that builds one Workbook
 * element tree, writes that tree into a new XmlDocument, and converts the result to a DataSet with
 * clsxmltodataset. Run drives the whole sequence. It loads and closes the stream as
 * CloseObjectsAfterRun directs, keeps the loaded document in m_ITRMain122Instance, and passes it
 * to the nested main enumerable inside a DOMDocumentNodeAsMFNodeAdapter. main does all its work
 * lazily on the first MoveNext, creating names, attributes and Cell elements and handing them to
 * seq10_join together with the ITR elements filtered from the source. seq1_seq_ supplies a fixed
 * three-item content sequence for one of those Cell elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Altova;
using Altova.Mapforce;
using Altova.Xml;
using Altova.Functions;
using System.Xml;
using XmlToDataSet;
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_3 : TraceProvider
  {
    // Source instance document being used by the run-time library
    protected XmlNode m_ITRMain122Instance;

    /// <summary>
    /// Indicates whether Run() calls Close() on the input stream
    /// </summary>
    public bool CloseObjectsAfterRun
    {
      get { return runDoesCloseAll; }
      set { runDoesCloseAll = value; }
    }
    /// <summary>
    /// Defaults to true, so Run closes the caller's stream unless this is set to false before the
    /// call. When it is false, the caller keeps ownership of the stream and must close it.
    /// </summary>
    private bool runDoesCloseAll = true;


    /// <summary>
    /// Execute the generated transformation.
    /// </summary>
    ///<param name="ITRMain122Source">Instance document stream for source tree ITRMain122</param>
    ///<returns>DataSet built from the transformation result</returns>
    public System.Data.DataSet Run( Stream ITRMain122Source )
    {
      // Create document containers for all input XML trees
      
      XmlDocument doc_ITRMain122;
      // The load is wrapped in a try block only so that a failed parse can still close the stream
      // under the same flag before the error propagates.
      try
      {
        // The whole stream is read into an in-memory DOM here. Every later step works on this
        // document, not on the stream.
        doc_ITRMain122=XmlTreeOperations.LoadDocument(ITRMain122Source);
      }
      catch
      {
        // Closes the stream on a load failure when the flag is set. The bare throw then rethrows
        // the original exception with its stack trace, so callers see the parse error itself.
        if(runDoesCloseAll) ITRMain122Source.Close();
        throw;
      }
      // The loaded document stays in this field after Run returns, so it lives as long as this
      // object does or until the next Run replaces it.
      m_ITRMain122Instance = doc_ITRMain122;
      // On success the stream is closed right after loading, because nothing after this point
      // reads from it.
      if(runDoesCloseAll) ITRMain122Source.Close();

      // A fresh target document is created on each Run, so results from earlier calls never mix
      // into the current one.
      XmlDocument TargetResult= new System.Xml.XmlDocument();
      // Create a new mapping object and write its results into the result document
      main mainObj = new main(new DOMDocumentNodeAsMFNodeAdapter(m_ITRMain122Instance, "InputFile.xml"));
      // The enumerable named main is handed to MFDomWriter.Write, which puts its output into
      // TargetResult. Because main's enumerator builds everything on its first MoveNext, the whole
      // mapping runs during this call.
      MFDomWriter.Write(mainObj, TargetResult);
      // Forces a full garbage collection after the mapping output has been written. This adds a
      // blocking collection to every Run.
      System.GC.Collect();

      // The written XML is converted into the DataSet that Run returns. A failure here propagates
      // out of Run, and the source stream has already been closed by then if the flag is set.
      System.Data.DataSet dataSet = new clsxmltodataset().getDataSet(TargetResult);


      // Drops the local reference to the intermediate XML. Only the DataSet leaves this method.
      TargetResult = null;

      // This is a second close under the same flag. When the flag is set, the stream was already
      // closed right after loading.
      if(runDoesCloseAll) ITRMain122Source.Close();
      return dataSet;
    }


    /// <summary>
    /// A fixed sequence of three items: the two nodes given to the constructor, in order, followed
    /// by the string State. main passes it as the content of one Cell element, with a t attribute
    /// first and an n attribute second.
    /// </summary>
    private class seq1_seq_ : IEnumerable {
      /// <summary>
      /// These hold the constructor's two nodes exactly as given. Nothing in this class reads or
      /// changes them apart from yielding them.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      public seq1_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// Each call returns a new enumerator starting in state 1, so the sequence can be walked more
      /// than once from the start.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      /// <summary>
      /// A hand-written state machine. state names the next item to produce, and 0 means the
      /// sequence is finished.
      /// </summary>
      private class Enumerator: IMFEnumerator {
        /// <summary>
        /// Starting at 1 means the first MoveNext yields the first node. States 2 and 3 yield the
        /// second node and the text.
        /// </summary>
        private int state = 1;
        private object current;
        /// <summary>
        /// Counts the items produced so far. After a full walk it is 3.
        /// </summary>
        private int pos;
        private seq1_seq_ closure;
        public Enumerator(seq1_seq_ closure) {
          this.closure = closure;
        }
        /// <summary>
        /// Reset sets state to 0 and pos to 0, so any MoveNext after it returns false.
        /// </summary>
        public void Reset() {
          state = 0; pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Every case returns, so the loop body runs at most once per call. Trace: call 1 yields
        /// the first node with pos 1; call 2 yields the second node with pos 2; call 3 yields State
        /// with pos 3; call 4 finds state 0 and returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1: {
                state = 2;
                // First item: the first node passed to the constructor. In main this is the t
                // attribute.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              }
              case 2: {
                state = 3;
                // Second item: the second node passed to the constructor. In main this is an n
                // attribute.
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              }
              case 3: {
                state = 0;
                // The last item is the plain string State rather than a node. Setting state to 0
                // before returning ends the sequence.
                current = "State";
                pos++;
                return true;
              }
            }
          }
          // Reached only when state is already 0, that is after the three items or after Reset.
          return false;
        }
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// The mapping's root. Enumerating it yields exactly one item, a Workbook element, whose
    /// content comes from seq10_join together with values built over the source node.
    /// </summary>
    private class main : IEnumerable {
      /// <summary>
      /// The source document node, as wrapped by Run in DOMDocumentNodeAsMFNodeAdapter. It is read
      /// only when the ITR elements are filtered.
      /// </summary>
      private IMFNode var1_instance_ITRMain12;
      public main(IMFNode var1_instance_ITRMain12) {
        this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
      }
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }
      private class Enumerator: IMFEnumerator {
        /// <summary>
        /// Starts at 2, the only case MoveNext handles. The first call builds and yields the
        /// Workbook element, and every later call returns false.
        /// </summary>
        private int state = 2;
        private object current;
        private int pos;
        private main closure;
        /// <summary>
        /// These fields hold the names, attributes, cached sequences and elements built in the
        /// single MoveNext step. Many of them are passed on to seq10_join or used to build Cell
        /// elements.
        /// </summary>
        private Altova.Types.QName var2_create_qname;
        private Altova.Types.QName var3_create_qname;
        private Altova.Types.QName var4_create_qname;
        private IEnumerable var5_box;
        private Altova.Types.QName var6_create_qname;
        private Altova.Types.QName var7_create_qname;
        private Altova.Types.QName var8_create_qname;
        /// <summary>
        /// Each of these holds one attribute node. Most are n attributes with different string
        /// values. var30 is the t attribute and var38 takes its value from var5_box.
        /// </summary>
        private IMFNode var9_create_attribute_qname;
        private IMFNode var10_create_attribute_qname;
        private IMFNode var11_create_attribute_qname;
        /// <summary>
        /// Holds the ITR elements of the source, cached so that consumers of the value can read
        /// them more than once.
        /// </summary>
        private IEnumerable var12_filter_elements_qname;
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
        private IMFNode var37_create_attribute_qname;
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
        private IMFNode var103_create_element_qname;
        private IMFNode var104_create_element_qname;
        private IMFNode var105_create_element_qname;
        private IMFNode var106_create_element_qname;
        private IMFNode var107_create_element_qname;
        private IMFNode var108_create_element_qname;
        private IMFNode var109_create_element_qname;
        private IMFNode var110_create_element_qname;
        private IMFNode var111_create_element_qname;
        private IMFNode var112_create_element_qname;
        private IEnumerable var113_box;
        public Enumerator(main closure) {
          this.closure = closure;
        }
        public void Reset() {
          state = 0; pos = 0;
        }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// All construction happens inside this call, so its cost and any errors show up during
        /// MFDomWriter.Write in Run, not when main is created.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 2: {
                // state is cleared before any work is done, so a second MoveNext returns false
                // even though this step returns true.
                state = 0;
                // Names used without a namespace; the empty second argument is the namespace URI.
                // t becomes the name of the attribute in var30.
                var2_create_qname = Core.CreateQName("t", "");
                var3_create_qname = Core.CreateQName("Cell", "");
                var4_create_qname = Core.CreateQName("Name", "");
                // The single value 1, wrapped in a SequenceCache. The same object is shared by the
                // n attribute in var38 and the s attribute of RowMarker.
                var5_box = new Core.SequenceCache(Core.Box("1"));
                var6_create_qname = Core.CreateQName("Worksheet", "");
                var7_create_qname = Core.CreateQName("Row", "");
                // The name n is created once and reused for every numbered attribute below. Only
                // the attribute values differ, and they are passed as strings such as 32 or 5.
                var8_create_qname = Core.CreateQName("n", "");
                var9_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("32"));
                var10_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("5"));
                var11_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("48"));
                // Selects, from the source node, the elements named ITR in the given namespace. It
                // is the only value in this method that depends on the input document; all the
                // others are fixed.
                var12_filter_elements_qname = new Core.SequenceCache(Core.FilterElements(Core.CreateQName("ITR", "http://incometaxindiaefiling.gov.in/main"), closure.var1_instance_ITRMain12));
                var13_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("89"));
                var14_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("90"));
                var15_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("36"));
                var16_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("9"));
                var17_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("28"));
                var18_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("37"));
                var19_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("10"));
                var20_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("29"));
                var21_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("2"));
                var22_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("8"));
                var23_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("34"));
                var24_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("7"));
                var25_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("42"));
                var26_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("15"));
                var27_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("26"));
                var28_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("30"));
                var29_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("3"));
                // The t attribute with value s. It is the first item of every Cell content
                // sequence built below.
                var30_create_attribute_qname = Core.CreateAttribute(var2_create_qname, Core.Box("s"));
                var31_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("22"));
                var32_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("35"));
                var33_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("91"));
                var34_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("27"));
                var35_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("92"));
                var36_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("31"));
                var37_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("4"));
                // Uses the shared var5_box rather than a fresh Box, so its value is 1, the same as
                // RowMarker's s attribute.
                var38_create_attribute_qname = Core.CreateAttribute(var8_create_qname, var5_box);
                var39_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("23"));
                var40_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("20"));
                var41_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("47"));
                var42_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("6"));
                var43_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("33"));
                var44_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("38"));
                var45_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("11"));
                var46_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("39"));
                var47_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("12"));
                var48_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("13"));
                var49_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("40"));
                var50_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("41"));
                var51_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("14"));
                var52_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("21"));
                var53_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("43"));
                var54_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("16"));
                var55_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("44"));
                var56_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("17"));
                var57_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("24"));
                var58_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("45"));
                var59_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("18"));
                var60_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("25"));
                var61_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("46"));
                var62_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("19"));
                var63_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("87"));
                var64_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("63"));
                var65_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("64"));
                var66_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("49"));
                var67_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("50"));
                var68_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("51"));
                var69_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("52"));
                var70_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("53"));
                var71_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("54"));
                var72_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("55"));
                var73_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("56"));
                var74_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("57"));
                var75_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("58"));
                var76_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("59"));
                var77_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("60"));
                var78_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("61"));
                var79_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("62"));
                var80_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("65"));
                var81_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("66"));
                var82_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("67"));
                var83_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("68"));
                var84_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("69"));
                var85_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("70"));
                var86_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("71"));
                var87_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("72"));
                var88_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("73"));
                var89_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("74"));
                var90_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("75"));
                var91_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("76"));
                var92_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("77"));
                var93_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("78"));
                var94_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("79"));
                var95_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("80"));
                var96_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("81"));
                var97_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("82"));
                var98_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("83"));
                var99_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("84"));
                var100_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("85"));
                var101_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("86"));
                var102_create_attribute_qname = Core.CreateAttribute(var8_create_qname, Core.Box("88"));
                // A Cell whose content comes from seq1_seq_: t=s, then n=6 from var42, then the
                // text State.
                var103_create_element_qname = Core.CreateElement(var3_create_qname, new seq1_seq_(var30_create_attribute_qname, var42_create_attribute_qname));
                // A RowMarker element holding one attribute named s, whose value comes from the
                // shared var5_box.
                var104_create_element_qname = Core.CreateElement(Core.CreateQName("RowMarker", ""), Core.Box(Core.CreateAttribute(Core.CreateQName("s", ""), var5_box)));
                // Each of these Cell elements pairs the t attribute with an n attribute through
                // its own seqN_seq_ class. var105 and var107 both take n=5 from var10, and var108
                // and var109 both use var38.
                var105_create_element_qname = Core.CreateElement(var3_create_qname, new seq2_seq_(var30_create_attribute_qname, var10_create_attribute_qname));
                var106_create_element_qname = Core.CreateElement(var3_create_qname, new seq3_seq_(var30_create_attribute_qname, var24_create_attribute_qname));
                var107_create_element_qname = Core.CreateElement(var3_create_qname, new seq4_seq_(var30_create_attribute_qname, var10_create_attribute_qname));
                var108_create_element_qname = Core.CreateElement(var3_create_qname, new seq5_seq_(var30_create_attribute_qname, var38_create_attribute_qname));
                var109_create_element_qname = Core.CreateElement(var3_create_qname, new seq6_seq_(var30_create_attribute_qname, var38_create_attribute_qname));
                var110_create_element_qname = Core.CreateElement(var3_create_qname, new seq7_seq_(var30_create_attribute_qname, var21_create_attribute_qname));
                var111_create_element_qname = Core.CreateElement(var3_create_qname, new seq8_seq_(var30_create_attribute_qname, var29_create_attribute_qname));
                var112_create_element_qname = Core.CreateElement(var3_create_qname, new seq9_seq_(var30_create_attribute_qname, var37_create_attribute_qname));
                // var104 wrapped in a cached single-item sequence. seq10_join below receives
                // var104 itself, not this box.
                var113_box = new Core.SequenceCache(Core.Box(var104_create_element_qname));
                // The single result: a Workbook element whose content is the sequence seq10_join
                // produces from the Worksheet, Name, Row and Cell names, the RowMarker and Cell
                // elements, most of the attributes, and the ITR elements from var12.
                current = Core.CreateElement(Core.CreateQName("Workbook", ""), new seq10_join(var6_create_qname, var4_create_qname, var104_create_element_qname, var7_create_qname, var3_create_qname, var30_create_attribute_qname, var38_create_attribute_qname, var21_create_attribute_qname, var29_create_attribute_qname, var37_create_attribute_qname, var10_create_attribute_qname, var42_create_attribute_qname, var24_create_attribute_qname, var22_create_attribute_qname, var16_create_attribute_qname, var19_create_attribute_qname, var45_create_attribute_qname, var47_create_attribute_qname, var48_create_attribute_qname, var51_create_attribute_qname, var26_create_attribute_qname, var54_create_attribute_qname, var56_create_attribute_qname, var59_create_attribute_qname, var62_create_attribute_qname, var40_create_attribute_qname, var12_filter_elements_qname, var2_create_qname, var105_create_element_qname, var103_create_element_qname, var106_create_element_qname, var52_create_attribute_qname, var31_create_attribute_qname, var39_create_attribute_qname, var57_create_attribute_qname, var60_create_attribute_qname, var27_create_attribute_qname, var34_create_attribute_qname, var17_create_attribute_qname, var20_create_attribute_qname, var28_create_attribute_qname, var36_create_attribute_qname, var9_create_attribute_qname, var43_create_attribute_qname, var23_create_attribute_qname, var32_create_attribute_qname, var15_create_attribute_qname, var18_create_attribute_qname, var44_create_attribute_qname, var46_create_attribute_qname, var49_create_attribute_qname, var50_create_attribute_qname, var25_create_attribute_qname, var53_create_attribute_qname, var55_create_attribute_qname, var58_create_attribute_qname, var61_create_attribute_qname, var41_create_attribute_qname, var11_create_attribute_qname, var108_create_element_qname, var107_create_element_qname, var66_create_attribute_qname, var67_create_attribute_qname, var68_create_attribute_qname, var69_create_attribute_qname, var70_create_attribute_qname, var71_create_attribute_qname, var72_create_attribute_qname, var73_create_attribute_qname, var74_create_attribute_qname, var75_create_attribute_qname, var76_create_attribute_qname, var77_create_attribute_qname, var78_create_attribute_qname, var79_create_attribute_qname, var64_create_attribute_qname, var65_create_attribute_qname, var80_create_attribute_qname, var81_create_attribute_qname, var82_create_attribute_qname, var83_create_attribute_qname, var84_create_attribute_qname, var85_create_attribute_qname, var86_create_attribute_qname, var87_create_attribute_qname, var88_create_attribute_qname, var89_create_attribute_qname, var90_create_attribute_qname, var91_create_attribute_qname, var92_create_attribute_qname, var93_create_attribute_qname, var94_create_attribute_qname, var95_create_attribute_qname, var96_create_attribute_qname, var97_create_attribute_qname, var98_create_attribute_qname, var99_create_attribute_qname, var100_create_attribute_qname, var101_create_attribute_qname, var63_create_attribute_qname, var102_create_attribute_qname, var13_create_attribute_qname, var14_create_attribute_qname, var33_create_attribute_qname, var35_create_attribute_qname, var109_create_element_qname, var110_create_element_qname, var111_create_element_qname, var112_create_element_qname));
                // pos becomes 1, the only value it reaches, because this enumerator yields exactly
                // one element.
                pos++;
                return true;
              }
            }
          }
          // Reached on every call after the first, once state is 0.
          return false;
        }
        public void Dispose() {
        }
      }
    }
    /// <summary>
    /// The constructor does nothing. All input is supplied through Run, and CloseObjectsAfterRun
    /// can be changed before calling it.
    /// </summary>
    public MappingMapToExcel_file_3() {
    }
  }
}
