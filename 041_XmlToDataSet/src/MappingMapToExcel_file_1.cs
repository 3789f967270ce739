/*
 * Converts one XML input stream into a DataSet by way of an intermediate XML document. Run loads
 * the stream into an XmlDocument and wraps it as a mapping node. It hands that node to the nested
 * main enumerable, which produces a single Workbook element whose content comes from a seq1_join
 * sequence. The Altova.Mapforce DOM writer then serialises that element into a fresh XmlDocument,
 * and clsxmltodataset turns that document into the returned DataSet. The CloseObjectsAfterRun flag
 * decides whether Run closes the caller's stream on success and on load failure.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web;
using System.Xml;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
    {

        /// <summary>
		/// An XML document with no XSD schema specified.
		/// </summary>
		protected XmlNode m_ITRMain122Instance;

        /// <summary>
        /// Controls whether Run closes the source stream it is given; set it to false when the
        /// caller still needs the stream afterwards and will close it itself.
        /// </summary>
        public bool CloseObjectsAfterRun
        {
            get{ return runDoesCloseAll;}
            set{runDoesCloseAll = value;}
        }


        /// <summary>
        /// Defaults to true, so unless the caller changes CloseObjectsAfterRun first, every Run
        /// call closes its input stream.
        /// </summary>
        private bool runDoesCloseAll = true;


      /// <summary>
        /// Runs the mapping from a given source.
        /// </summary>
        /// <param name="ITRMain122Source">A System.IO.Stream object for the ITRMain122Instance instance argument referenced by $ITRMain122Instance.</param>
        public DataSet Run(Stream ITRMain122Source)
        {
          // Declared outside the try so the loaded document is still in scope after the catch
          // block has either rethrown or been skipped.
          XmlDocument ITRMain122InputFile;
          try
          {
            // Parses the whole stream into a DOM before any mapping work starts; malformed XML or
            // a failing read surfaces here as an exception.
            ITRMain122InputFile = Altova.Xml.XmlTreeOperations.LoadDocument(ITRMain122Source);
          }
          catch
          {
            // On a load failure the stream is closed only when the close flag is set, and the
            // original exception is rethrown unchanged with its stack trace kept.
            if (runDoesCloseAll) ITRMain122Source.Close();
            throw;
          }

          
    // Stores the parsed input in the instance field, so each Run overwrites whatever document an
    // earlier call left there.
    m_ITRMain122Instance = ITRMain122InputFile;
            

    // The stream is no longer needed once the DOM is built, so it is closed here when the flag
    // allows it.
    if (runDoesCloseAll) ITRMain122Source.Close();


    // Empty target document that the writer below fills with the Workbook tree built by main.
    XmlDocument outputFile = new System.Xml.XmlDocument();
    
    // Wraps the input DOM as a mapping node labelled "InputFile.xml" and builds the enumerable;
    // nothing is computed yet, because main's enumerator does its work on the first MoveNext.
    main ExcelWorkbook = new main( new Altova.Mapforce.DOMDocumentNodeAsMFNodeAdapter(m_ITRMain122Instance,"InputFile.xml") );  
    // Enumerating ExcelWorkbook happens inside this call, so every element and attribute of the
    // Workbook tree is created and written into outputFile here.
    Altova.Mapforce.MFDomWriter.Write(ExcelWorkbook, outputFile);
    

    
            // release resources that are no longer required

    DataSet Dataset = new clsxmltodataset().getDataSet(outputFile);
    
            // Drops the local reference to the intermediate document once the DataSet has been
            // built from it.
            outputFile = null;
    


    // Forces a full garbage collection before returning, which costs time on every Run.
    System.GC.Collect();  

    if (runDoesCloseAll) {
            ITRMain122Source.Close();

    }

            // The DataSet is whatever clsxmltodataset.getDataSet produced from the intermediate
            // Workbook document.
            return Dataset;
        }

     

        /// <summary>
        /// Enumerable over exactly one item, the Workbook element, built from the input node passed
        /// to the constructor.
        /// </summary>
        private class main : System.Collections.IEnumerable
        {

            /// <summary>
            /// The wrapped input document node; the enumerator reads it through its closure
            /// reference to select the ITR elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_instance_ITRMain12;

            public main(Altova.Mapforce.IMFNode var1_instance_ITRMain12)
            {
                this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
            }

            /// <summary>
            /// Each call returns a new enumerator, and each of those rebuilds the whole Workbook
            /// tree on its first MoveNext.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// Hand-written state machine: state 2 means "not started" and state 0 means
            /// "finished"; the single case builds every node and yields once.
            /// </summary>
            private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {

                /// <summary>
                /// Holds the Workbook element after the first successful MoveNext; before that it
                /// is null.
                /// </summary>
                private object current;
                /// <summary>
                /// Starts at 2 so the first MoveNext enters the build case; pos counts yielded
                /// items and ends at 1.
                /// </summary>
                private int state = 2, pos = 0;
                /// <summary>
                /// Back reference to the owning main instance, used only to reach its input node.
                /// </summary>
                private MappingMapToExcel_file_1.main closure;
                /// <summary>
                /// Fields var2 to var8 keep the names Name, Worksheet, Row, n, Cell and t, plus the
                /// shared boxed value "1".
                /// </summary>
                private Altova.Types.QName var2_create_qname;
                private Altova.Types.QName var3_create_qname;
                private Altova.Types.QName var4_create_qname;
                private Altova.Types.QName var5_create_qname;
                /// <summary>
                /// Boxed "1" wrapped in a SequenceCache once and shared by two consumers: the n
                /// attribute in var34 and the s attribute of the RowMarker element.
                /// </summary>
                private System.Collections.IEnumerable var6_box;
                /// <summary>
                /// Fields var9 to var48, other than var12 and var31, are 38 n attributes whose
                /// values together cover 1 through 38, each value once.
                /// </summary>
                private Altova.Types.QName var7_create_qname;
                private Altova.Types.QName var8_create_qname;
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
                private Altova.Mapforce.IMFNode var23_create_attribute_qname;
                private Altova.Mapforce.IMFNode var24_create_attribute_qname;
                private Altova.Mapforce.IMFNode var25_create_attribute_qname;
                private Altova.Mapforce.IMFNode var26_create_attribute_qname;
                private Altova.Mapforce.IMFNode var27_create_attribute_qname;
                private Altova.Mapforce.IMFNode var28_create_attribute_qname;
                private Altova.Mapforce.IMFNode var29_create_attribute_qname;
                private Altova.Mapforce.IMFNode var30_create_attribute_qname;
                /// <summary>
                /// Sequence of ITR elements in the input's namespace, wrapped in a SequenceCache
                /// and passed to seq1_join as its var45.
                /// </summary>
                private System.Collections.IEnumerable var31_filter_elements_qname;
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
                /// <summary>
                /// The RowMarker element with an s attribute, created once and passed to seq1_join
                /// as its third argument.
                /// </summary>
                private Altova.Mapforce.IMFNode var49_create_element_qname;

                /// <summary>
                /// The closure is the only input; every other field is filled inside MoveNext, not
                /// here.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_1.main closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0; pos = 0;
                }

                /// <summary>
                /// Counts how many items this enumerator has yielded: 0 before the first MoveNext
                /// and 1 after it.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                public object Current
                {
                    get { return current; }
                }

                /// <summary>
                /// The first call builds and yields the Workbook element and returns true; any
                /// later call finds state 0, skips the loop and returns false, so exactly one item
                /// is produced.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop runs only while a case is still pending; with one case it executes
                    // at most once per enumerator.
                    while (state != 0)
                    {
                        switch (state)
                        {
                           
						    case 2:
							    // State is cleared before the build starts, so even if a creation
							    // call below throws, the next MoveNext returns false instead of
							    // rebuilding.
							    state = 0;
                                
								// All names are created with an empty namespace except the ITR
								// filter name, so the output elements and attributes carry no
								// namespace.
								var2_create_qname = Altova.Functions.Core.CreateQName("Name","");
								var3_create_qname = Altova.Functions.Core.CreateQName("Worksheet","");
								var4_create_qname = Altova.Functions.Core.CreateQName("Row","");
								var5_create_qname = Altova.Functions.Core.CreateQName("n","");
								// Made before var34 and var49 because both reuse this same cached
								// value.
								var6_box = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.Box("1"));
								var7_create_qname = Altova.Functions.Core.CreateQName("Cell","");
								var8_create_qname = Altova.Functions.Core.CreateQName("t","");
								// Every n attribute has the same name, var5, and a distinct boxed
								// string value; for example var9 carries "8" and var10 carries
								// "2".
								var9_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("8"));
								var10_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("2"));
								var11_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("26"));
								// The only attribute named t: it has the value "s" and is passed
								// to seq1_join as var6, just before the 38 n attributes.
								var12_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var8_create_qname,Altova.Functions.Core.Box("s"));
								var13_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("37"));
								var14_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("17"));
								var15_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("23"));
								var16_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("21"));
								var17_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("36"));
								var18_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("18"));
								var19_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("10"));
								var20_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("9"));
								var21_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("6"));
								var22_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("5"));
								var23_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("3"));
								var24_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("35"));
								var25_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("32"));
								var26_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("19"));
								var27_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("30"));
								var28_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("7"));
								var29_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("20"));
								var30_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("4"));
								// Selects the elements named ITR in the given namespace from the
								// input node; if the input has no such elements, this sequence is
								// empty.
								var31_filter_elements_qname = new Altova.Functions.Core.SequenceCache(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR","http://incometaxindiaefiling.gov.in/main"),closure.var1_instance_ITRMain12));
								var32_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("28"));
								var33_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("33"));
								// The n attribute with value 1 is built from the shared cached box
								// instead of a new Box("1").
								var34_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,var6_box);
								var35_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("29"));
								var36_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("38"));
								var37_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("22"));
								var38_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("11"));
								var39_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("12"));
								var40_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("24"));
								var41_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("13"));
								var42_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("14"));
								var43_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("34"));
								var44_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("15"));
								var45_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("31"));
								var46_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("16"));
								var47_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("25"));
								var48_create_attribute_qname = Altova.Functions.Core.CreateAttribute(var5_create_qname,Altova.Functions.Core.Box("27"));
								// Builds the RowMarker element, whose only content is an s
								// attribute with the shared value "1".
								var49_create_element_qname = Altova.Functions.Core.CreateElement(Altova.Functions.Core.CreateQName("RowMarker",""),Altova.Functions.Core.Box(Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("s",""),var6_box)));
								// Wraps the whole seq1_join sequence in one Workbook element. The
								// n attributes are passed in ascending value order: var34 (1),
								// var10 (2), var23 (3) and so on up to var36 (38). seq1_join
								// therefore receives n values 1 to 38 in its parameters var7 to
								// var44, so its varK holds n = K minus 6.
								current=Altova.Functions.Core.CreateElement(Altova.Functions.Core.CreateQName("Workbook",""),new seq1_join(var3_create_qname,var2_create_qname,var49_create_element_qname,var4_create_qname,var7_create_qname,var12_create_attribute_qname,var34_create_attribute_qname,var10_create_attribute_qname,var23_create_attribute_qname,var30_create_attribute_qname,var22_create_attribute_qname,var21_create_attribute_qname,var28_create_attribute_qname,var9_create_attribute_qname,var20_create_attribute_qname,var19_create_attribute_qname,var38_create_attribute_qname,var39_create_attribute_qname,var41_create_attribute_qname,var42_create_attribute_qname,var44_create_attribute_qname,var46_create_attribute_qname,var14_create_attribute_qname,var18_create_attribute_qname,var26_create_attribute_qname,var29_create_attribute_qname,var16_create_attribute_qname,var37_create_attribute_qname,var15_create_attribute_qname,var40_create_attribute_qname,var47_create_attribute_qname,var11_create_attribute_qname,var48_create_attribute_qname,var32_create_attribute_qname,var35_create_attribute_qname,var27_create_attribute_qname,var45_create_attribute_qname,var25_create_attribute_qname,var33_create_attribute_qname,var43_create_attribute_qname,var24_create_attribute_qname,var17_create_attribute_qname,var13_create_attribute_qname,var36_create_attribute_qname,var31_filter_elements_qname,var8_create_qname));
							    // Advances pos to 1 and reports success; current now holds the
							    // Workbook element for the writer to read.
							    pos++; return true; 
						    
							
						}
                    }
                    // Reached only when state is already 0, which means the single item has been
                    // yielded or the enumerator was reset.
                    return false;
                }
                
                /// <summary>
                /// Holds no unmanaged resources, so disposal has nothing to release.
                /// </summary>
                public void Dispose() { }
            }
        }
      
      
        private partial class seq1_join : System.Collections.IEnumerable
        {

            /// <summary>
            /// Fields var1 and var2 receive the Worksheet and Name names from main's enumerator.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The RowMarker element built once by main's enumerator.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_element_qname;
            /// <summary>
            /// Fields var4 and var5 receive the Row and Cell names.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            private Altova.Types.QName var5_create_qname;
            /// <summary>
            /// The t attribute with the value "s".
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// Fields var7 to var44 hold the n attributes with values 1 to 38 in order; for example
            /// var7 is 1, var8 is 2 and var44 is 38.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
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
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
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
            /// <summary>
            /// The cached sequence of ITR input elements that the Workbook content is drawn from.
            /// </summary>
            private System.Collections.IEnumerable var45_filter_elements_qname;
            /// <summary>
            /// The t name, passed last.
            /// </summary>
            private Altova.Types.QName var46_create_qname;

            /// <summary>
            /// Takes 46 values in a fixed positional order that must match the argument list in
            /// main's enumerator; swapping two arguments of the same type still compiles but would
            /// pair the wrong name or attribute with the wrong slot.
            /// </summary>
            public seq1_join(Altova.Types.QName var1_create_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_create_element_qname,Altova.Types.QName var4_create_qname,Altova.Types.QName var5_create_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var16_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var18_create_attribute_qname,Altova.Mapforce.IMFNode var19_create_attribute_qname,Altova.Mapforce.IMFNode var20_create_attribute_qname,Altova.Mapforce.IMFNode var21_create_attribute_qname,Altova.Mapforce.IMFNode var22_create_attribute_qname,Altova.Mapforce.IMFNode var23_create_attribute_qname,Altova.Mapforce.IMFNode var24_create_attribute_qname,Altova.Mapforce.IMFNode var25_create_attribute_qname,Altova.Mapforce.IMFNode var26_create_attribute_qname,Altova.Mapforce.IMFNode var27_create_attribute_qname,Altova.Mapforce.IMFNode var28_create_attribute_qname,Altova.Mapforce.IMFNode var29_create_attribute_qname,Altova.Mapforce.IMFNode var30_create_attribute_qname,Altova.Mapforce.IMFNode var31_create_attribute_qname,Altova.Mapforce.IMFNode var32_create_attribute_qname,Altova.Mapforce.IMFNode var33_create_attribute_qname,Altova.Mapforce.IMFNode var34_create_attribute_qname,Altova.Mapforce.IMFNode var35_create_attribute_qname,Altova.Mapforce.IMFNode var36_create_attribute_qname,Altova.Mapforce.IMFNode var37_create_attribute_qname,Altova.Mapforce.IMFNode var38_create_attribute_qname,Altova.Mapforce.IMFNode var39_create_attribute_qname,Altova.Mapforce.IMFNode var40_create_attribute_qname,Altova.Mapforce.IMFNode var41_create_attribute_qname,Altova.Mapforce.IMFNode var42_create_attribute_qname,Altova.Mapforce.IMFNode var43_create_attribute_qname,Altova.Mapforce.IMFNode var44_create_attribute_qname,System.Collections.IEnumerable var45_filter_elements_qname,Altova.Types.QName var46_create_qname)
            {
                // Every argument is stored as is, so nodes and cached sequences are shared by
                // reference with main's enumerator rather than rebuilt.
                this.var1_create_qname = var1_create_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_create_element_qname = var3_create_element_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_qname = var5_create_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_attribute_qname = var22_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
                this.var24_create_attribute_qname = var24_create_attribute_qname;
                this.var25_create_attribute_qname = var25_create_attribute_qname;
                this.var26_create_attribute_qname = var26_create_attribute_qname;
                this.var27_create_attribute_qname = var27_create_attribute_qname;
                this.var28_create_attribute_qname = var28_create_attribute_qname;
                this.var29_create_attribute_qname = var29_create_attribute_qname;
                this.var30_create_attribute_qname = var30_create_attribute_qname;
                this.var31_create_attribute_qname = var31_create_attribute_qname;
                this.var32_create_attribute_qname = var32_create_attribute_qname;
                this.var33_create_attribute_qname = var33_create_attribute_qname;
                this.var34_create_attribute_qname = var34_create_attribute_qname;
                this.var35_create_attribute_qname = var35_create_attribute_qname;
                this.var36_create_attribute_qname = var36_create_attribute_qname;
                this.var37_create_attribute_qname = var37_create_attribute_qname;
                this.var38_create_attribute_qname = var38_create_attribute_qname;
                this.var39_create_attribute_qname = var39_create_attribute_qname;
                this.var40_create_attribute_qname = var40_create_attribute_qname;
                this.var41_create_attribute_qname = var41_create_attribute_qname;
                this.var42_create_attribute_qname = var42_create_attribute_qname;
                this.var43_create_attribute_qname = var43_create_attribute_qname;
                this.var44_create_attribute_qname = var44_create_attribute_qname;
                this.var45_filter_elements_qname = var45_filter_elements_qname;
                this.var46_create_qname = var46_create_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator over the same stored fields, so the sequence can
            /// be walked more than once.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
            {

                /// <summary>
                /// Holds the item most recently produced by this enumerator.
                /// </summary>
                private object current;
                /// <summary>
                /// Unlike main's enumerator, this one starts in state 1.
                /// </summary>
                private int state = 1, pos = 0;
                /// <summary>
                /// Reference to the seq1_join instance whose stored names, attributes and ITR
                /// sequence this enumerator reads.
                /// </summary>
                private MappingMapToExcel_file_1.seq1_join closure;
                /// <summary>
                /// Seven enumerator fields, var47 to var53, that can hold positions in filtered
                /// sequences while iterating.
                /// </summary>
                private System.Collections.IEnumerator var47_filter;
                private System.Collections.IEnumerator var48_filter;
                private System.Collections.IEnumerator var49_filter;
                private System.Collections.IEnumerator var50_filter;
                private System.Collections.IEnumerator var51_filter;
                private System.Collections.IEnumerator var52_filter;
                private System.Collections.IEnumerator var53_filter;

                /// <summary>
                /// Only the closure is stored; the filter enumerators start as null.
                /// </summary>
                public Enumerator(MappingMapToExcel_file_1.seq1_join closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0; pos = 0;
                }

                /// <summary>
                /// Number of items this enumerator has yielded so far.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

                /// <summary>
                /// Returns the stored item without computing anything, so reading it repeatedly is
                /// cheap and has no side effects.
                /// </summary>
                public object Current
                {
                    get { return current; }
                }
              
            }
        }
    }
}
