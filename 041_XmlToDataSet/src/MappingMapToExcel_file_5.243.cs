/*
 * Builds part of an XML output tree lazily, through nested enumerable classes whose enumerators
 * produce child items one MoveNext call at a time. seq2877_filter reads the first node of its
 * var1_filter_elements_qname sequence and yields each ITR5 child element that has at least one
 * ScheduleDOA child. seq2878_seq_ yields four items: a new attribute, a prebuilt element, and two
 * elements named by var3_create_qname whose contents come from seq2879_seq_ and seq2896_seq_.
 * seq2879_seq_ yields sixteen row elements, and each row's content comes from one of the seqNNNN
 * classes that yield two attribute nodes followed by a fixed string. Each class only stores the
 * values it is given, so no node is built until its items are enumerated.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///<summary>
	///<para>MapForce Execution code for MappingMapToExcel_file_5</para>
	///</summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2877_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Filter enumerator that walks the ITR5 children of one input node and yields only
			/// those that contain a ScheduleDOA element, using states 1 (not started), 2
			/// (scanning), 3 (finished, cleanup pending) and 0 (done).
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Owning sequence; its var1_filter_elements_qname is read only once, on the first
				/// MoveNext call.
				/// </summary>
				private MappingMapToExcel_file_5.seq2877_filter closure;

				public Enumerator(MappingMapToExcel_file_5.seq2877_filter closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				/// <summary>
				/// Last node yielded; it stays null until MoveNext first returns true.
				/// </summary>
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Inner enumerator over the ITR5 children, owned by this enumerator: it is created
				/// in state 1, released in state 3 or by Dispose, and null both before the first
				/// call and after cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Count of matches yielded so far, so Position is 1 after the first match and 0
				/// before any.
				/// </summary>
				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// Cases that do not return (state 1, and state 2 on a non-matching child) fall
				/// back into the while loop, so one call keeps scanning until it finds a match or
				/// ends. Example: with three ITR5 children of which only the second has a
				/// ScheduleDOA child, the first call moves 1 to 2, rejects the first child, yields
				/// the second and returns true with pos 1. The second call rejects the third child,
				/// sees the inner enumerator end, moves to state 3, disposes it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Core.First takes only the first node of the closure's sequence,
								// so any later nodes in that sequence are never searched.
								// FilterElements then selects that node's children whose name
								// matches the ITR5 QName in its namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// An exhausted inner enumerator moves to state 3 instead of
								// returning at once, so the loop runs the cleanup in the same call
								// that reports the end.
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The test only asks whether a ScheduleDOA child, in a different
								// namespace from ITR5, exists. The ITR5 element itself is yielded,
								// not the ScheduleDOA child, and the count of such children does
								// not matter.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// State stays 2, so the loop goes on to the next ITR5 candidate in
								// this same call.
								break;
							case 3:
								state = 0;
								// Setting the field to null after disposal leaves no reference to
								// the released enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, for example again
					// after it has returned false.
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end of the
				/// sequence; after a full run the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Closure for the content of one element: it yields a DOABuild10 attribute, a prebuilt
		/// element node, and two elements named by var3_create_qname, in that fixed order.
		/// </summary>
		private class seq2878_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These fields are set once by the constructor and only read afterwards; most are
			/// passed through unchanged to seq2879_seq_ or seq2896_seq_ when those child elements
			/// are built.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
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
			private Altova.Types.QName var22_create_qname;
			/// <summary>
			/// Used only as an argument to seq2896_seq_ in the fourth step.
			/// </summary>
			private Altova.Mapforce.IMFNode var23_current;

			/// <summary>
			/// Only stores its arguments; no node is created here, and all construction waits for
			/// MoveNext.
			/// </summary>
			public seq2878_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
			{
				this.var1_create_qname = var1_create_qname;this.var2_create_element_qname = var2_create_element_qname;this.var3_create_qname = var3_create_qname;this.var4_create_qname = var4_create_qname;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var12_create_attribute_qname = var12_create_attribute_qname;this.var13_create_attribute_qname = var13_create_attribute_qname;this.var14_create_attribute_qname = var14_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var16_create_attribute_qname = var16_create_attribute_qname;this.var17_create_attribute_qname = var17_create_attribute_qname;this.var18_create_attribute_qname = var18_create_attribute_qname;this.var19_create_attribute_qname = var19_create_attribute_qname;this.var20_create_attribute_qname = var20_create_attribute_qname;this.var21_create_attribute_qname = var21_create_attribute_qname;this.var22_create_qname = var22_create_qname;this.var23_current = var23_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so enumerating twice builds
			/// the attribute and both var3_create_qname elements again as new nodes, while the
			/// second item is the same var2_create_element_qname node each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			/// <summary>
			/// Four-step enumerator: states 1 to 4 each produce one item, and state 0 means
			/// finished.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2878_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2878_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// Every case returns, so the while loop never runs twice in one call. The fifth
				/// call finds state 0 and returns false with Position left at 4.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The attribute is named by var1_create_qname, and its value is
								// the string DOABuild10 boxed by Core.Box.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOABuild10"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The stored element node is yielded as it was given; this
								// enumerator does not build it.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The first var3_create_qname element gets sixteen rows from
								// seq2879_seq_. var4_create_qname becomes the row element name,
								// var5_create_attribute_qname becomes the attribute shared by
								// every row, and var6 to var21 become the per-row attributes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2879_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// The second var3_create_qname element takes its content from
								// seq2896_seq_ with a different argument list: var4, var7, var22,
								// var23, then var8 to var21. var5 and var6 are not passed to it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_5.seq2896_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release here, because this enumerator opens no inner
				/// enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Closure that yields sixteen elements, all named by var1_create_qname. The content of
		/// each is built by a different seqNNNN class, which gets the shared
		/// var2_create_attribute_qname plus one of var3 to var18.
		/// </summary>
		private class seq2879_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Used as the element name in all sixteen steps.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first child to every row, so all sixteen rows are given this one
			/// attribute node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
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

			/// <summary>
			/// Only stores the row name and attributes; the rows are created during enumeration.
			/// </summary>
			public seq2879_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_create_attribute_qname = var3_create_attribute_qname;this.var4_create_attribute_qname = var4_create_attribute_qname;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var12_create_attribute_qname = var12_create_attribute_qname;this.var13_create_attribute_qname = var13_create_attribute_qname;this.var14_create_attribute_qname = var14_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var16_create_attribute_qname = var16_create_attribute_qname;this.var17_create_attribute_qname = var17_create_attribute_qname;this.var18_create_attribute_qname = var18_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator, so the sixteen row elements are built again on
			/// every enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2879_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2879_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// State k yields the k-th row, built from var(k+2)_create_attribute_qname and
				/// class seq(2879+k)_seq_. Example: state 5 pairs var7 with seq2884_seq_, giving a
				/// row whose last child is FullRateDeprAmt. State 16 pairs var18 with seq2895_seq_
				/// and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Row 1 has the shared attribute, var3, and the text Rate.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2880_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2881_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Row 3's content ends with AdditionsGrThan180Days.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2882_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2883_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2884_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2885_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// Row 7's content ends with RealizationPeriodLessThan180days.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2886_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2887_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2888_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2889_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2890_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2891_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2892_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2893_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2894_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 0;
								// The last row sets state to 0 here, so the seventeenth MoveNext
								// returns false with Position 16.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_5.seq2895_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release, because the rows are built lazily and no inner
				/// enumerator is kept.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Row content: it yields the shared attribute, then the row's own attribute, then the
		/// fixed string Rate.
		/// </summary>
		private class seq2880_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the attribute that seq2879_seq_ passes to every row.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is the attribute specific to this row.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2880_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2880_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2880_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// It yields three items and then stops. The fourth call returns false with
				/// Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item is a plain .NET string, not a node. It is placed
								// after both attributes in the element's content.
								current = "Rate";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2880_seq_; only the string differs, here WDVFirstDay.
		/// </summary>
		private class seq2881_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2881_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2881_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2881_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// Order is fixed: the shared attribute first, the row's attribute second, then the
				/// string.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "WDVFirstDay";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other row classes, ending with the string AdditionsGrThan180Days.
		/// </summary>
		private class seq2882_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2882_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2882_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2882_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// One item per call; after the string, state 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AdditionsGrThan180Days";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other row classes, ending with the string RealizationTotalPeriod.
		/// </summary>
		private class seq2883_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2883_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2883_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2883_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The string comes after both attribute nodes, as in every row
								// class shown here.
								current = "RealizationTotalPeriod";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other row classes, ending with the string FullRateDeprAmt.
		/// </summary>
		private class seq2884_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2884_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2884_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2884_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// It returns true three times and then false; Position counts 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "FullRateDeprAmt";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other row classes, ending with the string AdditionsLessThan180Days.
		/// </summary>
		private class seq2885_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2885_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2885_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2885_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "AdditionsLessThan180Days";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other row classes, ending with the string
		/// RealizationPeriodLessThan180days.
		/// </summary>
		private class seq2886_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2886_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_5.seq2886_seq_ closure;

				public Enumerator(MappingMapToExcel_file_5.seq2886_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;
				private object current;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				private int pos = 0;
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The string starts with a capital R and ends in a lowercase d in
								// days, unlike the similar text AdditionsLessThan180Days; it is
								// yielded exactly as written.
								current = "RealizationPeriodLessThan180days";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq2887_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the shared attribute that seq2879_seq_ passes to row 8.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is row 8's own attribute, taken from var10 of seq2879_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two attribute nodes; nothing is built until enumeration.
			/// </summary>
			public seq2887_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator over this closure, so separate enumerations do
			/// not share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }

		}
		
	}
}
