/*
 * Builds XML output lazily as nested enumerators. Each class captures its inputs in fields, and
 * its Enumerator keeps an integer state so that each MoveNext call resumes where the last one
 * returned. The two join enumerators first yield a fixed header: a type attribute, a passed-in
 * element and a header element. They then walk the input: a filter keeps ITR4 elements that have a
 * ScheduleFA child, and each detail element under that ScheduleFA becomes one row element. Each
 * row is built from small seq enumerators that yield two given attribute nodes and then a text
 * value read from the detail node. State 0 always means finished, and source enumerators are
 * disposed when exhausted or when Dispose is called.
 */
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1819_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields items in this order: an attribute with the value "ForeignImmProperty",
				/// the captured var2 element, a header element built from seq1820_seq_, then one
				/// row element per DetailsImmovableProperty. States 1 to 3 are the header steps and
				/// 4 starts the join. State 6 is the outer loop (L0), 7 ends it (L1), 8 is the
				/// inner loop (L2) and 9 means the inner loop is exhausted (L3). Example: one
				/// matching ITR4 element with two details gives 3 + 2 = 5 items, and pos ends at 5.
				/// </summary>
				public bool MoveNext()
				{
					// Each case that yields returns true after storing the next state, so the next
					// call re-enters the switch at the step that follows.
					while (state != 0)
					{
						switch (state)
						{
						// The attribute is named by var1_create_qname and its value is the fixed
						// text "ForeignImmProperty".
						case 1: 
							state = 2;
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignImmProperty"));
							pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3: 
							state = 4;
							// The header element is named var3_create_qname, the same name given
							// to each data row below. Its children come lazily from seq1820_seq_.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1820_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_element_qname));
							pos++;
							return true;
						// Breaking out of the switch runs the join setup below it, which is
						// reached only once, right after the header.
						case 4: 
							break;
						// States 6 to 9 jump back into the loop labels. This lets a call resume in
						// the middle of the nested outer/inner iteration.
						case 6: 
							goto L0;
						case 7: 
							goto L1;
						case 8: 
							goto L2;
						case 9: 
							goto L3;

						default: 
							continue;

						}
						// If the source sequence is empty, the enumerator ends after the three
						// header items and no filter enumerator is created.
						state = 6;
						if (!Core.Exists(closure.var10_filter_elements_qname))
						{
							state = 0;
							return false;
						}
						// The outer enumerator yields only ITR4 elements that contain a ScheduleFA
						// child (see seq1822_filter).
						var11_filter = new MappingMapToExcel_file_4.seq1822_filter(closure.var10_filter_elements_qname).GetEnumerator();
					L0: 
						state = 8;
						// When the outer filter is exhausted, control falls through to L1 and ends
						// the sequence. Otherwise a fresh inner enumerator is built and control
						// jumps to L2.
						if (!var11_filter.MoveNext()) state = 7;
						else
						{
							// Takes Core.First of the current ITR4 element's ScheduleFA children
							// and enumerates that node's DetailsImmovableProperty children. A
							// fresh inner enumerator replaces the field for each outer item.
							var12_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"DetailsImmovableProperty", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleFA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var11_filter.Current))).GetEnumerator();
							goto L2;
						}
					L1: 
						state = 0;
						// End of the whole sequence: the outer enumerator is disposed and its
						// field cleared before returning false.
						Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
						var11_filter = null;
						return false;
					L2: 
						state = 8;
						// State 8 is recorded first, so the next call resumes here with the same
						// inner enumerator. An exhausted inner enumerator sets state 9, and
						// control falls through to L3.
						if (!var12_filter_elements_qname.MoveNext()) state = 9;
						else
						{
							// Each detail node becomes a row element. seq1823_join receives the
							// detail node itself, and its cells read their values from it.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1823_join(closure.var6_create_qname, closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var12_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var8_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						}
					// The inner sequence for this ITR4 element is done. It is disposed, and
					// control returns to L0 to advance to the next matching ITR4 element.
					L3: 
						state = 6;
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
						var12_filter_elements_qname = null;
						goto L0;
					}
					// Reached only when MoveNext is called after state has already become 0.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator and then the outer one, so stopping enumeration
				/// early does not leave either source enumerator open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
				}
			}

		}

		/// <summary>
		/// Supplies the children of the header element in a fixed order: var1, var2, a nested
		/// element named var3 whose content comes from seq1821_seq_, and then var6.
		/// </summary>
		private class seq1820_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_element_qname;
			public seq1820_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_element_qname = var6_create_element_qname;
			}
			/// <summary>
			/// Each call creates a new Enumerator starting at state 1, so the captured values can
			/// be enumerated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1820_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1820_seq_ closure;
				/// <summary>
				/// Starts at 1. The values 1 to 4 select which item comes next, and 0 means no
				/// items remain.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1820_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so MoveNext returns false after a Reset rather than starting
				/// again. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, counted up by each successful MoveNext.
				/// </summary>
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
							// Nests a further element whose content is two attributes followed by
							// the text "Address".
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1821_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						// State is set to 0 before the last item is returned, so the following
						// call leaves the loop and returns false.
						case 4: 
							state = 0;
							current = closure.var6_create_element_qname;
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
		/// Yields the two captured attribute nodes and then the literal string "Address", which
		/// becomes the text content of the element that encloses it.
		/// </summary>
		private class seq1821_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1821_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1821_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1821_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1821_seq_ closure)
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
							// Last of the three items. Setting state 0 here ends the sequence on
							// the next call.
							state = 0;
							current = @"Address";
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
		/// Filters the ITR4 children of the first node of the captured sequence, keeping those that
		/// have at least one ScheduleFA child.
		/// </summary>
		private class seq1822_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1822_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1822_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1822_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1822_filter closure)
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
				/// State 1 sets up the child enumerator, state 2 scans for the next match (L0) and
				/// state 3 ends the sequence (L1). Each call yields at most one matching ITR4
				/// element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: 
							break;
						case 2: 
							goto L0;
						case 3: 
							goto L1;

						default: 
							continue;

						}
						state = 2;
						// Only Core.First of the captured sequence is searched, so ITR4 elements
						// under any later nodes of that sequence are not visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}

							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleFA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// The match is returned with state left at 2, so the next call continues
						// scanning from the element after it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// Disposes the child enumerator and clears the field once no ITR4 elements
					// remain. This is the only path that ends the sequence.
					L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Disposes the child enumerator for callers that stop before the filter is
				/// exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Builds one data row from a detail node. The row holds the cells for CountryName,
		/// CountryCode, AddressOfProperty (only when present) and TotalInvestment, each an element
		/// named var1_create_qname.
		/// </summary>
		private class seq1823_join : System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The detail element for this row. Each cell reads its own child value from it.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			public seq1823_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1823_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1823_join closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1823_join closure)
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
				/// States 1, 2, 3 and 6 each produce one cell. Every cell pairs a cell-specific
				/// attribute with the shared var3 attribute and a value taken from var4_current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							// The first cell carries the var2 attribute, the shared var3 attribute
							// and the CountryName text.
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq1824_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2: 
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq1825_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						// With no AddressOfProperty child, control goes straight to case 6 in the
						// same call, so the row has three cells instead of four. Example: a detail
						// node with only CountryName, CountryCode and TotalInvestment yields three
						// cells, and pos ends at 3.
						case 3: 
							state = 6;
							if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"AddressOfProperty", @"http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
							{
								state = 6;
								goto case 6;
							}

							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq1826_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						// The TotalInvestment cell is always last. Setting state to 0 here ends
						// the row.
						case 6: 
							state = 0;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq1827_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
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
		/// Content of the CountryName cell: the two given attribute nodes, then the text of the
		/// detail's first CountryName child.
		/// </summary>
		private class seq1824_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1824_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1824_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1824_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1824_seq_ closure)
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
							// Core.First picks the first CountryName child, and NodeToString turns
							// it into plain text for the cell.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"CountryName", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content of the CountryCode cell: two attribute nodes, then the text of the detail's
		/// first CountryCode child.
		/// </summary>
		private class seq1825_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1825_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1825_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1825_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1825_seq_ closure)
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
							// Same pattern as the CountryName cell, but it reads the CountryCode
							// child instead.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"CountryCode", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content of the address cell: two attribute nodes, then the text of the first
		/// AddressOfProperty child. It is used only after seq1823_join has checked that such a
		/// child exists.
		/// </summary>
		private class seq1826_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1826_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1826_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1826_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1826_seq_ closure)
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
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AddressOfProperty", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content of the investment cell: two attribute nodes, then TotalInvestment rendered as a
		/// whole number.
		/// </summary>
		private class seq1827_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1827_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1827_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1827_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1827_seq_ closure)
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
							// Parses the text as a decimal and passes it through integer and
							// unsigned long conversions before it is formatted again. A value such
							// as 1234.56 therefore comes out as text for a whole number with no
							// fraction part. Text that does not parse as a decimal is handled by
							// ParseDecimal.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"TotalInvestment", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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
		/// Same shape as seq1819_join, for the "ForeignOthAssets" table: a header followed by one
		/// row per DetailsOthAssets element under ScheduleFA of each matching ITR4 element.
		/// </summary>
		private class seq1828_join : System.Collections.IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private IMFNode var6_create_element_qname;
			private IMFNode var7_create_element_qname;
			/// <summary>
			/// The source sequence handed to seq1830_filter. If it is empty, only the three header
			/// items are produced.
			/// </summary>
			private System.Collections.IEnumerable var8_filter_elements_qname;
			/// <summary>
			/// Passed through to every row; var3_create_qname names the row elements themselves.
			/// </summary>
			private QName var11_create_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			public seq1828_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, IMFNode var6_create_element_qname, IMFNode var7_create_element_qname, System.Collections.IEnumerable var8_filter_elements_qname, QName var11_create_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1828_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1828_join closure;
				/// <summary>
				/// The outer enumerator over filtered ITR4 elements. It stays alive across calls
				/// while rows are yielded.
				/// </summary>
				private System.Collections.IEnumerator var9_filter;
				/// <summary>
				/// The inner enumerator over the DetailsOthAssets children of the current ITR4
				/// element. It is replaced for each outer item.
				/// </summary>
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1828_join closure)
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
				/// The state numbering matches seq1819_join: 1 to 3 for the header, 4 to set up the
				/// join, 6 and 8 for the outer and inner loops, 7 to finish and 9 when the inner
				/// loop is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							// The attribute value "ForeignOthAssets" is what sets this header
							// apart from the immovable-property one.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignOthAssets"));
							pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3: 
							state = 4;
							// The header row's children come from seq1829_seq_, which holds four
							// captured elements.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1829_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname));
							pos++;
							return true;
						case 4: 
							break;
						case 6: 
							goto L0;
						case 7: 
							goto L1;
						case 8: 
							goto L2;
						case 9: 
							goto L3;

						default: 
							continue;

						}
						state = 6;
						// An empty source ends the sequence after the header, and the filter
						// enumerator is never created.
						if (!Core.Exists(closure.var8_filter_elements_qname))
						{
							state = 0;
							return false;
						}
						var9_filter = new MappingMapToExcel_file_4.seq1830_filter(closure.var8_filter_elements_qname).GetEnumerator();
					L0: 
						state = 8;
						if (!var9_filter.MoveNext()) state = 7;
						else
						{
							// Uses Core.First of the ScheduleFA children of the current ITR4
							// element and enumerates that node's DetailsOthAssets children.
							var10_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"DetailsOthAssets", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleFA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var9_filter.Current))).GetEnumerator();
							goto L2;
						}
					// Reached when the outer filter runs out. Disposing it here ends the whole
					// sequence.
					L1: 
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
						var9_filter = null;
						return false;
					L2: 
						state = 8;
						if (!var10_filter_elements_qname.MoveNext()) state = 9;
						else
						{
							// Each detail node is wrapped in a row element built by seq1831_seq_,
							// together with var11 and the six captured attribute nodes.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1831_seq_(closure.var11_create_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, (IMFNode)var10_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						}
					// Finished with one ITR4 element's details. The inner enumerator is disposed
					// and control returns to L0.
					L3: 
						state = 6;
						Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
						var10_filter_elements_qname = null;
						goto L0;
					}
					return false;
				}

				/// <summary>
				/// Disposes the inner enumerator before the outer one, covering callers that stop
				/// before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
				}
			}

		}

		private partial class seq1829_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The four element nodes that make up the header row's content for the other-assets
			/// table.
			/// </summary>
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private IMFNode var3_create_element_qname;
			private IMFNode var4_create_element_qname;
			public seq1829_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, IMFNode var4_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1829_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1829_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other seq enumerators, with 0 meaning finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1829_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so the enumerator reports no more items afterwards. pos is
				/// reset to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of header items yielded so far.
				/// </summary>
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
			}

		}

	}

}
