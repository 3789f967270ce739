/*
 * Builds output element trees lazily through small enumerable classes: each class stores its
 * constructor arguments, and GetEnumerator returns a new Enumerator that keeps a reference to that
 * instance as its closure. Each MoveNext steps an integer state, produces one item per call in a
 * fixed order, and sets state to 0 after the last item so later calls return false. Outer
 * sequences pass their stored nodes into inner sequences, which Core.CreateElement takes as
 * element content, so input is read only when that content is enumerated. The filter class selects
 * input nodes by testing their children, and four content sequences each read one child value from
 * a given input node.
 */
using Altova;
using Altova.Types;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Schema;


using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet 
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1841_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starting from state 1, yields the two stored nodes and then the literal text
				/// PeakBalance, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// Moving from state 1 to 2 hands out the first stored node; pos counts
							// the items handed out and backs Position.
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// Setting state to 0 before returning means the next call skips the
							// loop and returns false, so the sequence ends after this literal.
							state = 0; current = "PeakBalance"; pos++; return true;
					}
					return false;
				}
				
				/// <summary>
				/// Empty because this MoveNext opens no inner enumerator that would need releasing.
				/// </summary>
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Lazily yields the ITR4 children of the first node in the given sequence, and keeps only
		/// those that have at least one ScheduleFA child element.
		/// </summary>
		private class seq1842_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is read, and only when enumeration starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1842_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so two enumerations of the same
			/// instance do not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item produced; it has meaning only after MoveNext has returned true.
				/// </summary>
				private Object current;
				/// <summary>
				/// Count of items returned so far, exposed through Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence, read for its input field on the first MoveNext.
				/// </summary>
				private seq1842_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR4 children; it is created in state 1 and
				/// disposed and cleared on exhaustion or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning candidates, 3 means candidates are
				/// exhausted and cleanup is due, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1842_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Setting state to 0 makes a following MoveNext return false at once; it does
					// not go back to state 1.
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// The candidate list is built on the first MoveNext, not in the
							// constructor; the break leaves the switch, and the while loop then
							// runs state 2 in the same call.
							state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Advances until a candidate passes the test or the candidates run
							// out, with state 3 marking that they ran out.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A candidate passes when filtering its children for ScheduleFA
								// yields anything; for example, an ITR4 element with no ScheduleFA
								// child is skipped and the loop moves on.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleFA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2;
							}
							// Leaving the switch with state 3 lets the outer while run case 3 in
							// the same call, so the end is reported as false without an extra
							// MoveNext.
							if (state == 3)
								break;
							// State stays 2, so the next call resumes the scan just after this
							// accepted candidate.
							current = var2_filter_elements_qname.Current; pos++; return true;
						case 3:
							// The inner enumerator is disposed and its field set to null, so the
							// later Dispose does not see it again.
							state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Matters when a caller stops before the end while the inner enumerator is
					// still open; after normal exhaustion the field is already null.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields four elements, all named var1_create_qname, in fixed order. Each gets its own
		/// first node (var2, var5, var6 or var7) and the shared var3 node and var4_current input
		/// node, with content from seq1844_seq_ through seq1847_seq_.
		/// </summary>
		private class seq1843_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Input node from which every element's content text is read.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			public seq1843_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private seq1843_seq_ closure;
				/// <summary>
				/// Runs 1 to 4, one element per state, then 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1843_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// The content is a new sequence object, so var4_current is read only
							// when CreateElement enumerates it.
							state = 2; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1844_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
						case 2:
							state = 3; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1845_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
						case 3:
							state = 4; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1846_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
						case 4:
							// The fourth element takes its text from the numeric conversion in
							// seq1847_seq_ instead of a plain text copy.
							state = 0; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1847_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content for the first element from seq1843_seq_: two given nodes, then the text of the
		/// first NameOfInstitution child of var3_current.
		/// </summary>
		private class seq1844_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1844_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1844_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1844_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// The two given nodes come out first, so they precede the text value
							// in the element's content.
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// Only the first matching child is used; any further NameOfInstitution
							// children are ignored.
							state = 0; current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameOfInstitution", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content for the second element from seq1843_seq_: two given nodes, then the text of the
		/// first AddressOfInstitution child of var3_current.
		/// </summary>
		private class seq1845_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1845_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1845_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1845_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// As in seq1844_seq_, only the first AddressOfInstitution child is
							// converted to text.
							state = 0; current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressOfInstitution", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content for the third element from seq1843_seq_: two given nodes, then the text of the
		/// first NameMentionedInAccnt child of var3_current.
		/// </summary>
		private class seq1846_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1846_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1846_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1846_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// Only the first NameMentionedInAccnt child is read, as in the two
							// sequences above.
							state = 0; current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameMentionedInAccnt", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content for the fourth element from seq1843_seq_: two given nodes, then the
		/// PeakBalanceOrInvestment child of var3_current written out as a whole number.
		/// </summary>
		private class seq1847_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1847_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1847_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1847_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// The child text is parsed as a decimal and passed through integer and
							// unsigned long conversions before it is turned back into a decimal
							// and then text, so the written value carries no fractional part. For
							// example, text with digits after the point loses them; the exact
							// rounding and the handling of signs rest on those conversion helpers.
							state = 0; current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PeakBalanceOrInvestment", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Yields four items in order: an attribute named var1_create_qname with the value
		/// AuditInfo, the ready node var2_create_element_qname, an element built from seq1849_seq_,
		/// and an element of the same name built from seq1857_join over
		/// var13_filter_elements_qname.
		/// </summary>
		private class seq1848_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			/// <summary>
			/// The only IEnumerable field here; it is passed on unchanged to seq1857_join.
			/// </summary>
			private IEnumerable var13_filter_elements_qname;
			private IMFNode var14_create_attribute_qname;
			public seq1848_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IEnumerable var13_filter_elements_qname, IMFNode var14_create_attribute_qname)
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
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private seq1848_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1848_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// The attribute value is boxed as a string before CreateAttribute
							// receives it.
							state = 2; current = Core.CreateAttribute(closure.var1_create_qname, Core.Box((string)@"AuditInfo")); pos++; return true;
						case 2:
							// The stored node is yielded as it is, not rebuilt.
							state = 3; current = closure.var2_create_element_qname; pos++; return true;
						case 3:
							// The first var3_create_qname element holds the seven fixed rows from
							// seq1849_seq_.
							state = 4; current = Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq1849_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname)); pos++; return true;
						case 4:
							// The second element of the same name gets its content from
							// seq1857_join. var6 is passed before var5 here, the reverse of the
							// seq1849_seq_ call above, so keep this order when either constructor
							// changes.
							state = 0; current = Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq1857_join(closure.var13_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var14_create_attribute_qname)); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Yields seven elements named var1_create_qname. Each shares var2_create_attribute_qname
		/// as its first content node, takes a different second node from var3 to var9, and gets its
		/// content from seq1850_seq_ through seq1856_seq_ in that order.
		/// </summary>
		private class seq1849_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			public seq1849_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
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
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private seq1849_seq_ closure;
				/// <summary>
				/// Runs 1 to 7, one element per state, then 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1849_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// State 1 pairs the shared node with var3; each later state pairs it
							// with the next field in turn.
							state = 2; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1850_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++; return true;
						case 2:
							state = 3; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1851_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++; return true;
						case 3:
							state = 4; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1852_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true;
						case 4:
							state = 5; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1853_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++; return true;
						case 5:
							state = 6; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1854_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)); pos++; return true;
						case 6:
							state = 7; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1855_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)); pos++; return true;
						case 7:
							// The seventh element ends the sequence, so state goes to 0 here.
							state = 0; current = Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1856_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname)); pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content of two given nodes followed by the literal text LiableSec44AA, used for the
		/// first element in seq1849_seq_.
		/// </summary>
		private class seq1850_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1850_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1850_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1850_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// The literal is the last item; setting state to 0 ends the sequence.
							state = 0; current = "LiableSec44AA"; pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content of two given nodes followed by the literal text LiableSec44AB, used for the
		/// second element in seq1849_seq_.
		/// </summary>
		private class seq1851_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1851_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1851_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1851_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// The literal closes the sequence, the same way as in seq1850_seq_.
							state = 0; current = "LiableSec44AB"; pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		/// <summary>
		/// Content of two given nodes followed by the literal text AuditorName, used for the third
		/// element in seq1849_seq_.
		/// </summary>
		private class seq1852_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1852_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1852_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1852_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public Object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
						case 2:
							state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
						case 3:
							// Third and last item; later calls return false.
							state = 0; current = "AuditorName"; pos++; return true;
					}
					return false;
				}
				
				public void Dispose(){}
			}
		}
		
		private partial class seq1853_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Takes the shared first node and its own second node, passed by the fourth element in
			/// seq1849_seq_.
			/// </summary>
			public seq1853_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private Object current;
				private int pos = 0;
				private seq1853_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other enumerators, so the first MoveNext yields the first
				/// item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1853_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// After Reset, state 0 stops the state loop from running, and pos goes back to
					// 0.
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Number of items handed out so far; Reset sets it back to 0.
				/// </summary>
				public int Position { get { return pos; } }
			}
		}
	}

}
