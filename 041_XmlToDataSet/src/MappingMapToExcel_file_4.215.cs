/*
 * Lazily builds the content of one output table as node sequences: a "QDTrade" attribute, a
 * ready-made element, a header row of eleven labelled cells, and then one data row for each
 * QuantitDet element in the source. Each seq class stores the nodes it is given and hands out a
 * new Enumerator. That Enumerator's MoveNext is a numbered state machine that yields one item per
 * call and returns false once the state reaches 0. The outer join holds the header sequence, and
 * the header holds one small cell sequence per column, so cells and rows are created only as a
 * consumer steps through the outer sequence. The join enumerator is the only one that holds
 * another enumerator, the source element walk. It disposes that walk when the rows run out or when
 * its own Dispose is called.
 */
namespace XmlToDataSet
{

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		private partial class seq2462_join : System.Collections.IEnumerable
		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				/// <summary>
				/// Yields, in order, the attribute, the element held as var2, the header row, then
				/// one row per matching source element. Position counts every item handed out. For
				/// example, a source with two QuantitDet elements ends at Position 5: attribute 1,
				/// element 2, header 3, rows 4 and 5.
				/// </summary>
				public bool MoveNext()
				{
					// Every case either returns or jumps on with goto, so one pass through the
					// loop body always ends the call.
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute is named by var1_create_qname and carries the
								// fixed text "QDTrade" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("QDTrade"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The element is yielded as the same object the closure holds; it
								// is not built here.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The header row is an element named by var3_create_qname. Its
								// children come from seq2463_seq_, which gets the cell name var4,
								// the attribute var5 shared by all cells, and the eleven column
								// attributes var6 to var16.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2463_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Walks down from var17_current: the first PARTA_QD child, then
								// the first TradingConcern under it, then all QuantitDet children
								// of that element, each matched by local name in the namespace
								// given here. Because First is taken at the two outer levels,
								// QuantitDet elements under a second TradingConcern or a second
								// PARTA_QD are not reached. The enumerator is stored in a field so
								// that later calls resume from it.
								var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("QuantitDet", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradingConcern", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", @"http://incometaxindiaefiling.gov.in/master"), closure.var17_current))))).GetEnumerator();
								// Falls straight into the row loop in the same call, so the first
								// row, or the end of the sequence, arrives without an extra
								// MoveNext.
								goto case 5;
							case 5:
								// Staying in state 5 makes every later call pull the next source
								// element from the stored enumerator.
								state = 5;
								// When the source is exhausted, control passes through cleanup to
								// the finished state within this same call. If there are no
								// QuantitDet elements, the header row is the last item yielded.
								if (!var18_filter_elements_qname.MoveNext())
								{
									state = 6;
									goto case 6;
								}
								else
								{
									// Each source element becomes one row element with the same
									// name as the header row. Its content is built by seq2475_join
									// from the current QuantitDet node, passed fourth, together
									// with the attribute nodes. The arguments are positional, so
									// reordering them changes which node lands in which field.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2475_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var19_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
									pos++;
									return true;
								}
							case 6:
								// Setting the state to 0 before cleanup means that any later call
								// goes straight to the finished case.
								state = 0;
								// The source enumerator is released as soon as it is exhausted
								// rather than waiting for Dispose. Clearing the field stops the
								// finished enumerator from staying referenced.
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
								var18_filter_elements_qname = null;
								goto case 0;
							// Terminal state: this call and every later one return false.
							case 0:
								return false;
						}
					}
				}

				/// <summary>
				/// Lets a consumer that stops early, for example after the header row, release the
				/// source enumerator opened in state 4. It also clears the field, so the row walk
				/// cannot be resumed afterwards.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Header row content: eleven cells, each an element named by var1 that holds the shared
		/// attribute var2, one column attribute and a fixed column label.
		/// </summary>
		private class seq2463_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element name used for every header cell.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node placed first in every one of the eleven cells.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var13 each belong to exactly one column, in yield order: var3 goes with
			/// "ItemName", var4 with "Unit", and so on up to var13 with "AnyShort".
			/// </summary>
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

			public seq2463_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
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
			}
			/// <summary>
			/// Each call returns a separate enumerator starting at state 1, so the header can be
			/// walked more than once, and each walk creates new cell elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of cells yielded so far, exposed through Position.
				/// </summary>
				int pos = 0;
				private seq2463_seq_ closure;

				/// <summary>
				/// State 1 yields the first cell and state 11 the last; 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2463_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call creates one cell element and moves the state up by one. After the
				/// eleventh cell the state is 0 and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The cell's content is passed as a sequence object, not as a list
								// already filled, so the cell's children are pulled from
								// seq2464_seq_ rather than built here.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2464_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2465_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2466_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// The same shared attribute var2 goes into every cell; only the
								// second attribute and the seq class change from column to column.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2467_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2468_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2469_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2470_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2471_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2472_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2473_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								// The last cell sets the state to 0 directly, so the next call
								// finds no matching case.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2474_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
						}
						// With state 0 no case matches, and the break leaves the loop so the call
						// returns false. The loop never runs a second pass.
						break;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: the enumerator holds only references to nodes owned by the
				/// closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "ItemName" header cell: the two attribute nodes followed by the label
		/// text.
		/// </summary>
		private class seq2464_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Holds the first attribute, shared by all cells, and the column's own attribute, in
			/// that order.
			/// </summary>
			public seq2464_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2464_seq_ closure;

				private int state = 1;
				public Enumerator(seq2464_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items: the first call gives var1, the second var2, the
				/// third "ItemName", leaving Position at 3. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								// The label is yielded as a plain string after both attributes, so
								// the cell's text follows its attributes.
								current = "ItemName";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "Unit" header cell, with the same three-item shape as the other cells.
		/// </summary>
		private class seq2465_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2465_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2465_seq_ closure;

				private int state = 1;
				public Enumerator(seq2465_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Attribute, attribute, then the "Unit" text; any call after the third returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								current = "Unit";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "OpStock" header cell: the shared attribute, the column attribute, then
		/// the label.
		/// </summary>
		private class seq2466_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2466_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2466_seq_ closure;

				private int state = 1;
				public Enumerator(seq2466_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// The third item ends the sequence by setting the state to 0 while
							// still returning true for the label.
							case 3:
								state = 0;
								current = "OpStock";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "Purchase" header cell, built from two attribute nodes and a fixed label.
		/// </summary>
		private class seq2467_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2467_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2467_seq_ closure;

				private int state = 1;
				public Enumerator(seq2467_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// After the label is returned, the state is 0 and no case matches on
							// later calls.
							case 3:
								state = 0;
								current = "Purchase";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "PreYrConsum" header cell, in the same attribute, attribute, text order.
		/// </summary>
		private class seq2468_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2468_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2468_seq_ closure;

				private int state = 1;
				public Enumerator(seq2468_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// The last step yields the label and marks the sequence finished.
							case 3:
								state = 0;
								current = "PreYrConsum";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "PreYrManufact" header cell; its column attribute is the sixth one passed
		/// to the header.
		/// </summary>
		private class seq2469_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2469_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2469_seq_ closure;

				private int state = 1;
				public Enumerator(seq2469_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// Final item: the label string, after which MoveNext returns false.
							case 3:
								state = 0;
								current = "PreYrManufact";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "SaleQty" header cell; its column attribute is var9 of the header
		/// sequence.
		/// </summary>
		private class seq2470_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2470_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2470_seq_ closure;

				private int state = 1;
				public Enumerator(seq2470_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// The label follows both attributes and closes the three-item
							// sequence.
							case 3:
								state = 0;
								current = "SaleQty";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "ClosingStock" header cell; its column attribute is var10 of the header
		/// sequence.
		/// </summary>
		private class seq2471_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2471_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2471_seq_ closure;

				private int state = 1;
				public Enumerator(seq2471_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// Yields the label and sets the finished state in the same step.
							case 3:
								state = 0;
								current = "ClosingStock";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "YldFinsProduct" header cell; its column attribute is var11 of the header
		/// sequence.
		/// </summary>
		private class seq2472_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2472_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2472_seq_ closure;

				private int state = 1;
				public Enumerator(seq2472_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// Last of the three items; a fourth call returns false.
							case 3:
								state = 0;
								current = "YldFinsProduct";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "PercentYld" header cell; its column attribute is var12 of the header
		/// sequence.
		/// </summary>
		private class seq2473_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2473_seq_ closure;

				private int state = 1;
				public Enumerator(seq2473_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// The label is yielded and the state drops to 0.
							case 3:
								state = 0;
								current = "PercentYld";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "AnyShort" header cell, the last of the eleven columns, built from var13
		/// of the header sequence.
		/// </summary>
		private class seq2474_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos = 0;
				private seq2474_seq_ closure;

				private int state = 1;
				public Enumerator(seq2474_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (true)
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
							// After this label the cell has all its content, and Position stands
							// at 3.
							case 3:
								state = 0;
								current = "AnyShort";
								pos++;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq2475_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified name given first to a data row's content sequence.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute nodes kept for building one data row's cells.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The QuantitDet source element this row is built from. Each row has its own instance
			/// holding a different node.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// The remaining attribute nodes are given in constructor order, and that order decides
			/// which node each field ends up holding.
			/// </summary>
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
		}

	}
}
