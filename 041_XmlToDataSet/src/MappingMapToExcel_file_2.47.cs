/*
 * Builds lazy sequences of nodes and text for a mapping's output, reading values out of an input
 * XML tree with the Altova Core element filters. Each nested class stores its constructor
 * arguments as fields and hands them to a fresh Enumerator, whose MoveNext is a state machine that
 * yields one item per call: a passed-in attribute node, a newly created attribute or element, a
 * fixed label string, or text taken from an input element. seq498_filter selects ITR2 elements
 * that hold ScheduleTDS2. seq499_join yields a "TDS2" attribute, a prebuilt element, an element of
 * six labelled children built by seq500_seq_ with seq501_seq_ to seq506_seq_, and then one element
 * per TDSonOthThanSal entry, filled by seq507_join. Input is read only when MoveNext reaches the
 * step that needs it, so the result depends on the input tree at enumeration time, not at
 * construction time.
 */
using REx = System.Text.RegularExpressions;
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using Node = Altova.Mapforce.IMFNode;
using System.Collections.Generic;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		
		private partial class seq495_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores two prebuilt attribute nodes and the input node; no element lookup
			/// happens until the sequence is enumerated.
			/// </summary>
			public seq495_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname, Node var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every call returns a new enumerator that shares this instance as its closure, so
			/// each pass yields the same stored nodes but evaluates the input lookup again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 is the start and 0 is finished. Each case sets the next state before it
			/// returns, so the following MoveNext call resumes at the next item.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Counts the items yielded so far; it is 1 after the first successful MoveNext.
				/// </summary>
				private int pos;
				private seq495_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq495_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset moves the enumerator to the finished state rather than the start.
				/// Afterwards MoveNext returns false and Position reads 0, so a second pass needs a
				/// new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The stored attribute nodes are yielded as they are, before any
								// text, so they become the first two items of the content.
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
								// Walks two levels down from the input node: the first
								// EmployerOrDeductorOrCollectDetl child, then its first
								// EmployerOrDeductorOrCollecterName child, whose text is yielded.
								// Later siblings at either level are ignored. For example, with
								// two detail children only the name under the first one is used.
								current = CoreTypes.NodeToString((Node) Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (Node) Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
							default:
								break;
						}
					}
					// Reached once state is 0, after exactly three items, and on every call after
					// that.
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields three items: the passed attribute node, a new attribute named by the stored QName
		/// with the value "n", and the number read from the IncChrgSal child of the input node.
		/// </summary>
		private class seq496_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private QName var2_create_qname;
			private Node var3_current;
			
			public seq496_seq_(Node var1_create_attribute_qname, QName var2_create_qname, Node var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq496_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq496_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// A new attribute node is created on every pass, not shared
								// between passes.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The IncChrgSal text is parsed as a decimal and then passes
								// through an integer, an unsigned long, a decimal again and a
								// double before DoubleToString turns it back into text. Because
								// the integer step comes before the unsigned one, any fraction is
								// gone by the time the value reaches the ulong. For example, the
								// text "12345" stays 12345 at each step before it is formatted.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Node) Core.First(Core.FilterElements(Core.CreateQName("IncChrgSal", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								++pos;
								return true;
							default:
								break;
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
		/// Same three-item shape as seq496_seq_, with the number taken from the TotalTDSSal child
		/// instead of IncChrgSal.
		/// </summary>
		private class seq497_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private QName var2_create_qname;
			private Node var3_current;
			
			public seq497_seq_(Node var1_create_attribute_qname, QName var2_create_qname, Node var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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
				private seq497_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq497_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// A new attribute valued "n" is created on each pass, as in
								// seq496_seq_.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Applies the same conversion chain as seq496_seq_ to the
								// TotalTDSSal text, so any fractional part is dropped in the same
								// way.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Node) Core.First(Core.FilterElements(Core.CreateQName("TotalTDSSal", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								++pos;
								return true;
							default:
								break;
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
		/// Yields each ITR2 child of the first node of the given sequence that has at least one
		/// ScheduleTDS2 child, in document order.
		/// </summary>
		private class seq498_filter : IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is searched; any further nodes in it are
			/// ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq498_filter(IEnumerable var1_filter_elements_qname)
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
				private seq498_filter closure;
				/// <summary>
				/// The enumerator over candidate ITR2 children. It is kept between MoveNext calls
				/// so the scan resumes after the last element yielded, and it is released either
				/// when the scan ends or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq498_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The candidate list is built lazily on the first MoveNext call,
								// from the first node of the stored sequence.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Node) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Falls straight into the scan, so the first call can already
								// return a match.
								goto case 2;
							case 2:
								// Elements that fail the test are skipped inside this loop without
								// returning. A match breaks out and is yielded.
								while (true)
								{
									// Keeps the state at 2 so the next MoveNext call continues the
									// same scan.
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// An ITR2 element passes if its ScheduleTDS2 children are not
									// empty. For example, among three ITR2 children where only the
									// second has ScheduleTDS2, one element is yielded and the next
									// call ends the sequence.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/master"), (Node) var2_filter_elements_qname.Current)))
									break;
								}
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								// The inner enumerator is released and the field cleared once the
								// scan is exhausted, so a later Dispose has nothing left to
								// release.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers consumers that stop before the end, releasing the scan enumerator if it
				/// is still held.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields, in order: a new "TDS2" attribute, the stored element, one element of six
		/// labelled children, and then one element per TDSonOthThanSal child of the first
		/// ScheduleTDS2 child of the input node. For example, two TDSonOthThanSal entries give 3 +
		/// 2 = 5 items, and none gives 3.
		/// </summary>
		private class seq499_join : IEnumerable
		{
			private QName var1_create_qname;
			private Node var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private Node var5_create_attribute_qname;
			private Node var6_create_attribute_qname;
			private Node var7_create_attribute_qname;
			private Node var8_create_attribute_qname;
			private Node var9_create_attribute_qname;
			private Node var10_create_attribute_qname;
			private Node var11_create_attribute_qname;
			private Node var12_current;
			/// <summary>
			/// Used only when building the per-entry elements through seq507_join.
			/// </summary>
			private QName var14_create_qname;
			
			public seq499_join(QName var1_create_qname, Node var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, Node var5_create_attribute_qname, Node var6_create_attribute_qname, Node var7_create_attribute_qname, Node var8_create_attribute_qname, Node var9_create_attribute_qname, Node var10_create_attribute_qname, Node var11_create_attribute_qname, Node var12_current, QName var14_create_qname)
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
				this.var12_current = var12_current;
				this.var14_create_qname = var14_create_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq499_join closure;
				/// <summary>
				/// The enumerator over TDSonOthThanSal entries. It lives across MoveNext calls from
				/// state 4 until the entries run out or Dispose is called.
				/// </summary>
				private IEnumerator var13_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq499_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// A fresh attribute with the fixed value "TDS2" is created on each
								// pass.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TDS2"));
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								// The same QName names this element and every per-entry element
								// that follows. seq500_seq_ gets the child QName and the seven
								// attribute nodes in field order.
								current = Core.CreateElement(closure.var3_create_qname, new seq500_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								// The lookup is lazy and reads only the first ScheduleTDS2 child
								// of the input node. TDSonOthThanSal entries under later
								// ScheduleTDS2 siblings are not visited.
								var13_filter_elements_qname = Core.FilterElements(Core.CreateQName("TDSonOthThanSal", "http://incometaxindiaefiling.gov.in/master"), (Node) Core.First(Core.FilterElements(Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/master"), closure.var12_current))).GetEnumerator();
								// Enters the loop at once, so the first entry's element is
								// returned by this same call.
								goto case 5;
							case 5:
								// Stays in state 5 so each later call moves on to the next entry.
								state = 5;
								if (!var13_filter_elements_qname.MoveNext())
								{
									state = 6;
									goto case 6;
								}
								// The arguments are not in field order: var6 comes before var5,
								// and var14 sits between var9 and var10. The seq507_join
								// constructor binds by position, so this order decides which
								// stored node fills each of its fields.
								current = Core.CreateElement(closure.var3_create_qname, new seq507_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Node) var13_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var14_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 0;
								// Ends the sequence and releases the entry enumerator, clearing
								// the field so Dispose has nothing left to release.
								MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the entry enumerator if enumeration stops before state 6.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields six elements, all named by the same QName. Each one pairs the shared first
		/// attribute node with one of the six others and adds a fixed label.
		/// </summary>
		private class seq500_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private Node var2_create_attribute_qname;
			private Node var3_create_attribute_qname;
			private Node var4_create_attribute_qname;
			private Node var5_create_attribute_qname;
			private Node var6_create_attribute_qname;
			private Node var7_create_attribute_qname;
			private Node var8_create_attribute_qname;
			
			public seq500_seq_(QName var1_create_qname, Node var2_create_attribute_qname, Node var3_create_attribute_qname, Node var4_create_attribute_qname, Node var5_create_attribute_qname, Node var6_create_attribute_qname, Node var7_create_attribute_qname, Node var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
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
				private object current;
				private int pos;
				private seq500_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq500_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Each child's content comes from a small sequence of two
								// attributes plus a label. This first one ends with "TAN".
								current = Core.CreateElement(closure.var1_create_qname, new seq501_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
								return true;
							case 2:
								state = 3;
								// Second child: same shared attribute, the next attribute node,
								// and the label "DedName".
								current = Core.CreateElement(closure.var1_create_qname, new seq502_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								// Third child, labelled "UniqueTDSCerNo".
								current = Core.CreateElement(closure.var1_create_qname, new seq503_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								// Fourth child, labelled "DeductedYr".
								current = Core.CreateElement(closure.var1_create_qname, new seq504_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								// Fifth child, labelled "TotTDSOnAmtPaid".
								current = Core.CreateElement(closure.var1_create_qname, new seq505_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 0;
								// The sixth and last child, labelled "TdsClaimed". The state goes
								// straight to 0, so the next call returns false.
								current = Core.CreateElement(closure.var1_create_qname, new seq506_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;
							default:
								break;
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
		/// Yields the two attribute nodes and then the fixed text "TAN", in that order.
		/// </summary>
		private class seq501_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private Node var2_create_attribute_qname;
			
			public seq501_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname)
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
				private seq501_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq501_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The attributes come before the text, so they are yielded ahead
								// of the element's text content.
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
								// A plain string, yielded as the element's text content.
								current = "TAN";
								++pos;
								return true;
							default:
								break;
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
		/// Same shape as seq501_seq_, ending with the text "DedName".
		/// </summary>
		private class seq502_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private Node var2_create_attribute_qname;
			
			public seq502_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname)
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
				private seq502_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq502_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "DedName";
								++pos;
								return true;
							default:
								break;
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
		/// Same shape as seq501_seq_, ending with the text "UniqueTDSCerNo".
		/// </summary>
		private class seq503_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private Node var2_create_attribute_qname;
			
			public seq503_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname)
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
				private seq503_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq503_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "UniqueTDSCerNo";
								++pos;
								return true;
							default:
								break;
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
		/// Same shape as seq501_seq_, ending with the text "DeductedYr".
		/// </summary>
		private class seq504_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private Node var2_create_attribute_qname;
			
			public seq504_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname)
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
				private seq504_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq504_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "DeductedYr";
								++pos;
								return true;
							default:
								break;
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
		/// Same shape as seq501_seq_, ending with the text "TotTDSOnAmtPaid".
		/// </summary>
		private class seq505_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private Node var2_create_attribute_qname;
			
			public seq505_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname)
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
				private seq505_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq505_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "TotTDSOnAmtPaid";
								++pos;
								return true;
							default:
								break;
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
		/// Same shape as seq501_seq_, ending with the text "TdsClaimed".
		/// </summary>
		private class seq506_seq_ : IEnumerable
		{
			private Node var1_create_attribute_qname;
			private Node var2_create_attribute_qname;
			
			public seq506_seq_(Node var1_create_attribute_qname, Node var2_create_attribute_qname)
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
				private seq506_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq506_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current;} }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "TdsClaimed";
								++pos;
								return true;
							default:
								break;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq507_join : IEnumerable
		{
			private QName var1_create_qname;
			private Node var2_create_attribute_qname;
			private Node var3_create_attribute_qname;
			/// <summary>
			/// The TDSonOthThanSal entry this instance is built for. Each entry gets its own
			/// seq507_join.
			/// </summary>
			private Node var4_current;
			private Node var5_create_attribute_qname;
			private Node var6_create_attribute_qname;
			private Node var7_create_attribute_qname;
			private QName var8_create_qname;
			private Node var9_create_attribute_qname;
			private Node var10_create_attribute_qname;
			
			/// <summary>
			/// Only stores its ten arguments. Their positions differ from the field order of
			/// seq499_join, as the call in seq499_join shows.
			/// </summary>
			public seq507_join(QName var1_create_qname, Node var2_create_attribute_qname, Node var3_create_attribute_qname, Node var4_current, Node var5_create_attribute_qname, Node var6_create_attribute_qname, Node var7_create_attribute_qname, QName var8_create_qname, Node var9_create_attribute_qname, Node var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
		}
		

	}
}
