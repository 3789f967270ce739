/*
 * Builds lazily evaluated sequences of XML nodes and strings that supply the content of elements
 * created during the mapping. Each nested class stores the values passed to its constructor and
 * returns an enumerator that works as a hand-written state machine: MoveNext switches on an
 * integer state, sets current, increments pos and returns true, and state 0 means the sequence is
 * finished. Most small seq classes yield two prebuilt attribute nodes and then one text value,
 * which is either read from the first matching child of a stored node or a fixed label.
 * seq3901_join yields a fixed group of leading nodes, then walks the records chosen by
 * seq3906_filter and emits one element per DetailsFinancialInterest child, filling each through
 * seq3907_join. Callers must call MoveNext before reading Current, and Dispose releases any inner
 * enumerator still open.
 */
using System;
using System.Collections;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3895_seq_ : IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so separate passes over
			/// the same sequence do not share a position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields exactly three items: the two stored attribute nodes in order, then the
			/// CountryName text of the stored current node.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq3895_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item; 0 is the finished
				/// state, in which the while loop is skipped and MoveNext returns false.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3895_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets the state to 0, not back to 1, so after Reset every MoveNext returns
				/// false and the items are not yielded again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: call 1 moves state 1 to 2 and yields var1, call 2 moves 2 to 3 and yields
				/// var2, call 3 moves 3 to 0 and yields the text, and call 4 finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// Filters var3_current down to its CountryName child elements and
								// takes only the first one; the cast requires First to return a
								// node, and NodeToString turns that node into the text item.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq3895_seq_, but the third item is the CountryCode text of the
		/// stored node.
		/// </summary>
		private class seq3896_seq_ : IEnumerable
		{
			/// <summary>
			/// The three nodes are set only in the constructor, so every enumerator of one instance
			/// yields the same values.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3896_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos;
				private seq3896_seq_ closure;
				private int state = 1;

				public Enumerator(seq3896_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields var1, then var2, then the text, and returns false from the fourth call
				/// onward.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// Only the first CountryCode child counts; any later matching
								// siblings are ignored.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape; the third item is the Bankname text of the stored node.
		/// </summary>
		private class seq3897_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3897_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos;
				private seq3897_seq_ closure;
				private int state = 1;

				public Enumerator(seq3897_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// Takes the first Bankname child of var3_current and converts it
								// to a string, as the sibling classes do for their own element
								// names.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Bankname", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape; the third item is the AddressOfBank text of the stored node.
		/// </summary>
		private class seq3898_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3898_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos;
				private seq3898_seq_ closure;
				private int state = 1;

				public Enumerator(seq3898_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// Only the first AddressOfBank child is read; its node text
								// becomes the third item.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfBank", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape; the third item is the NameAsInAccount text of the stored node.
		/// </summary>
		private class seq3899_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3899_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos;
				private seq3899_seq_ closure;
				private int state = 1;

				public Enumerator(seq3899_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// Reads the first NameAsInAccount child of var3_current and yields
								// its text.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameAsInAccount", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape, but the third item is a numeric value that is normalised rather
		/// than passed through as text.
		/// </summary>
		private class seq3900_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3900_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos;
				private seq3900_seq_ closure;
				private int state = 1;

				public Enumerator(seq3900_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// The PeakBalanceDuringYear text is parsed as a decimal, made an
								// integer, converted to an unsigned long and back to a decimal,
								// then formatted. The value must therefore survive an integer and
								// a ulong conversion, and the output is a whole number: an input
								// of 1500.75 comes out as 1500 or 1501, depending on how
								// DecimalToInteger rounds.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PeakBalanceDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields three leading items and then one element per DetailsFinancialInterest child of
		/// the ScheduleFA element in each record that seq3906_filter selects. If the source is
		/// empty, only the three leading items are produced.
		/// </summary>
		private class seq3901_join : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private IMFNode var6_create_element_qname;
			private QName var7_create_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source node sequence. It is tested with Exists before any record is enumerated and
			/// is handed unchanged to seq3906_filter.
			/// </summary>
			private IEnumerable var12_filter_elements_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;

			/// <summary>
			/// Several constructor values are passed on to both seq3902_seq_ and seq3907_join, so
			/// the leading element and every per-detail element contain the same attribute node
			/// objects.
			/// </summary>
			public seq3901_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq3901_join closure;
				/// <summary>
				/// The outer and inner enumerators are fields so that MoveNext can return in the
				/// middle of the nested loop and resume at the same record and detail on the next
				/// call.
				/// </summary>
				private IEnumerator var13_filter;
				private IEnumerator var14_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3901_join closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// First item: an attribute with the var1 name whose value is the
								// fixed string ForeignFinInterest.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignFinInterest"));
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								// Third item: a var3-named element whose children come from
								// seq3902_seq_, the same element name that each detail element
								// uses later.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3902_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
							case 4:
								// State is set to 6 before the check, but an empty source ends the
								// sequence at once, so the fourth MoveNext returns false and no
								// detail elements follow.
								state = 6;
								if (!Altova.Functions.Core.Exists(closure.var12_filter_elements_qname))
								{
									state = 0;
									return false;
								}

								// Only records that pass seq3906_filter are visited; the filter's
								// enumerator is opened here once and then advanced in case 6.
								var13_filter = new seq3906_filter(closure.var12_filter_elements_qname).GetEnumerator();
								goto case 6;
							// Advances to the next selected record. If one exists, its
							// DetailsFinancialInterest enumerator is opened and control jumps to
							// case 8; if none remain, case 7 ends the sequence.
							case 6:
								state = 8;
								if (!var13_filter.MoveNext())
									state = 7;
								else
								{
									// Finds the first ScheduleFA child of the record and
									// enumerates that element's DetailsFinancialInterest children.
									// A record whose ScheduleFA has no such children gives an
									// empty inner enumerator, which case 8 passes straight to case
									// 9.
									var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsFinancialInterest", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var13_filter.Current))).GetEnumerator();
									goto case 8;
								}
								goto case 7;
							// The outer filter is exhausted, so its enumerator is disposed and
							// cleared before false is returned; the null field keeps the later
							// Dispose from acting on it twice.
							case 7:
								state = 0;
								MFEnumerator.Dispose(var13_filter);
								var13_filter = null;
								return false;
							// State stays 8 while details remain, so the next MoveNext goes
							// straight back to the same inner enumerator instead of the next
							// record.
							case 8:
								state = 8;
								if (!var14_filter_elements_qname.MoveNext())
									state = 9;
								else
								{
									// Builds one var3-named element for the current detail node,
									// passing that node and the stored attributes to seq3907_join
									// as its content. Example: two selected records with 3 and 0
									// details yield 3 leading items plus 3 detail elements, 6 in
									// all.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3907_join(closure.var7_create_qname, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
									++pos;
									return true;
								}
								goto case 9;
							// The inner list is exhausted, so it is disposed and cleared and
							// control returns to case 6 to move to the next record.
							case 9:
								state = 6;
								MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								goto case 6;
						}
					return false;
				}

				/// <summary>
				/// Called when a caller stops early. It disposes the inner enumerator before the
				/// outer one, and clearing both fields means a repeated Dispose passes only nulls.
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
		/// Yields six items: the three stored elements, then three var4-named elements. Each of
		/// those holds the shared var5 attribute, a different second attribute and a fixed label.
		/// </summary>
		private class seq3902_seq_ : IEnumerable
		{
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private IMFNode var3_create_element_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;

			public seq3902_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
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
				private int pos;
				private seq3902_seq_ closure;
				private int state = 1;

				public Enumerator(seq3902_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The states run from 1 to 6 in a straight line, with one item per call; the
				/// seventh call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_element_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								current = closure.var3_create_element_qname;
								++pos;
								return true;
							case 4:
								state = 5;
								// The label elements differ only in their second attribute (var6,
								// var7 or var8) and their text, which comes from seq3903_seq_,
								// seq3904_seq_ or seq3905_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3903_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3904_seq_(closure.var5_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3905_seq_(closure.var5_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two stored attribute nodes, then the fixed text NameOfEntity as element
		/// content.
		/// </summary>
		private class seq3903_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3903_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				private seq3903_seq_ closure;
				private int state = 1;

				public Enumerator(seq3903_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// The text is a literal, so this element's content never depends
								// on source data.
								current = "NameOfEntity";
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3903_seq_, ending with the fixed text Address.
		/// </summary>
		private class seq3904_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3904_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				private seq3904_seq_ closure;
				private int state = 1;

				public Enumerator(seq3904_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// A literal label, yielded after the two attributes.
								current = "Address";
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same shape as seq3903_seq_, ending with the fixed text TotalInvest.
		/// </summary>
		private class seq3905_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3905_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos;
				private seq3905_seq_ closure;
				private int state = 1;

				public Enumerator(seq3905_seq_ closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// A literal label, yielded after the two attributes.
								current = "TotalInvest";
								++pos;
								return true;
							}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Takes the first node of the source sequence, enumerates its ITR6 child elements, and
		/// yields only those that have at least one ScheduleFA child.
		/// </summary>
		private class seq3906_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3906_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos;
				private seq3906_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3906_filter closure)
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
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// One pass opens the child enumerator in state 1 and then stays in state 2 between
				/// yields. Each later call resumes the scan after the last match, and state 3
				/// releases the enumerator when the scan ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first item of var1_filter_elements_qname is searched,
								// so any further source nodes contribute no records.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// Skips ITR6 children that lack a ScheduleFA child; break happens
								// only on a match, which is then yielded below.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}

									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
										break;
								}
								// The yielded item is the ITR6 element itself, not its ScheduleFA
								// child; seq3901_join looks that child up again.
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							// Reached when no ITR6 children remain. The enumerator is disposed and
							// cleared, and every later call returns false.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if enumeration stopped before case 3 ran.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3907_join : IEnumerable
		{
			/// <summary>
			/// Filled from the constructor call in seq3901_join: var1 receives that class's var7
			/// name, var4_current receives the DetailsFinancialInterest node being emitted, and
			/// var3 and var7 to var9 receive the attribute nodes that were also given to
			/// seq3902_seq_.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
		}
	}
}
