/*
 * Lazy enumerators that pick ITR2 elements out of a source node and produce the values written for
 * long-term capital gain fields. Each filter chain has an inner class and one or two outer
 * classes. The inner class walks the ITR2 children of the first item of its input and keeps those
 * that have a ScheduleCGFor23 child. Each outer class pulls from a fresh enumerator of the stage
 * below and keeps only the items whose first ScheduleCGFor23 has a further child:
 * LongTermCapGain23, or AccruOrRecOfCG and then Long-Term-112_1_Applicable. The seq762, seq765 and
 * seq768 classes yield three items per enumeration: a supplied attribute node, a new attribute
 * with value "n", and the converted text of one total element under
 * ScheduleCGFor23/LongTermCapGain23. The MoveNext methods resume from an integer state, where 0
 * means finished, and release their inner enumerator when they reach the end or are disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
 
 
 
 
 
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		partial class seq760_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the items of a seq761_filter sequence over the same input
				/// whose first ScheduleCGFor23 child has at least one LongTermCapGain23 child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// State 1 falls out of the switch into set-up, state 2 jumps back into the
						// scanning loop, state 3 jumps to clean-up, and state 0 never enters the
						// outer loop.
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 767
						state = 2;
						// The inner enumerator is created only on the first call, so nothing is
						// read from the input until enumeration starts. It is kept in a field so
						// that later calls continue from the same point.
						var2_filter = new seq761_filter(closure.var1_filter_elements_qname).GetEnumerator();
						// When a call resumes here after a yield, the loop first advances the
						// inner enumerator, so the item just returned is never examined twice.
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// Once the inner sequence is exhausted, state 3 sends this call
								// and any later one to L1.
								state = 3;
								goto L1;
							}
							// Core.First keeps only the first ScheduleCGFor23 of the candidate, so
							// a candidate with several is judged on that one alone.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// State is left at 2, which makes the next call jump to L0 instead of
						// rebuilding the inner enumerator. Example: with inner items A (no
						// LongTermCapGain23) and B (has one), call 1 skips A and returns B with
						// pos 1, and call 2 finds the inner sequence empty and returns false.
						current = var2_filter.Current;
						pos++;
						return true;
						//end for-let 767
						
						L1: 
						state = 0;
						// State is set to 0 before the release, so this clean-up runs once and
						// every later call returns false at once.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Reached only when the state was already 0 on entry.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when enumeration stops early. After L1 has run,
				/// the field is already null, so this call then passes null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Holds an input sequence and hands out independent enumerators over the ITR2 elements
		/// beneath its first item that have a ScheduleCGFor23 child.
		/// </summary>
		class seq761_filter : IEnumerable
		{
			/// <summary>
			/// Captured input. Only its first item is used, and each new enumerator reads it again.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq761_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded element. It is not cleared when the sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position. It is 1 after the
				/// first match.
				/// </summary>
				int pos;
				seq761_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// State 0 is not listed here and marks a finished enumerator.
				/// </summary>
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq761_filter closure)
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
				/// Same resume scheme as the outer filters, but the candidates come straight from
				/// the input rather than from another filter class.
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
						}
						//begin for-let 765
						state = 2;
						// FilterElements is applied to Core.First of the input, so ITR2 elements
						// under any later input items are never visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A candidate is kept when it has at least one ScheduleCGFor23 child.
							// Other candidates are skipped without returning.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The yielded element is the ITR2 node itself, which the outer filters
						// then inspect further.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						//end for-let 765
						
						L1: 
						state = 0;
						// The ITR2 enumerator is released here when it runs out, and the field is
						// nulled.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Covers the case where the caller stops before the ITR2 children are exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Produces a fixed three-item sequence from the values passed to the constructor. The last
		/// item is computed from var3_current.
		/// </summary>
		class seq762_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments; nothing is evaluated until the third MoveNext.
			/// </summary>
			public seq762_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq762_seq_ closure;
				
				/// <summary>
				/// Selects the next item: 1, 2 and 3 pick the item to yield, and 0 ends the
				/// sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq762_seq_ closure)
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
				/// Each case sets the following state before returning. Calls one, two and three
				/// therefore yield one item each with pos 1, 2 and 3, and a fourth call finds state
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on each enumeration. It is named by
								// var2_create_qname and holds the boxed text "n".
								current=Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first TotalLTCG under the first
								// LongTermCapGain23 under the first ScheduleCGFor23 of
								// var3_current. The text is parsed as a decimal, passed through
								// integer, long and decimal again, then turned into a double and
								// back into text.
								current=CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLTCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
		}

		/// <summary>
		/// Same outer stage as seq760_filter, built over seq764_filter. It keeps candidates whose
		/// first ScheduleCGFor23 has a LongTermCapGain23 child.
		/// </summary>
		class seq763_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq763_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq763_filter closure;
				IEnumerator var2_filter;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq763_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 776
						state = 2;
						// Built on the first call. Each enumerator of this class gets its own
						// seq764 enumerator, so two enumerations do not share progress.
						var2_filter = new seq764_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The candidate is dropped if its first ScheduleCGFor23 lacks
							// LongTermCapGain23, even when a later ScheduleCGFor23 has one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// Keeping state 2 lets the next call resume the scan at L0.
						current = var2_filter.Current;
						pos++;
						return true;
						//end for-let 776
						
						L1: 
						state = 0;
						// The seq764 enumerator is released once it is exhausted.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Inner stage for seq763_filter. It selects ITR2 elements by the same rule as
		/// seq761_filter.
		/// </summary>
		class seq764_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq764_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq764_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq764_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 774
						state = 2;
						// Only the first item of the captured input is searched for ITR2 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The candidate is kept only if it has a ScheduleCGFor23 child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// pos counts matches only, not the skipped candidates.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						//end for-let 774
						
						L1: 
						state = 0;
						// State 0 is set before the release, so a repeat call cannot reach this
						// point again.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Three-item sequence like seq762_seq_. It differs only in the total element read for the
		/// last item.
		/// </summary>
		class seq765_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq765_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq765_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq765_seq_ closure)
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
					// The first two items are the same kinds of node as in seq762_seq_. Only case
					// 3 reads from the document.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current=Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item uses TotalLTCGUS112Ex under the same
								// ScheduleCGFor23/LongTermCapGain23 path and goes through the same
								// decimal, integer, long and double conversions.
								current=CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLTCGUS112Ex", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// A third copy of the LongTermCapGain23 outer filter, drawing from seq767_filter.
		/// </summary>
		class seq766_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq766_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq766_filter closure;
				IEnumerator var2_filter;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq766_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 778
						state = 2;
						// The inner sequence is started only when the first item is requested.
						var2_filter = new seq767_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Tests the candidate's first ScheduleCGFor23 for a LongTermCapGain23
							// child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						//end for-let 778
						
						L1: 
						state = 0;
						// Once the inner items run out, the enumerator finishes and releases them.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Inner stage for seq766_filter, with the same ITR2 and ScheduleCGFor23 selection as
		/// seq761_filter.
		/// </summary>
		class seq767_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq767_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq767_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq767_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 776
						state = 2;
						// Candidates are the ITR2 children of the input's first item.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Skips ITR2 elements that have no ScheduleCGFor23 child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The match is returned with state still 2, so the next call continues
						// after it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						//end for-let 776
						
						L1: 
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Three-item sequence whose last item is taken from TotalLTCGUS112NotEx.
		/// </summary>
		class seq768_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq768_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq768_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq768_seq_ closure)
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
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current=Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first TotalLTCGUS112NotEx under the first
								// LongTermCapGain23 of the first ScheduleCGFor23 of var3_current
								// and converts it through the same decimal, integer, long and
								// double chain into text.
								current=CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLTCGUS112NotEx", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LongTermCapGain23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Last stage of the AccruOrRecOfCG chain. It pulls from seq770_filter and keeps candidates
		/// whose first ScheduleCGFor23 has a first AccruOrRecOfCG with a Long-Term-112_1_Applicable
		/// child.
		/// </summary>
		class seq769_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq769_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq769_filter closure;
				IEnumerator var2_filter;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq769_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 780
						state = 2;
						// Creating seq770 here starts a second nested enumerator, seq771, when
						// that one is first advanced. The three stages then advance together, one
						// candidate at a time.
						var2_filter = new seq770_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first AccruOrRecOfCG is checked. Its existence is already
							// ensured by seq770, so this test decides only on
							// Long-Term-112_1_Applicable.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Long-Term-112_1_Applicable", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR2 element that passed all three stages.
						current = var2_filter.Current;
						pos++;
						return true;
						//end for-let 780
						
						L1: 
						state = 0;
						// Releasing seq770 here lets that stage release seq771 through its own
						// Dispose.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// Middle stage. It pulls from seq771_filter and keeps candidates whose first
		/// ScheduleCGFor23 has an AccruOrRecOfCG child.
		/// </summary>
		class seq770_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq770_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq770_filter closure;
				IEnumerator var2_filter;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq770_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 779
						state = 2;
						// A seq771 enumerator over the same captured input is built on the first
						// call.
						var2_filter = new seq771_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A candidate without AccruOrRecOfCG under its first ScheduleCGFor23
							// is skipped here, before seq769 looks deeper.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// The state stays 2 so the scan resumes after this element.
						current = var2_filter.Current;
						pos++;
						return true;
						//end for-let 779
						
						L1: 
						state = 0;
						// Finishing here also releases the seq771 enumerator.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Called by seq769_filter when it stops, which passes the release down to seq771.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		/// <summary>
		/// First stage of the AccruOrRecOfCG chain, with the same ITR2 selection as seq761_filter.
		/// </summary>
		class seq771_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq771_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq771_filter closure;
				IEnumerator var2_filter_elements_qname;
				
				int state = 1; // 1: start, 2: enter-for loop, 3: exit-for loop
				
				public Enumerator(seq771_filter closure)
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						//begin for-let 777
						state = 2;
						// Searches only the first input item's ITR2 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: 
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Requires at least one ScheduleCGFor23 child, which the later stages
							// then read through Core.First.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// Each match increments pos. For example, two matching ITR2 children give
						// Position values 1 and 2.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						//end for-let 777
						
						L1: 
						state = 0;
						// Releases the ITR2 enumerator when the children run out.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				// 1: start
				// 2: enter-for loop
				// 3: exit-for loop
				
			}
			
		}

		partial class seq772_seq_ : IEnumerable
		{
			/// <summary>
			/// Stored for the enumerator, which holds this instance in its closure field.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator over the same captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Gives the enumerator access to the three captured values.
				/// </summary>
				seq772_seq_ closure;
			}
		}

	}
	 
}
