/*
 * Builds XML content lazily for the mapping: each nested class captures nodes through its
 * constructor and hands out a one-shot state-machine enumerator, and the enumerator's items become
 * the content of a new element when the sequence is passed to Core.CreateElement. The six-item
 * enumerator at the top emits elements whose content comes from seq1786 to seq1791, and each of
 * those reads one child element of the same current node. seq1792_join emits a fixed attribute, a
 * node, and an element built from seq1793. It then emits one element per DetailsForiegnBank child
 * found under the filtered input, walking nested outer and inner enumerators. seq1793 to seq1796
 * supply attribute nodes plus literal text. In every enumerator, state 1 is the start and state 0
 * means finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq1785_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Emits six elements, one per call, in a fixed order. All six use the same element
				/// name but get their content from a different sequence class, and var4_current is
				/// passed to each so every element reads from the same source node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first three elements pair their own attribute node with
								// var3_create_attribute_qname as the shared second attribute.
								current = Core.CreateElement(closure.var1_create_qname, new seq1786_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq1787_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq1788_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								// From this element on, the shared second attribute switches to
								// var8_create_attribute_qname, and the content becomes a converted
								// number instead of raw text.
								current = Core.CreateElement(closure.var1_create_qname, new seq1789_seq_(closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq1790_seq_(closure.var9_create_attribute_qname, closure.var8_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								// State 0 ends the sequence after the sixth element. The while
								// condition then fails on the next call, so it returns false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq1791_seq_(closure.var10_create_attribute_qname, closure.var8_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, either after all items were yielded or after
					// Reset.
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// A three-item content sequence: two attribute nodes passed in by the caller, then the
		/// text of the CountryName child of var3_current.
		/// </summary>
		private class seq1786_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1786_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same sequence object
			/// can be walked again from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1786_seq_ closure;
				/// <summary>
				/// State 1 is the first item and 0 is finished. Any other value selects the step
				/// that produces the next item.
				/// </summary>
				private Int32 state = 1;

				public Enumerator(seq1786_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state to 0, the finished state, not the start. After Reset, MoveNext
				/// returns false until GetEnumerator supplies a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded so far. Every successful MoveNext increments it, so it
				/// reads 3 after the last item here.
				/// </summary>
				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the two attribute nodes first and the text value last, so the attributes
				/// reach CreateElement before the element's text content.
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
								// Filters the children of var3_current by qualified name, takes
								// the first match, and converts that node to its string value.
								// Only the first matching child is used, even when several exist.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same three-step shape as seq1786, but the text comes from the CountryCode child element.
		/// </summary>
		private class seq1787_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1787_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1787_seq_ closure;
				/// <summary>
				/// Starts at 1 and is advanced before each return, so a call made after the third
				/// item finds state 0 and stops.
				/// </summary>
				private Int32 state = 1;

				public Enumerator(seq1787_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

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
								// Reads the first CountryCode child of the captured node as a
								// string.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same shape as seq1786, reading the TaxIdentificationNo child element.
		/// </summary>
		private class seq1788_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1788_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1788_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1788_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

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
								// Reads the first TaxIdentificationNo child of the captured node
								// as a string.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Like seq1786, but the third item is a number rebuilt from the Income child's text rather
		/// than the text itself.
		/// </summary>
		private class seq1789_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1789_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1789_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1789_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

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
								// The conversion chain runs from the inside out: node text,
								// decimal, integer, unsigned long, back to decimal, then double,
								// then string. For example, the text "1500" parses to 1500, keeps
								// that value through the integer and ulong steps, and is formatted
								// from the double 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Income", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same numeric conversion as seq1789, applied to the Taxpaid child element.
		/// </summary>
		private class seq1790_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1790_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1790_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1790_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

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
								// Uses the same parse-and-convert chain as the Income case, here
								// on the first Taxpaid child.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Taxpaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same numeric conversion as seq1789, applied to the TotTaxreliefClaimed child element.
		/// </summary>
		private class seq1791_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1791_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1791_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1791_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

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
								// Parses the first TotTaxreliefClaimed child through the same
								// decimal, integer, ulong and double steps before formatting it as
								// a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotTaxreliefClaimed", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Produces a flat sequence: a fixed attribute, a captured element, and a heading element.
		/// Then, for each item that seq1798_filter yields from var12_filter_elements_qname, it
		/// emits one element per DetailsForiegnBank child under that item's first ScheduleFA child.
		/// </summary>
		private class seq1792_join : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// The input node sequence. It is tested for emptiness and then filtered, so it must be
			/// re-enumerable: Core.Exists walks it once, and seq1798_filter walks it again.
			/// </summary>
			private IEnumerable var12_filter_elements_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;

			public seq1792_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1792_join closure;
				/// <summary>
				/// The outer enumerator walks the filtered input items, and the inner one walks the
				/// detail elements of the current outer item. Both stay open across calls so
				/// iteration can resume where it stopped.
				/// </summary>
				private IEnumerator var13_filter;
				private IEnumerator var14_filter_elements_qname;
				private Int32 state = 1;

				public Enumerator(seq1792_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Cases 1 to 3 yield one fixed item each. Cases 4 to 9 form a nested loop, and the
				/// goto jumps and breaks move between outer and inner steps without returning until
				/// an item is ready or the sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The literal "ForeignBank" is boxed into the value of a new
								// attribute named var1_create_qname.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignBank"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// This element is emitted once, before any per-detail elements,
								// and its content comes from seq1793 using the shared attribute
								// nodes.
								current = Core.CreateElement(closure.var3_create_qname, new seq1793_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 6;
								// An empty input ends the sequence right after the first three
								// items, so the filter enumerator is never created.
								if (!Core.Exists((System.Collections.IEnumerable)closure.var12_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var13_filter = new seq1798_filter(closure.var12_filter_elements_qname).GetEnumerator();
								goto case 6;
							case 6:
								state = 8;
								// State is set to 8 before the outer step, so the inner loop is
								// resumed by default. Only an exhausted outer enumerator redirects
								// to the cleanup state.
								if (!var13_filter.MoveNext())
								{
									// Break leaves only the switch. The while loop then runs case
									// 7 in the same call.
									state = 7;
									break;
								}
								// Takes the first ScheduleFA child of the current outer item and
								// enumerates all of its DetailsForiegnBank children. An item with
								// no such children yields an empty inner loop and moves on.
								var14_filter_elements_qname = Core.FilterElements(Core.CreateQName("DetailsForiegnBank", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var13_filter.Current))).GetEnumerator();
								goto case 8;
							case 7:
								state = 0;
								// The outer enumerator is disposed and cleared before the final
								// false, so a later Dispose call does not release it twice through
								// this field.
								MFEnumerator.Dispose(var13_filter);
								var13_filter = null;
								return false;
							case 8:
								// State stays 8, so the next MoveNext continues with the next
								// detail element of the same outer item.
								state = 8;
								if (!var14_filter_elements_qname.MoveNext())
								{
									state = 9;
									break;
								}
								// One element per detail node, using the same name as the heading
								// element. The current detail node is passed to seq1799 along with
								// the shared attribute nodes.
								current = Core.CreateElement(closure.var3_create_qname, new seq1799_seq_(closure.var6_create_qname, closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 9:
								// When the inner enumerator runs dry, it is disposed and control
								// returns to case 6 to fetch the next outer item.
								state = 6;
								MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								goto case 6;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases any enumerators still open when the consumer stops before the end,
				/// inner first, then outer, and clears each field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
				}
			}
		}

		/// <summary>
		/// An eight-argument content sequence: two element nodes first, then four elements that
		/// share one name and one common attribute. Each of the four also takes its own second
		/// attribute.
		/// </summary>
		private class seq1793_seq_ : IEnumerable
		{
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;

			public seq1793_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1793_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1793_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Each of these four elements combines var4_create_attribute_qname
								// with a different second attribute. The inner sequence of each
								// supplies a literal text value after the two attributes.
								current = Core.CreateElement(closure.var3_create_qname, new seq1794_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var3_create_qname, new seq1795_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var3_create_qname, new seq1796_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								// The last element takes var8_create_attribute_qname as its second
								// attribute and ends the sequence by setting state 0.
								current = Core.CreateElement(closure.var3_create_qname, new seq1797_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields two captured attribute nodes followed by the literal text "BankName". No input
		/// node is read.
		/// </summary>
		private class seq1794_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1794_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1794_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1794_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attributes come first so that CreateElement receives them
								// before the text.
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
								current = "BankName";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same shape as seq1794, with the literal text "BankAddress".
		/// </summary>
		private class seq1795_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1795_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1795_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1795_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Three fixed steps: first attribute, second attribute, then the literal text.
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
								current = "BankAddress";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same shape as seq1794, with the literal text "NameInAccount".
		/// </summary>
		private class seq1796_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1796_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private Int32 pos;
				private seq1796_seq_ closure;
				private Int32 state = 1;

				public Enumerator(seq1796_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset moves to the finished state, so this
				/// enumerator yields nothing more afterward.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields exactly three items. Position reads 3 once the literal text has been
				/// returned.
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
								current = "NameInAccount";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}
	}
}
