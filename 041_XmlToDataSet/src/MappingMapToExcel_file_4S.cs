/*
 * Parses an XML stream, runs a fixed structure mapping over it that builds a Workbook element,
 * writes that element into a new XmlDocument, and converts that document into the DataSet that Run
 * returns. Run controls the whole path: it loads the source into m_ITRMain122Instance, wraps it as
 * a mapping node, and passes main and an empty output document to MFDomWriter.Write. The main
 * enumerator builds every QName and attribute node in one step and hands them to seq1_join as the
 * Workbook's content, along with the ITR elements filtered from the input. CloseObjectsAfterRun
 * decides whether Run closes the caller's stream.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Data;
using Altova.Xml;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		/// <summary>
		/// Holds the parsed input between loading and mapping; main reads it only through the
		/// adapter built in Run, and it keeps the last loaded document after Run returns.
		/// </summary>
		protected XmlNode	m_ITRMain122Instance;

		/// <summary>
		/// Indicate whether generated code will call Close()
		/// on any input document stream, any output document,
		/// any schema set or any input stream after instance 
		/// transformation has finished
		/// </summary>
		public bool CloseObjectsAfterRun
		{
			get
			{
			    // The value comes from runDoesCloseAll, which starts as true, so Run closes the
			    // caller's stream unless this is set to false before the call.
			    return runDoesCloseAll;
			}	
			set
			{
			    // Run reads the flag at each of its close points, so set it before calling Run.
			    this.runDoesCloseAll = value;
			}
		}

		/// <summary>
		/// Run the transformation, using the specified sources and parameters
		/// </summary>
		/// <param name="ITRMain122Source">Source stream.</param>
		public DataSet Run( Stream ITRMain122Source )
		{
			{
				// Scoped to an inner block so only the field carries the document past the load
				// step.
				XmlDocument doc;
				// A parse failure does not assign the field, so m_ITRMain122Instance keeps the
				// document from any earlier Run.
				try
				{
					doc = XmlTreeOperations.LoadDocument( ITRMain122Source );
				}
				catch
				{
					// On failure the stream is closed only when closing is enabled, which matches
					// the normal path, so the caller owns the stream exactly when the flag is
					// false.
					if ( runDoesCloseAll )
					{
						ITRMain122Source.Close();
					}
					// A bare throw rethrows the original parse exception with its stack trace, so
					// callers see the loader's error and not a wrapper.
					throw;
				}
				m_ITRMain122Instance = doc;
			}

			// The stream can be closed once parsing is done because everything after this point
			// works only on the in-memory document.
			if ( runDoesCloseAll )
			{
				ITRMain122Source.Close();
			}

			// Empty target document that is filled with the mapping result before it is converted.
			XmlDocument mfoutput = new XmlDocument();
			// The adapter exposes the DOM document as a mapping node labelled InputFile.xml; main
			// only stores it, so nothing is read from the document until main is enumerated.
			var inst1 = new main(new DOMDocumentNodeAsMFNodeAdapter(this.m_ITRMain122Instance, "InputFile.xml"));
			// main is handed to Write as its source, so main's enumerator and the seq1_join
			// content it creates are evaluated during this call and end up in mfoutput.
			MFDomWriter.Write(inst1, mfoutput);
			// The conversion reads the filled mfoutput, and the DataSet it returns is the only
			// result of Run; the intermediate document is not kept on the instance.
			DataSet ds = new clsxmltodataset().getDataSet(mfoutput);
			
			//Empty the memory
			mfoutput = null;
			// Forces a full collection after the local reference to the output document is
			// dropped, and the calling thread waits while it runs.
			GC.Collect();
		
			// Uses the same condition as the close after parsing, so with the default setting the
			// stream gets a second Close call here.
			if ( runDoesCloseAll )
			{
				ITRMain122Source.Close();
			}

			// The source stream is closed by this point unless CloseObjectsAfterRun was set to
			// false.
			return ds;
		}

		/// <summary>
		/// Backing field for CloseObjectsAfterRun; because its initializer is true, a plain Run
		/// closes the source in both the failure path and the success path.
		/// </summary>
		private bool	runDoesCloseAll = true;

		//
		// StructMapping  "main" <file:///Volumes/MacintoshHD3/dropbox/Dropbox/ITR1.mfd>
		//

		private class main : System.Collections.IEnumerable
		{
			/// <summary>
			/// Root node of the input document, stored at construction and read by the enumerator
			/// only when it filters the ITR elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_instance_ITRMain12;
			
			public main(Altova.Mapforce.IMFNode var1_instance_ITRMain12)
			{
				this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
			}
			
			/// <summary>
			/// Each call returns a new enumerator in its initial state 2, so every enumeration
			/// builds all names and attribute nodes again and yields its own Workbook element.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine with two meaningful states: 2 produces the single Workbook element and
			/// 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(main closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset sets state to 0, not back to the initial 2, so MoveNext returns false
				/// after Reset. Producing the element again needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items produced so far: 0 before the first successful MoveNext and 1
				/// after it.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Null until MoveNext succeeds, then the Workbook element; it stays set after the
				/// enumerator finishes.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Left empty; the enumerator holds only object references and has nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}

				private object current;
				private int pos;
				/// <summary>
				/// The owning main instance, used to reach the input root node.
				/// </summary>
				private main closure;

				/// <summary>
				/// These fields hold the values built in state 2, and all of them are passed on to
				/// seq1_join; keeping them as fields makes them outlive the MoveNext call that
				/// built them.
				/// </summary>
				private Altova.Types.QName var2_create_qname;
				private Altova.Types.QName var3_create_qname;
				private Altova.Types.QName var4_create_qname;
				private Altova.Types.QName var5_create_qname;
				/// <summary>
				/// A cached sequence of the string 1, shared by the n attribute passed first among
				/// the n attributes and by the s attribute inside RowMarker.
				/// </summary>
				private IEnumerable var6_box;
				private Altova.Types.QName var7_create_qname;
				private Altova.Types.QName var8_create_qname;
				/// <summary>
				/// Attribute nodes named n, each with its own numeric string, plus one named t; the
				/// field numbers do not follow the values, so go by the value boxed in state 2.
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
				/// <summary>
				/// Cached sequence of the ITR elements taken from the input root; it is the only
				/// field that depends on the input document.
				/// </summary>
				private System.Collections.IEnumerable var22_filter_elements_qname;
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
				private Altova.Mapforce.IMFNode var45_create_attribute_qname;
				private Altova.Mapforce.IMFNode var46_create_attribute_qname;
				private Altova.Mapforce.IMFNode var47_create_attribute_qname;
				private Altova.Mapforce.IMFNode var48_create_attribute_qname;
				private Altova.Mapforce.IMFNode var49_create_attribute_qname;
				private Altova.Mapforce.IMFNode var50_create_attribute_qname;
				private Altova.Mapforce.IMFNode var51_create_attribute_qname;
				private Altova.Mapforce.IMFNode var52_create_attribute_qname;
				private Altova.Mapforce.IMFNode var53_create_attribute_qname;
				/// <summary>
				/// RowMarker element carrying an s attribute built from the shared var6_box
				/// sequence.
				/// </summary>
				private Altova.Mapforce.IMFNode var54_create_element_qname;

				/// <summary>
				/// Starts at 2 so the first MoveNext builds the Workbook. MoveNext sets it to 0 on
				/// that first call, so any later call returns false.
				/// </summary>
				private int state = 2;
				
				public bool MoveNext()
				{
					// The loop body runs at most once per call: case 2 returns true, any other
					// nonzero state returns false, and state 0 skips the loop.
					while (state != 0) 
					{
					switch (state)
					{
					case 2:
						// State is cleared before any construction, so if a later step in this
						// case throws, the next MoveNext returns false and does not retry.
						state = 0;
						// All plain names are created with an empty namespace URI; only the ITR
						// filter name has a namespace.
						var2_create_qname = Altova.Functions.Core.CreateQName( @"Name", @"" );
						var3_create_qname = Altova.Functions.Core.CreateQName( @"n", @"" );
						var4_create_qname = Altova.Functions.Core.CreateQName( @"Worksheet", @"" );
						var5_create_qname = Altova.Functions.Core.CreateQName( @"Row", @"" );
						// Wrapped once so that the same sequence object serves both uses of the
						// value 1 and does not have to be boxed again.
						var6_box = new Altova.Functions.Core.SequenceCache( Altova.Functions.Core.Box( @"1"));
						var7_create_qname = Altova.Functions.Core.CreateQName( @"Cell", @"" );
						var8_create_qname = Altova.Functions.Core.CreateQName( @"t", @"" );
						// Every n attribute uses the same QName from var3 and a distinct numeric
						// string. These are built in an order that differs from the order in which
						// seq1_join receives them.
						var9_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"9")) );
						var10_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"25")) );
						var11_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"31")) );
						var12_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"7")) );
						var13_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"23")) );
						var14_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"15")) );
						var15_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"29")) );
						var16_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"5")) );
						var17_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"21")) );
						var18_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"8")) );
						var19_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"24")) );
						var20_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"28")) );
						var21_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"4")) );
						// Filters the input root held by main down to elements named ITR in the
						// namespace given here, so elements with the same local name in another
						// namespace are left out.
						var22_filter_elements_qname = new Altova.Functions.Core.SequenceCache( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( @"ITR", @"http://incometaxindiaefiling.gov.in/main" ), closure.var1_instance_ITRMain12 ));
						var23_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"20")) );
						var24_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"10")) );
						var25_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"26")) );
						var26_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"2")) );
						var27_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"42")) );
						var28_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"41")) );
						var29_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"27")) );
						var30_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"3")) );
						var31_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"43")) );
						// The only attribute here named t rather than n; its value is the string
						// s, and it is passed to seq1_join ahead of every n attribute.
						var32_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var8_create_qname, (Altova.Functions.Core.Box( @"s")) );
						// Reuses var6_box instead of boxing a new string, which is why its value
						// is 1 even though no literal appears on this line.
						var33_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, var6_box );
						var34_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"30")) );
						var35_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"6")) );
						var36_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"22")) );
						var37_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"11")) );
						var38_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"32")) );
						var39_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"12")) );
						var40_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"33")) );
						var41_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"13")) );
						var42_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"34")) );
						var43_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"14")) );
						var44_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"35")) );
						var45_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"36")) );
						var46_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"16")) );
						var47_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"37")) );
						var48_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"17")) );
						var49_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"38")) );
						var50_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"18")) );
						var51_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"39")) );
						var52_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"19")) );
						var53_create_attribute_qname = Altova.Functions.Core.CreateAttribute( var3_create_qname, (Altova.Functions.Core.Box( @"40")) );
						// RowMarker is built inline from a fresh QName and one s attribute, so it
						// is the only element fully built before the Workbook itself.
						var54_create_element_qname = Altova.Functions.Core.CreateElement( Altova.Functions.Core.CreateQName( @"RowMarker", @"" ), Altova.Functions.Core.Box(Altova.Functions.Core.CreateAttribute( Altova.Functions.Core.CreateQName( @"s", @"" ), var6_box ))) ;
						// Passes 51 values by position: Worksheet, Name, RowMarker, Row, Cell, the
						// t attribute, then the 43 n attributes in ascending value order from 1 to
						// 43, then the ITR sequence and the t name. For example, var33 (value 1)
						// becomes seq1_join's var7 and var26 (value 2) becomes its var8.
						current = Altova.Functions.Core.CreateElement( Altova.Functions.Core.CreateQName( @"Workbook", @"" ), new MappingMapToExcel_file_4S.seq1_join( var4_create_qname, var2_create_qname, var54_create_element_qname, var5_create_qname, var7_create_qname, var32_create_attribute_qname, var33_create_attribute_qname, var26_create_attribute_qname, var30_create_attribute_qname, var21_create_attribute_qname, var16_create_attribute_qname, var35_create_attribute_qname, var12_create_attribute_qname, var18_create_attribute_qname, var9_create_attribute_qname, var24_create_attribute_qname, var37_create_attribute_qname, var39_create_attribute_qname, var41_create_attribute_qname, var43_create_attribute_qname, var14_create_attribute_qname, var46_create_attribute_qname, var48_create_attribute_qname, var50_create_attribute_qname, var52_create_attribute_qname, var23_create_attribute_qname, var17_create_attribute_qname, var36_create_attribute_qname, var13_create_attribute_qname, var19_create_attribute_qname, var10_create_attribute_qname, var25_create_attribute_qname, var29_create_attribute_qname, var20_create_attribute_qname, var15_create_attribute_qname, var34_create_attribute_qname, var11_create_attribute_qname, var38_create_attribute_qname, var40_create_attribute_qname, var42_create_attribute_qname, var44_create_attribute_qname, var45_create_attribute_qname, var47_create_attribute_qname, var49_create_attribute_qname, var51_create_attribute_qname, var53_create_attribute_qname, var28_create_attribute_qname, var27_create_attribute_qname, var31_create_attribute_qname, var22_filter_elements_qname, var8_create_qname ));
						// Position advances to 1 only after current is set, so a caller that sees
						// true can read both Position and Current.
						pos += 1;
						return true;
					// Reached only for a state other than 0 and 2; no path shown here sets such a
					// state.
					default:
						return false;
					}
					}
					// Reached when state is already 0 on entry, that is, after the Workbook has
					// been produced or after Reset.
					return false;
				}
			}
		}

		//
		// StructMapping  "seq1_join" <none>
		//

		private partial class seq1_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored by position from main's enumerator: var1 is the Worksheet name, var2 is Name,
			/// var3 is the RowMarker element, var4 is Row and var5 is Cell.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// var6 is the attribute named t, and var7 through var49 are the n attributes in
			/// ascending order, so varK holds the value K minus 6. For example, var7 holds 1 and
			/// var49 holds 43.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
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
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			/// <summary>
			/// The ITR elements filtered from the input; this is the one member that carries input
			/// data into the Workbook content.
			/// </summary>
			private System.Collections.IEnumerable var50_filter_elements_qname;
			/// <summary>
			/// The QName t, the same object used as the name of the var6 attribute.
			/// </summary>
			private Altova.Types.QName var51_create_qname;
			
			/// <summary>
			/// Only stores the 51 references. No node is created or read here, so the input is
			/// first touched when this sequence is enumerated.
			/// </summary>
			public seq1_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, System.Collections.IEnumerable var50_filter_elements_qname, Altova.Types.QName var51_create_qname)
			{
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
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_filter_elements_qname = var50_filter_elements_qname;
				this.var51_create_qname = var51_create_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1 over the same stored
			/// values, so the content can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than back to the initial value of 1, in the same way as
				/// main's enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, which Reset puts back to 0.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the value stored in the current field, which Reset does not clear.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				private object current;
				private int pos;
				/// <summary>
				/// The owning seq1_join, through which the enumerator reaches the 51 stored values.
				/// </summary>
				private seq1_join closure;

				/// <summary>
				/// Nine enumerator slots kept as fields, so any position they hold lasts as long as
				/// the enumerator and not just one call.
				/// </summary>
				private System.Collections.IEnumerator var52_filter;
				private System.Collections.IEnumerator var53_filter;
				private System.Collections.IEnumerator var54_filter;
				private System.Collections.IEnumerator var55_filter;
				private System.Collections.IEnumerator var56_filter;
				private System.Collections.IEnumerator var57_filter;
				private System.Collections.IEnumerator var58_filter;
				private System.Collections.IEnumerator var59_filter;
				private System.Collections.IEnumerator var60_filter;

				/// <summary>
				/// Starts at 1, unlike main's 2, while Reset sets 0.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
