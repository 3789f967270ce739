/*
 * Provides lazy, single-pass sequences over an XML tree, each driven by a hand-written state
 * machine in a nested Enumerator. The filter classes come in pairs. The inner filter takes the
 * first node of its input and yields that node's ITR4S children that contain a Schedule80G child.
 * The outer filter wraps the inner one and keeps only the nodes whose first Schedule80G has a
 * given donation child. Each sequence class whose MoveNext is shown yields exactly three items: a
 * captured attribute node, a new attribute with text n, and a number read from a Schedule80G
 * subtree and returned as a string. No XML is read until MoveNext is first called.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : TraceProvider
	{
		/// <summary><para>Sequence expression.</para>
		/// 				<para>Builds a sequence of parameters of a call to a constructor.</para>
		/// 			</summary>
		private partial class seq388_seq_ : IEnumerable
		{
			#region IEnumerable Members / seq388_seq_
			private partial class Enumerator : IEnumerator, IMFEnumerator
			{
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					// Counts the items yielded so far: 0 before the first MoveNext, 1 after the
					// first item and 3 after the last.
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						// Returns whatever the last successful MoveNext stored; it is not cleared
						// when the sequence ends, so callers must check MoveNext's result first.
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					// Each call runs one step of a three-state machine. State 1 yields the first
					// item and moves to 2, state 2 yields the second and moves to 3, and state 3
					// yields the third and sets 0. After that the loop is skipped and false is
					// returned.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the attribute node captured by the enclosing
								// sequence, passed through unchanged.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is a new attribute named by the captured QName,
								// with the fixed text value n; a new node is built on each pass.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads the text of the first TotEligibleDon50Percent under the
								// first Don50PercentNoApprReqd under the first Schedule80G of the
								// captured node. The text is then parsed as decimal and passed
								// through integer, unsigned long, decimal and double conversions
								// before being formatted. For example, text 2500 gives 2500 at
								// every step before DoubleToString formats it. The unsigned step
								// means the value must fit an unsigned long.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotEligibleDon50Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
					}
					// Reached only once state is 0, so every call after the third item returns
					// false.
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq389_filter : IEnumerable
		{
			/// <summary>
			/// Input captured at construction and handed unchanged to the inner filter, which uses
			/// only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq389_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator that shares only this captured input, so the
				// filter can be enumerated more than once.
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				/// <summary>
				/// Last accepted node; it keeps its value after the sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items accepted so far, not the number of inner items examined.
				/// </summary>
				int pos;
				seq389_filter closure;
				/// <summary>
				/// Enumerator over the inner filter's results. It is null until the first MoveNext
				/// and is set back to null when the inner items run out or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 means the inner enumerator is not yet built, 2 means scanning, 3 means
				/// the inner items are exhausted and need releasing, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq389_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					// Setting state to 0 ends the sequence instead of restarting it: MoveNext
					// returns false from then on, and the inner enumerator stays open until
					// Dispose. A new pass needs a new GetEnumerator call.
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					// The loop lets state 1 fall into state 2 within the same call, and lets state
					// 2 fall into state 3 once the inner items are exhausted. As a result, one
					// call either returns an accepted item or finishes.
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner filter is built on the first call, so constructing this
							// filter or calling GetEnumerator reads nothing.
							var2_filter = new seq390_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								// When the inner items run out, state 3 releases them before false
								// is returned.
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Keeps an item only if its first Schedule80G child has at least
								// one Don100PercentApprReqd child. For example, an ITR4S node
								// whose Schedule80G holds only Don50PercentApprReqd is skipped,
								// and the loop tries the next node.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// The accepted node is returned as is; state stays 2, so the
									// next call resumes scanning after it.
									current = var2_filter.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Disposes and clears the inner enumerator before reporting the end,
							// so a fully run enumerator holds no inner resources.
							state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					// Covers enumerations stopped early; after a full run the field is already
					// null.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq390_filter : IEnumerable
		{
			/// <summary>
			/// Input whose first item is the parent node searched for ITR4S children; any later
			/// items are ignored.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq390_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq390_filter closure;
				/// <summary>
				/// Enumerator over the ITR4S children, in the order FilterElements yields them.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq390_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					// As in the outer filter, Reset finishes the sequence rather than rewinding
					// it, and the child enumerator stays open until Dispose.
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Takes the first input item and enumerates its child elements named
							// ITR4S in the ITR4S namespace; this happens only on the first
							// MoveNext.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// Accepts a child only if it has at least one Schedule80G child; a
								// child without one is skipped and scanning continues within the
								// same call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Yields the ITR4S node itself, not its Schedule80G child, so
									// the outer filter repeats the Schedule80G lookup.
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Releases the child enumerator once every ITR4S child has been
							// examined.
							state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					// This disposal serves callers that stop early, for example when the outer
					// filter is disposed before reaching its end.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Sequence expression.</para>
		/// 				<para>Builds a sequence of parameters of a call to a constructor.</para>
		/// 			</summary>
		private class seq391_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose Schedule80G subtree supplies the number in the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			#region IEnumerable Members / seq391_seq_
			public seq391_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>Implements IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				// Every enumerator yields the same three items from these fields, but it builds a
				// new attribute and rereads the number on each pass.
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq391_seq_ closure;
				/// <summary>
				/// Starts at 1; each successful MoveNext advances it by one, and after the third
				/// item it becomes 0.
				/// </summary>
				int state = 1;
				public Enumerator(seq391_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					// Jumps straight to the finished state, so after Reset the enumerator yields
					// nothing. Position returns to 0, but Current keeps the last item.
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					// Each call returns at most one item, so a full pass gives three true results
					// followed by false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Passed through unchanged, as the first item.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute with the fixed text n, built on every pass.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows the same path and conversion chain as the other
								// sequences, but reads TotDon100PercentApprReqd under
								// Don100PercentApprReqd. With text 1000, each step gives 1000
								// (decimal, integer, unsigned long, decimal, double) before
								// DoubleToString formats it.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq392_filter : IEnumerable
		{
			/// <summary>
			/// Captured input; only its first item is used, through the inner seq393_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq392_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq392_filter closure;
				/// <summary>
				/// Enumerator over the seq393_filter results; it is null before the first call and
				/// after the end.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq392_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Builds its own seq393_filter, so this chain shares no enumeration
							// state with the seq389/seq390 pair, even over the same input.
							var2_filter = new seq393_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Keeps ITR4S nodes whose first Schedule80G has a
								// Don100PercentApprReqd child, the same test used by
								// seq389_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Releases the inner filter before reporting the end; Dispose then has
							// nothing left to release.
							state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq393_filter : IEnumerable
		{
			/// <summary>
			/// Input whose first item is the parent searched for ITR4S children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq393_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq393_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq393_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Builds the child enumerator on the first call only; a later Reset
							// does not rebuild it.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// Passes on only ITR4S nodes that have a Schedule80G child,
								// leaving the donation-branch test to seq392_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Clears the child enumerator once it is exhausted, so Dispose after a
							// full run has nothing to release.
							state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Sequence expression.</para>
		/// 				<para>Builds a sequence of parameters of a call to a constructor.</para>
		/// 			</summary>
		private class seq394_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node searched for Schedule80G, then Don100PercentApprReqd, then
			/// TotEligibleDon100PercentApprReqd.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			#region IEnumerable Members / seq394_seq_
			public seq394_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>Implements IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so concurrent passes keep separate positions.
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq394_seq_ closure;
				/// <summary>
				/// Counts down the three yields: 1, then 2, then 3, then 0 when done.
				/// </summary>
				int state = 1;
				public Enumerator(seq394_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// First item: the captured attribute node, unchanged.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item: a new attribute named by the captured QName, with
								// text n.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Third item: the text of TotEligibleDon100PercentApprReqd under
								// Don100PercentApprReqd. It is parsed and converted through
								// integer, unsigned long, decimal and double before being
								// formatted, so text 750 comes out as the DoubleToString form of
								// 750.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotEligibleDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
					}
					// Every call after the third item lands here and returns false.
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq395_filter : IEnumerable
		{
			/// <summary>
			/// Captured input; only its first item is used, through the inner seq396_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq395_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq395_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq395_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Creates the inner seq396_filter lazily on the first MoveNext.
							var2_filter = new seq396_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Keeps ITR4S nodes whose first Schedule80G has a
								// Don50PercentApprReqd child; nodes with only the
								// Don100PercentApprReqd branch are skipped.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Releases the inner filter and reports the end; later calls skip the
							// loop because state is 0.
							state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					// Covers enumerations abandoned before the end.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq396_filter : IEnumerable
		{
			/// <summary>
			/// Input whose first item is the parent searched for ITR4S children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq396_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq396_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq396_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Enumerates the ITR4S children of the first input item; the
							// enumerator is built once per pass.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// Accepts a child only if it contains a Schedule80G element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Disposes and clears the child enumerator once it is exhausted.
							state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Sequence expression.</para>
		/// 				<para>Builds a sequence of parameters of a call to a constructor.</para>
		/// 			</summary>
		private class seq397_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node yielded as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node searched for Schedule80G, then Don50PercentApprReqd, then
			/// TotDon50PercentApprReqd.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			#region IEnumerable Members / seq397_seq_
			public seq397_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>Implements IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq397_seq_ closure;
				/// <summary>
				/// Starts at 1 and becomes 0 after the third item.
				/// </summary>
				int state = 1;
				public Enumerator(seq397_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					// Finishes the sequence rather than rewinding it.
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					// Runs the same three-step yield as the other sequence classes.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute with text n, named by the captured QName.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Third item: the text of TotDon50PercentApprReqd under
								// Don50PercentApprReqd under Schedule80G, run through the same
								// decimal, integer, unsigned long, decimal and double chain. Text
								// 300 yields the DoubleToString form of 300.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotDon50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq398_filter : IEnumerable
		{
			/// <summary>
			/// Captured input; only its first item is used, through the inner seq399_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq398_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq398_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq398_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Builds its own seq399_filter; it uses the same Don50PercentApprReqd
							// test as seq395_filter, but the two share no enumeration state.
							var2_filter = new seq399_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext()) { state = 3; break; }
								// Keeps ITR4S nodes whose first Schedule80G has a
								// Don50PercentApprReqd child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Releases the inner enumerator before returning false.
							state = 0; MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Function call: filter.</para>
		/// 				<para>Processes its input list and selects (or drops) those items 
		/// 				where the value of the predicate function is booolean true.</para>
		/// 			</summary>
		private class seq399_filter : IEnumerable
		{
			/// <summary>
			/// Input whose first item is the parent searched for ITR4S children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			#region filter
			public seq399_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IEnumerator, IMFEnumerator
			{
				object current;
				int pos;
				seq399_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq399_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>Implements IEnumerator interface.</summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Takes the first input item and enumerates its ITR4S children on the
							// first call only.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
								// Accepts a child only if it has a Schedule80G child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							// Disposes and clears the child enumerator once every child has been
							// examined.
							state = 0; MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>Implements IDisposable interface.</summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			#endregion
		}
		
		/// <summary><para>Sequence expression.</para>
		/// 				<para>Builds a sequence of parameters of a call to a constructor.</para>
		/// 			</summary>
		private partial class seq400_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node captured for the sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for an attribute built by the sequence.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the sequence reads its values.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			#region IEnumerable Members / seq400_seq_
			public seq400_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>Implements IEnumerable interface.</summary>
			public IEnumerator GetEnumerator()
			{
				// Returns a new enumerator bound to this instance's captured fields.
				return new Enumerator(this);
			}
			private partial class Enumerator : IEnumerator, IMFEnumerator
			{
				/// <summary>
				/// Last item yielded.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				int pos;
				/// <summary>
				/// Owning sequence whose captured fields supply the items.
				/// </summary>
				seq400_seq_ closure;
			}
			#endregion
		}
	}
}
