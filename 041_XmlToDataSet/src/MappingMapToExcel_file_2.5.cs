/*
 * Builds part of an XML-style output tree as a chain of lazy sequences, each an IEnumerable whose
 * enumerator yields a fixed list of items, one per MoveNext call. seq10_seq_ yields four items: a
 * "PM" attribute, a ready-made node, and two elements named by the same qname. The first element's
 * content is a seq11_seq_ and the second's is a seq32_join. seq11_seq_ in turn yields twenty
 * elements that share one qname, and each gets its content from a two-node-plus-text sequence such
 * as seq12_seq_ through seq17_seq_. The seq9_join enumerator's Dispose releases the twelve filter
 * enumerators it holds.
 */
using Altova;
using System;
using System.Collections;
using System.Web;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq9_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Releases the twelve filter enumerators held in this enumerator's fields, one
				/// after another, passing each to Altova.Mapforce.MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
					// Each field is set to null right after it is disposed, so this enumerator
					// keeps no reference to a released filter.
					var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
					var61_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var63_filter);
					var63_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var65_filter);
					var65_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var67_filter);
					var67_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var69_filter);
					var69_filter = null;
					// The last three filters released are var114_filter, var115_filter and
					// var116_filter. They follow the run var60_filter to var67_filter and
					// var69_filter, and the order is the same as the order of the fields listed
					// here.
					Altova.Mapforce.MFEnumerator.Dispose(var114_filter);
					var114_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var115_filter);
					var115_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter);
					var116_filter = null;
				}
			}
		}
		/// <summary>
		/// A four-item sequence. Its enumerator reads every value from the fields stored here each
		/// time MoveNext runs, and none of the values change after construction.
		/// </summary>
		private class seq10_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1_create_qname names only the "PM" attribute. var3_create_qname names both
			/// elements this sequence yields. The fields from var4_create_qname to
			/// var25_create_attribute_qname are passed on to the nested seq11_seq_ and seq32_join
			/// sequences.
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
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			/// <summary>
			/// var26_filter_elements_qname and var27_create_qname are used only by the seq32_join
			/// content of the fourth item, and no other item reads them.
			/// </summary>
			private System.Collections.IEnumerable var26_filter_elements_qname;
			private Altova.Types.QName var27_create_qname;
			/// <summary>
			/// Stores every argument as given, with no checks, so a null here shows up only when
			/// MoveNext reaches the item that uses it.
			/// </summary>
			public seq10_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, System.Collections.IEnumerable var26_filter_elements_qname, Altova.Types.QName var27_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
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
				this.var26_filter_elements_qname = var26_filter_elements_qname;
				this.var27_create_qname = var27_create_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1. Separate passes over the
			/// sequence therefore do not interfere, and every pass builds its attribute and element
			/// items again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq10_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null until the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first item and 4
				/// after the last.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_2.seq10_seq_ closure;
				/// <summary>
				/// State 1 means the next call yields the first item, and each case advances to the
				/// following state. State 0 means the sequence is finished, and MoveNext returns
				/// false.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq10_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields one item per call, in this order: attribute, node, element, element.
				/// Trace: call 1 yields the "PM" attribute, with pos 1 and state 2. Call 2 yields
				/// var2_create_element_qname, with pos 2. Call 3 yields the seq11_seq_ element.
				/// Call 4 yields the seq32_join element and sets state 0. Call 5 returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// exits without yielding only when state is already 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new attribute is created on every pass from var1_create_qname
								// and the boxed string "PM", so two enumerations produce two
								// separate attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("PM"));
								pos++;
								return true;
							case 2:
								state = 3;
								// This node is yielded unchanged, so every pass returns the same
								// object that was passed to the constructor.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The content is a new seq11_seq_ built from var4_create_qname and
								// var5 through var25. Its twenty items are produced only when
								// something enumerates it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_2.seq11_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 4:
								// state is set to 0 before the item is returned, which makes this
								// the last item, and the next MoveNext returns false.
								state = 0;
								// The argument order differs from the seq11_seq_ call above.
								// seq32_join takes var26 first, then var4, then var6 before var5,
								// and var27 is inserted after var7. Keep this order if
								// seq32_join's constructor changes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_2.seq32_join(closure.var26_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var27_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when a call finds state already 0, such as the fifth call after
					// all four items.
					return false;
				}
				/// <summary>
				/// Nothing to release, because the enumerator holds only the closure reference and
				/// the nested sequences it creates are not tracked here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A twenty-item sequence. Every item is an element named by var1_create_qname, and its
		/// content is a two-node-plus-text sequence. The types seq12_seq_ through seq31_seq_ are
		/// used once each, in numeric order.
		/// </summary>
		private class seq11_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1_create_qname names all twenty elements. var2_create_attribute_qname is the
			/// shared first argument of every content sequence, and var3 through var22 each go to
			/// exactly one item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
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
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			/// <summary>
			/// Only stores the twenty-two references. Nothing is created until the sequence is
			/// enumerated.
			/// </summary>
			public seq11_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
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
			}
			/// <summary>
			/// Returns a fresh Enumerator at state 1, so each enumeration builds all twenty
			/// elements again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq11_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq11_seq_ closure;
				/// <summary>
				/// Runs from 1 to 20 and then to 0. State k builds the content from seq(11+k)_seq_
				/// and var(k+2)_create_attribute_qname.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq11_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same pattern as the seq10_seq_ enumerator: one element per call and pos
				/// incremented each time. After the twentieth call, state is 0 and the next call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: its content is seq12_seq_(var2, var3), which yields
								// var2, then var3, then "FormName".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq12_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq13_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Worked case for state 3: the content is seq14_seq_(var2, var5),
								// which yields the text "Fname" after the two nodes.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq14_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq15_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// State 5 pairs var2 with var7 through seq16_seq_, whose third
								// item is "LName".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq16_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								// State 6 pairs var2 with var8 through seq17_seq_, whose third
								// item is "Dob".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq17_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// From state 7 on, the content types seq18_seq_ to seq31_seq_
								// follow the same numbering. State 7 uses seq18_seq_ with var9.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq18_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq19_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq20_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq21_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq22_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq23_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq24_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq25_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq26_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq27_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq28_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq29_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq30_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								// The twentieth item sets state 0, so this element, with
								// seq31_seq_(var2, var22) as content, is the last one yielded.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq31_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Returned once all twenty items have been produced.
					return false;
				}
				/// <summary>
				/// Holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence: the two nodes given to the constructor, in argument order,
		/// followed by the string "FormName".
		/// </summary>
		private class seq12_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// In seq11_seq_, the first argument is always the shared var2 node and the second is
			/// var3.
			/// </summary>
			public seq12_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, so every consumer sees all three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq12_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq12_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq12_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace: call 1 yields var1 with pos 1. Call 2 yields var2 with pos 2. Call 3
				/// yields "FormName", with pos 3 and state 0. Call 4 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// This item is a plain string, not an IMFNode, so anything
								// enumerating this content must accept both kinds of item.
								current = "FormName";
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
		/// Same shape as seq12_seq_, but the third item is "Ayear". In seq11_seq_ it receives var2
		/// and var4.
		/// </summary>
		private class seq13_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq13_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq13_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq13_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq13_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields var1, then var2, then "Ayear". It sets state 0 on the third item, so the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// A plain string item. The two items before it are the nodes
								// stored by the constructor.
								current = "Ayear";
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
		/// Same shape again, with "Fname" as the third item. It receives var2 and var5 from the
		/// third seq11_seq_ item.
		/// </summary>
		private class seq14_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq14_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq14_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq14_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq14_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three calls yield the two stored nodes and then "Fname". Any later call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								current = "Fname";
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
		/// Same shape, with "MName" as the third item. It receives var2 and var6 from the fourth
		/// seq11_seq_ item.
		/// </summary>
		private class seq15_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq15_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq15_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq15_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq15_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three calls yield the two stored nodes and then "MName". Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								current = "MName";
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
		/// Same shape, with "LName" as the third item. It receives var2 and var7 from the fifth
		/// seq11_seq_ item.
		/// </summary>
		private class seq16_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq16_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq16_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq16_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq16_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three calls yield the two stored nodes and then "LName", and the fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								current = "LName";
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
		/// Same shape, with "Dob" as the third item. It receives var2 and var8 from the sixth
		/// seq11_seq_ item.
		/// </summary>
		private class seq17_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq17_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq17_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq17_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq17_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three calls yield var1, var2 and "Dob", leaving pos at 3 and state at 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								current = "Dob";
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No resources to release, matching the other enumerators shown here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
