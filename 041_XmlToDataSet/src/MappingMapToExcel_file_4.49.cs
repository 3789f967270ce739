/*
 * Builds parts of an output element tree from an input XML node tree using lazily evaluated
 * sequences, each an IEnumerable whose nested Enumerator is a hand-written state machine in
 * MoveNext. A *_join, *_seq_ or *_filter class captures its inputs in fields when constructed, and
 * GetEnumerator hands that object to a fresh Enumerator as its closure. Each MoveNext call
 * advances an integer state, stores one item in current and counts it in pos. Outer sequences
 * yield elements whose content is another sequence object passed to CreateElement, so inner values
 * are read only when that content is enumerated. seq551_filter and seq552_join also walk a child
 * enumerator held across calls and release it when it runs out or on Dispose, while items
 * elsewhere come out in the fixed order of the state numbers, with some cases skipped when a child
 * element is absent.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq544_join : IEnumerable
		{
			/// <summary>
			/// Stores the element name shared by every child this join yields, the attribute nodes
			/// handed to the inner sequences, and var4_current, the input node from which the child
			/// values and the two presence checks are read; nothing is evaluated until enumeration
			/// starts.
			/// </summary>
			public seq544_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns an independent Enumerator over this same object, so enumerating
			/// twice re-runs the presence checks and creates new elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// State 1 is the entry point and 0 means finished: no case matches 0, so MoveNext
				/// then returns false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence; all inputs are read through it, so several enumerators of
				/// one sequence share the same captured nodes.
				/// </summary>
				private seq544_join closure;

				public Enumerator(seq544_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, so a later MoveNext yields nothing, and
				/// returns pos to zero.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields between four and six elements, all named var1_create_qname: cases 1, 2, 9
				/// and 10 always yield, while 3 and 6 yield only when the matching child exists.
				/// Example: an input with DeductedYr but no UniqueTDSCerNo goes 1, 2, then 3 jumps
				/// to 6, then 9 and 10, giving five elements. The while loop only hosts the goto
				/// jumps; every path returns.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// The content is passed as a seq545_seq_ object that has not been
								// walked yet; its TAN value is read whenever that sequence is
								// enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq545_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// Same shape as the previous element, but with var5 as the first
								// attribute and seq546_seq_ reading the name field.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq546_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
						case 3:
							{
								// Whether the element is emitted or skipped, the next state is 6,
								// so the DeductedYr check always follows this one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									state = 6;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq547_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
								else
								{
									state = 6;
									// goto case 6 continues within the same call, so an absent
									// child costs no extra MoveNext round and the caller receives
									// the next element directly.
									goto case 6;
								}
							}
						case 6:
							{
								// Same pattern for DeductedYr; from this element on, the second
								// attribute passed is var8 instead of var3.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									state = 9;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq548_seq_(closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
								else
								{
									state = 9;
									goto case 9;
								}
							}
						case 9:
							{
								state = 10;
								// Cases 9 and 10 run unconditionally, so the TotTDSOnAmtPaid and
								// ClaimOutOfTotTDSOnAmtPaid elements are built without first
								// checking that those children exist.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq549_seq_(closure.var9_create_attribute_qname, closure.var8_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
						case 10:
							{
								// Setting state 0 before returning makes the next MoveNext fall
								// through the switch and return false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq550_seq_(closure.var10_create_attribute_qname, closure.var8_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the first element of seq544_join: two attribute nodes followed by a string
		/// taken from the input.
		/// </summary>
		private class seq545_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// var3_current is the node seq544_join received as var4_current.
			/// </summary>
			public seq545_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq545_seq_ closure;

				public Enumerator(seq545_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields exactly three items: the two stored nodes unchanged, then the text of the
				/// first TAN child of the first EmployerOrDeductorOrCollectDetl child of
				/// var3_current.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Only the first match at each level is used, so extra
								// EmployerOrDeductorOrCollectDetl or TAN children are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq545_seq_, differing only in the input field it reads.
		/// </summary>
		private class seq546_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq546_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq546_seq_ closure;

				public Enumerator(seq546_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Three items in fixed order; with state 0 after the third, a fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Reads EmployerOrDeductorOrCollecterName under the same first
								// EmployerOrDeductorOrCollectDetl child that seq545_seq_ uses.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the conditional element; seq544_join builds it only after confirming that
		/// UniqueTDSCerNo exists.
		/// </summary>
		private class seq547_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq547_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq547_seq_ closure;

				public Enumerator(seq547_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Unlike the two earlier sequences, the child is read directly
								// under var3_current, not under EmployerOrDeductorOrCollectDetl.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for the DeductedYr element; its value is converted numerically before being
		/// returned as text.
		/// </summary>
		private class seq548_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq548_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq548_seq_ closure;

				public Enumerator(seq548_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// The text is parsed as a decimal, passed through integer and
								// unsigned long conversions, then back to decimal and double
								// before DoubleToString, so the output is a numeric rendering
								// rather than the original text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq548_seq_, reading TotTDSOnAmtPaid.
		/// </summary>
		private class seq549_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq549_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq549_seq_ closure;

				public Enumerator(seq549_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Same conversion chain as DeductedYr; a change to the numeric
								// format has to be made in all three sequences that use it.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Third numeric sequence, reading ClaimOutOfTotTDSOnAmtPaid.
		/// </summary>
		private class seq550_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq550_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq550_seq_ closure;

				public Enumerator(seq550_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Only the first ClaimOutOfTotTDSOnAmtPaid child is converted;
								// further matches are ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClaimOutOfTotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// From the first item of an input sequence, yields each ITR4 child in the ITR4 namespace
		/// that has at least one ScheduleIT child.
		/// </summary>
		private class seq551_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used; later items are never read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq551_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq551_filter closure;
				/// <summary>
				/// Child enumerator kept across MoveNext calls so that scanning resumes after the
				/// last yielded match; it is null before setup and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				public Enumerator(seq551_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// States: 1 sets up the child enumerator, 2 resumes the scan, 3 releases it, and 0
				/// is finished. State 1 matches no case, so control falls out of the switch into
				/// the setup lines. Example: three ITR4 children where only the second has
				/// ScheduleIT gives one true return, then a false that disposes the enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 2:
							{
								goto nested2;
							}
						case 3:
							{
								goto nested3;
							}
						}
						// state is set to 2 before the enumerator is obtained, so a later call
						// resumes the scan instead of re-creating it.
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					nested2:
						while (true)
						{
							state = 2;
							// When the children run out, control jumps to cleanup within the same
							// call and returns false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto nested3;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								// break leaves the scan with the matching child as the
								// enumerator's Current, which is yielded below.
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// Cleanup sets state 0 first, so later calls return false from the outer while
					// without touching the released enumerator.
					nested3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if the caller stops early; after normal cleanup it
				/// is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds a fixed three-item prefix followed by one element per TaxPayment child found
		/// under the first ScheduleIT child of var10_current.
		/// </summary>
		private class seq552_join : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_current;
			/// <summary>
			/// Passed only to the per-payment seq558_seq_ elements, not to the element built from
			/// seq553_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			public seq552_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_current, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq552_join closure;
				private System.Collections.IEnumerator var11_filter_elements_qname = null;

				public Enumerator(seq552_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Cases 1 to 3 each yield one item; case 4 breaks out of the switch into the setup
				/// of the TaxPayment scan, 5 resumes it and 6 releases it. With two TaxPayment
				/// children the sequence has five items: the attribute, var2_create_element_qname,
				/// the seq553_seq_ element and two seq558_seq_ elements.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// An attribute named by var1_create_qname whose value is the boxed
								// literal "AdvTax".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("AdvTax"));
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// A node passed in by the caller is yielded as it is, not rebuilt.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 4;
								// Every element in this sequence uses var3_create_qname as its
								// name; this first one gets its four-part content from
								// seq553_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq553_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
						case 4:
							{
								break;
							}
						case 5:
							{
								goto nested5;
							}
						case 6:
							{
								goto nested6;
							}
						}
						state = 5;
						// Only the first ScheduleIT child is searched, so TaxPayment entries under
						// any further ScheduleIT child are not visited.
						var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
					nested5:
						state = 5;
						// When no TaxPayment child is left, state becomes 6 and execution falls
						// through to cleanup in the same call.
						if (!var11_filter_elements_qname.MoveNext())
						{
							state = 6;
						}
						else
						{
							// Argument order differs from the seq553_seq_ call: var6 comes before
							// var5, and the current TaxPayment node sits in fourth position; keep
							// it in step with the seq558_seq_ constructor.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq558_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						}
					// Setting state 0 before disposing makes further calls return false through
					// the outer while.
					nested6:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
						var11_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the TaxPayment enumerator when enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields four elements, all named var1_create_qname; each gets var2 as its first content
		/// item, paired with one of var3 to var6 through seq554_seq_ to seq557_seq_.
		/// </summary>
		private class seq553_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;

			public seq553_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos;
				private seq553_seq_ closure;

				public Enumerator(seq553_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Cases 1 to 4 run in order and case 4 ends the sequence, so exactly four elements
				/// come out per enumeration.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq554_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq555_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
						case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq556_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
						case 4:
							{
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq557_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two stored attribute nodes followed by the fixed text "BSRCode".
		/// </summary>
		private class seq554_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq554_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int state = 1;
				private int pos;
				private seq554_seq_ closure;

				public Enumerator(seq554_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Fixed three-item order, with the literal last.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// A literal string rather than a value read from the input, so
								// every enumeration produces the same text.
								current = "BSRCode";
								pos++;
								return true;
							}
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq555_seq_ : IEnumerable
		{
			/// <summary>
			/// Fields for the content sequence that seq553_seq_ builds from its var2 and var4
			/// nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
