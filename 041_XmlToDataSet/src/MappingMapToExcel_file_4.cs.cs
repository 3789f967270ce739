/*
 * Builds parts of an output XML tree from an ITR4 income-tax return document, using enumerators
 * whose MoveNext hands out one item per call, driven by an integer state field where 0 means
 * finished. The two filter sequences walk the ITR4 children of the first input node and keep only
 * those that hold a ScheduleEI or a ScheduleSI child. The join sequence emits an attribute valued
 * SPInc, a supplied element, a header element built from the fixed labels SecCode, SpRate, Income
 * and Tax, and then one element for each SplCodeRateTax entry under the first ScheduleSI. Each
 * sequence class stores its constructor arguments, and its nested Enumerator reads them through
 * the closure field.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1750_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				
				/// <summary>
				/// Resumes at the stored state. State 1 opens the child enumerator and loops on to
				/// state 2 without yielding. State 2 yields each ITR4 child that holds a ScheduleEI
				/// child and skips the others. State 3 releases the child enumerator and ends the
				/// sequence.
				/// </summary>
				public bool MoveNext()
				{
					
					// The loop lets the setup and skip steps move on to the next state within the
					// same call, so a call returns only with a yielded item or at the end.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the source sequence is searched for ITR4
								// children. Any later nodes in that sequence play no part.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the ITR4 children run out, control moves to the cleanup
								// state on the next pass of the loop instead of returning at once.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The ScheduleEI test only checks that such a child exists. The
								// item yielded is the ITR4 node itself, not its ScheduleEI child.
								// A node without one is skipped by breaking back into the loop
								// with the state still at 2.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts the items yielded so far and is what Position
									// reports.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Clearing the field after release drops the finished child
								// enumerator, so a later Dispose call receives null rather than
								// the same enumerator again.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, so every call after the end keeps
					// returning false.
					return false;

				}
				
				/// <summary>
				/// Covers the case where the consumer stops before state 3 has run, which would
				/// otherwise leave the child enumerator open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items in fixed order: the two attribute nodes it was given, then the
		/// TotalExemptInc text found under the first ScheduleEI child of var3_current.
		/// </summary>
		private class seq1751_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose ScheduleEI child is searched in the third step. Nothing is read from
			/// it until that step runs.
			/// </summary>
			private IMFNode var3_current;

			public seq1751_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq1751_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute. Each case sets
				/// the next state before it returns.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1751_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position equals the number of items yielded, for example 1 after the first
				/// attribute and 3 after the amount.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				
				/// <summary>
				/// Every case returns, so the sequence gives exactly three items and then false.
				/// The TotalExemptInc lookup happens only on the third call.
				/// </summary>
				public bool MoveNext()
				{
					
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute nodes are handed out as the same objects held by
								// the sequence, not rebuilt on each enumeration.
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
								// The element text is parsed as a decimal, cut to an integer,
								// passed through an unsigned long and then a double, and rendered
								// as a string. Texts that differ only in form after the integer
								// step give the same output: "1500.00" and "1500" both reach the
								// integer 1500 and produce the same string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalExemptInc", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;

				}
				
				/// <summary>
				/// Nothing to release, because this enumerator never opens a child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same filtering as the ScheduleEI filter, but it keeps only the ITR4 children of the
		/// first source node that hold a ScheduleSI child.
		/// </summary>
		private class seq1752_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1752_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1752_filter closure;
				/// <summary>
				/// Holds the ITR4 child enumerator between MoveNext calls. It is set in state 1 and
				/// released in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1752_filter closure)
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
					
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opened once per enumeration. This step yields nothing and the
								// loop goes straight on to state 2.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only whether a ScheduleSI child exists is tested. The matching
								// ITR4 node itself becomes Current.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the child enumerator as soon as it is exhausted, before
								// false is returned.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;

				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Produces the content of one output element: an SPInc attribute, a supplied element, a
		/// header element of labels, and one row element for each SplCodeRateTax entry. For
		/// example, two entries give five items in all, and none gives three.
		/// </summary>
		private class seq1753_join : IEnumerable
		{
			/// <summary>
			/// var1 names the SPInc attribute, var3 names both the header and each row element, and
			/// var4 names the cells inside them.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// The node whose first ScheduleSI child supplies the SplCodeRateTax entries in state
			/// 4.
			/// </summary>
			private IMFNode var10_current;
			private IMFNode var12_create_attribute_qname;

			public seq1753_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, IMFNode var12_create_attribute_qname)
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
				this.var10_current = var10_current;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1753_join closure;
				/// <summary>
				/// Enumerator over the SplCodeRateTax entries, alive from state 4 until state 6 or
				/// Dispose.
				/// </summary>
				private IEnumerator var11_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1753_join closure)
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
					
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new attribute node is created on each enumeration, carrying
								// the fixed value SPInc under the name held in var1.
								current = Core.CreateAttribute((QName)closure.var1_create_qname, Core.Box("SPInc"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The supplied element is passed through unchanged as the second
								// item.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The header element is built once per enumeration. Its four cells
								// take their labels from seq1754_seq_, and var5 is the attribute
								// common to all four cells.
								current = Core.CreateElement((QName)closure.var3_create_qname, new seq1754_seq_((QName)closure.var4_create_qname, (IMFNode)closure.var5_create_attribute_qname, (IMFNode)closure.var6_create_attribute_qname, (IMFNode)closure.var7_create_attribute_qname, (IMFNode)closure.var8_create_attribute_qname, (IMFNode)closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Only the first ScheduleSI child of var10_current is searched.
								// This step yields nothing and moves on to state 5 within the same
								// call.
								var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("SplCodeRateTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
								break;
							case 5:
								if (!var11_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Each entry gives one row element named like the header. var6 and
								// var5 are passed in swapped order for the first cell, and var12
								// takes the place of var5 in the other three cells.
								current = Core.CreateElement((QName)closure.var3_create_qname, new seq1759_seq_((QName)closure.var4_create_qname, (IMFNode)closure.var6_create_attribute_qname, (IMFNode)closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, (IMFNode)closure.var7_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)closure.var8_create_attribute_qname, (IMFNode)closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								// Reached after the last row. It releases the entry enumerator and
								// ends the sequence.
								MFEnumerator.Dispose(var11_filter_elements_qname);
								var11_filter_elements_qname = null;
								return false;
						}
					}
					return false;

				}
				
				/// <summary>
				/// Releases the entry enumerator if the consumer stops partway through the rows.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Builds the four header cells, all named by var1. Each pairs the shared attribute var2
		/// with one of var3 to var6 and ends with a fixed label.
		/// </summary>
		private class seq1754_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;

			public seq1754_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1754_seq_ closure;
				private int state = 1;
				public Enumerator(seq1754_seq_ closure)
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
					
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First cell: var2 and var3, with the label SecCode.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1755_seq_((IMFNode)closure.var2_create_attribute_qname, (IMFNode)closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second cell: var2 and var4, with the label SpRate.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1756_seq_((IMFNode)closure.var2_create_attribute_qname, (IMFNode)closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Third cell: var2 and var5, with the label Income.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1757_seq_((IMFNode)closure.var2_create_attribute_qname, (IMFNode)closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// Last cell. Setting the state to 0 here means the next call
								// returns false, so exactly four cells are produced.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1758_seq_((IMFNode)closure.var2_create_attribute_qname, (IMFNode)closure.var6_create_attribute_qname));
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
		/// Content of the SecCode header cell: the two given attributes, then the literal text
		/// SecCode.
		/// </summary>
		private class seq1755_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1755_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1755_seq_ closure;
				private int state = 1;
				public Enumerator(seq1755_seq_ closure)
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
								// The label is yielded as a plain string, not as a node.
								current = "SecCode";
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
		/// Content of the SpRate header cell, with the same shape as the SecCode cell.
		/// </summary>
		private class seq1756_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1756_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1756_seq_ closure;
				private int state = 1;
				public Enumerator(seq1756_seq_ closure)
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
								// Literal label text yielded as the third and last item.
								current = "SpRate";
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
		/// Content of the Income header cell: two attributes, then the label text.
		/// </summary>
		private class seq1757_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1757_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1757_seq_ closure;
				private int state = 1;
				public Enumerator(seq1757_seq_ closure)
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
								// Literal label text yielded as the third and last item.
								current = "Income";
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
		/// Content of the Tax header cell: two attributes, then the label text.
		/// </summary>
		private class seq1758_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1758_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq1758_seq_ closure;
				private int state = 1;
				public Enumerator(seq1758_seq_ closure)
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
								// Literal label text yielded as the third and last item.
								current = "Tax";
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
		/// Builds the four cells of one data row from a single SplCodeRateTax entry held in
		/// var4_current. Every cell reads its value from that same entry.
		/// </summary>
		private class seq1759_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The SplCodeRateTax entry that all four cells read from.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;

			public seq1759_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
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
				private object current;
				private int pos;
				private seq1759_seq_ closure;
				private int state = 1;
				public Enumerator(seq1759_seq_ closure)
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
					
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First cell: attributes var2 and var3, with the SecCode text of
								// the entry.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1760_seq_((IMFNode)closure.var2_create_attribute_qname, (IMFNode)closure.var3_create_attribute_qname, (IMFNode)closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second cell: attributes var5 and var6, with the SplRatePercent
								// value of the entry.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1761_seq_((IMFNode)closure.var5_create_attribute_qname, (IMFNode)closure.var6_create_attribute_qname, (IMFNode)closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								// Third cell: var7 with var6. Its content comes from seq1762_seq_,
								// reading the same entry.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1762_seq_((IMFNode)closure.var7_create_attribute_qname, (IMFNode)closure.var6_create_attribute_qname, (IMFNode)closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 0;
								// Fourth cell: var8 with var6. Its content comes from
								// seq1763_seq_, and this is the last of the four items.
								current = Core.CreateElement((QName)closure.var1_create_qname, new seq1763_seq_((IMFNode)closure.var8_create_attribute_qname, (IMFNode)closure.var6_create_attribute_qname, (IMFNode)closure.var4_current));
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
		/// Content of a SecCode data cell: two attributes, then the SecCode text of the entry.
		/// </summary>
		private class seq1760_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1760_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq1760_seq_ closure;
				private int state = 1;
				public Enumerator(seq1760_seq_ closure)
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
								// The text of the first SecCode child is copied as it stands, with
								// no number conversion.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SecCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content of a SpRate data cell: two attributes, then the SplRatePercent value of the
		/// entry.
		/// </summary>
		private class seq1761_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1761_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq1761_seq_ closure;
				private int state = 1;
				public Enumerator(seq1761_seq_ closure)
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
								// The percent text is parsed as a double and rendered again. Texts
								// that differ only in form give the same output, since "30.00" and
								// "30" both parse to 30.0.
								current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SplRatePercent", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		
		private partial class seq1762_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attributes for the cell and the SplCodeRateTax entry it reads, stored as
			/// passed to the constructor.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1762_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1762_seq_ closure;
				private int state = 1;
				/// <summary>
				/// Keeps the owning sequence so the enumerator can read its attributes and entry
				/// node.
				/// </summary>
				public Enumerator(seq1762_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
			}
		}
	}
}
