/*
 * Lazy sequences over an XML node tree, each an IEnumerable whose nested Enumerator is a small
 * state machine driven by MoveNext. The filter classes come in pairs: an inner filter takes the
 * first item of a source sequence, walks its ITR4 children and keeps those that hold a
 * ScheduleCGFor4 child. An outer filter wraps the inner one and keeps only items whose first
 * ScheduleCGFor4 child holds a LongTermCapGain4 child. The seq_ classes yield a fixed three-item
 * row: two nodes given to the constructor, then a text value read a few elements below a context
 * node and passed through numeric conversions.
 */
using System;
using System.Collections;
using Altova;
	
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		#region ____CLASSES____
#region class seq833_filter
		private partial class seq833_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Works as a resumable state machine. State 1 sets up the child enumerator, state
				/// 2 tests one child per pass, state 3 releases the enumerator, and state 0 means
				/// finished. Each call returns true at the next match or false once the children
				/// run out.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that only change state end in break, which leaves the switch but not
					// this loop, so control goes straight on to the next state within the same
					// call.
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// The state moves to 2 before the setup, so the break below lands
								// in the testing case on the next pass of the loop.
								state = 2;
								// Only the first item of the source sequence is used as the
								// parent; any further items in the source are never looked at.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)).GetEnumerator();
								break;
							case 2:
								// When the children run out the code moves to cleanup instead of
								// returning at once, so the inner enumerator is released before
								// false is reported.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A child counts as a match only if it has one or more
								// ScheduleCGFor4 children; a child without any falls to the break
								// and the loop tries the next one.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Current keeps the matched ITR4 node itself, not its
									// ScheduleCGFor4 child.
									current = var2_filter_elements_qname.Current;
									// pos counts yielded items only, so after the first match
									// Position is 1, and skipped children leave it unchanged.
									pos++;
									return true;
								}
								break;
							case 3:
								// State 0 is set first so that any later MoveNext call fails the
								// loop guard and returns false without touching the released
								// enumerator.
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// After the field is cleared, a later Dispose call passes null
								// rather than the enumerator already released here.
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the sequence has ended.
					return false;
				}
				/// <summary>
				/// Can be called before the walk is finished; it releases the child enumerator in
				/// the middle of the walk, the same step case 3 takes at the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
			}// Enumerator

		}
#endregion
#region class seq834_seq_
		/// <summary>
		/// Three-item sequence: the first two stored nodes, then one text value computed from the
		/// third stored node when the enumerator reaches it.
		/// </summary>
		private class seq834_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three nodes; nothing is read from var3_current until the third
			/// MoveNext call.
			/// </summary>
			public seq834_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call makes a new enumerator with its own state and position, so separate
				// walks do not disturb each other while sharing this object's fields.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// The closure reference gives the enumerator access to the three nodes stored on
				/// the sequence object.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq834_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Resets the counters and the state variable only; current keeps whatever value it
				/// last held.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items, one per call, then false. Each case moves the state
				/// on before it returns, so the next call resumes at the following item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Yields the first constructor node without changing it.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second constructor node without changing it.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State 0 is set before the value is computed, so a fourth call
								// returns false at the loop guard whether or not this computation
								// completes.
								state = 0;
								// Takes the first match at each level from var3_current down
								// ScheduleCGFor4, LongTermCapGain4, OtherAssetNoProviso112 to
								// ExemptionOrDednUs54s. The element's text is parsed as a decimal,
								// taken to an integer, passed through an unsigned 64-bit value,
								// back to decimal and double, and then to text. Example: text 1500
								// parses to 1500, stays 1500 through each numeric step and is
								// written back from the double 1500; a negative amount cannot be
								// held by the unsigned step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when MoveNext is called after all three items have been
					// yielded.
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no child enumerator; the three values come
				/// from fields or from one direct computation.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq834_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext call yields the first node.
				/// </summary>
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq835_filter
		/// <summary>
		/// Outer filter: yields the items of seq836_filter over the same source whose first
		/// ScheduleCGFor4 child holds a LongTermCapGain4 child.
		/// </summary>
		private class seq835_filter : System.Collections.IEnumerable
		{
			public seq835_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Holds the source without reading it; it is handed unchanged to the inner
			/// seq836_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq835_filter closure)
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
								// The inner filter is built on the first MoveNext call rather than
								// in the constructor, so nothing is evaluated until enumeration
								// begins.
								var2_filter = new MappingMapToExcel_file_4.seq836_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests only the first ScheduleCGFor4 child of each item. Example:
								// if an item has two ScheduleCGFor4 children and only the second
								// holds LongTermCapGain4, the item is skipped.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// The item passed on is the ITR4 node from the inner filter,
									// so both filter levels yield the same kind of node.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state=0;
								// Releases the inner filter's enumerator, which in turn releases
								// its own child enumerator through its Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter=null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Needed when a caller stops early, because case 3 runs only once the inner filter
				/// is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq835_filter closure;
				/// <summary>
				/// Owned by this enumerator from case 1 until cleanup or Dispose; it is null before
				/// the first MoveNext call and after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq836_filter
		/// <summary>
		/// Inner filter: from the first item of its source it yields the ITR4 children that have at
		/// least one ScheduleCGFor4 child.
		/// </summary>
		private class seq836_filter : System.Collections.IEnumerable
		{
			public seq836_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq836_filter closure)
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
								// Only the first item of the source acts as parent; for the outer
								// filter this means one parent node per walk.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)).GetEnumerator();
								break;
							case 2:
								// Exhaustion leads to case 3, which releases this enumerator
								// before false is returned.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the presence of a ScheduleCGFor4 child is checked here; the
								// LongTermCapGain4 test is left to the outer filter.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos rises only on a match, so Position counts the items
									// returned to the outer filter.
									pos++;
									return true;
								}
								break;
							case 3:
								// Cleanup runs once: with state 0, further calls skip the loop and
								// return false.
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if the walk ends early; called by the outer
				/// filter's cleanup and Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq836_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq837_seq_
		/// <summary>
		/// Same three-item shape as seq834_seq_, with the third value read from a different element
		/// path.
		/// </summary>
		private class seq837_seq_ : System.Collections.IEnumerable
		{
			public seq837_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq837_seq_ closure)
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
								// Yields the first constructor node as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second constructor node as is.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// The sequence is marked finished before the lookup, so it never
								// yields more than three items.
								state = 0;
								// Follows ScheduleCGFor4, LongTermCapGain4 and NRIAssetSec48, the
								// first match at each level, from var3_current. This chain goes
								// through a signed 64-bit value instead of an unsigned one, so a
								// negative amount such as -200 can pass that step and comes out as
								// the text of the double -200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NRIAssetSec48", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; the row is built from fields and one direct lookup.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq837_seq_ closure;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq838_filter
		/// <summary>
		/// Outer filter over seq839_filter with the same LongTermCapGain4 test as seq835_filter.
		/// </summary>
		private class seq838_filter : System.Collections.IEnumerable
		{
			public seq838_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq838_filter closure)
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
								// The inner seq839_filter is built lazily on the first MoveNext
								// call and owned until cleanup.
								var2_filter = new MappingMapToExcel_file_4.seq839_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Items whose first ScheduleCGFor4 child has no LongTermCapGain4
								// child fall to the break and the next inner item is tried.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Yields the inner filter's ITR4 node unchanged.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state=0;
								// Releases the inner enumerator once, at exhaustion; a later
								// Dispose then sees null.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter=null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers the case where a caller abandons the walk before the inner filter is
				/// exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq838_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq839_filter
		/// <summary>
		/// Inner filter with the same ITR4 and ScheduleCGFor4 steps as seq836_filter.
		/// </summary>
		private class seq839_filter : System.Collections.IEnumerable
		{
			public seq839_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq839_filter closure)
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
								// Reads only the first item of the source; the ITR4 children of
								// that node are the candidates.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps children that have at least one ScheduleCGFor4 child.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								// Finishing sets state 0 first, so the enumerator cannot be driven
								// past its end.
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator when the walk stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq839_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq840_seq_
		/// <summary>
		/// Three-item sequence whose third value comes from FullConsideration under
		/// OtherAssetProviso112.
		/// </summary>
		private class seq840_seq_ : System.Collections.IEnumerable
		{
			public seq840_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq840_seq_ closure)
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
								// Yields the first constructor node as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second constructor node as is.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Marked finished before the lookup, so a later call returns
								// false.
								state = 0;
								// Follows ScheduleCGFor4, LongTermCapGain4, OtherAssetProviso112
								// and FullConsideration, the first match at each level, from
								// var3_current. The conversions are the same unsigned chain as in
								// seq834_seq_, so the value must be non-negative to fit the
								// unsigned step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because no enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq840_seq_ closure;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq841_filter
		/// <summary>
		/// Outer filter over seq842_filter with the LongTermCapGain4 test on each item's first
		/// ScheduleCGFor4 child.
		/// </summary>
		private class seq841_filter : System.Collections.IEnumerable
		{
			public seq841_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq841_filter closure)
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
								// The inner filter is created only when enumeration starts, from
								// the same stored source.
								var2_filter = new MappingMapToExcel_file_4.seq842_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Examines only the first ScheduleCGFor4 child of each inner item.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state=0;
								// Releases the inner enumerator and clears the field, so Dispose
								// afterwards passes null.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter=null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq841_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq842_filter
		/// <summary>
		/// Inner filter with the same ITR4 and ScheduleCGFor4 steps as seq836_filter.
		/// </summary>
		private class seq842_filter : System.Collections.IEnumerable
		{
			public seq842_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq842_filter closure)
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
								// Children are taken from the first source item only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									closure.var1_filter_elements_qname
								)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Skips children that have no ScheduleCGFor4 child.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								// Ends the walk and releases the child enumerator.
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if the walk ends before exhaustion.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq842_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq843_seq_
		/// <summary>
		/// Three-item sequence whose third value lies five levels below the context node.
		/// </summary>
		private class seq843_seq_ : System.Collections.IEnumerable
		{
			public seq843_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq843_seq_ closure)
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
								// Yields the first constructor node as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second constructor node as is.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Marked finished first, so this third item is the last one.
								state = 0;
								// Follows ScheduleCGFor4, LongTermCapGain4, OtherAssetProviso112,
								// DeductSec48 and AquisitCostNoIndex, the first match at each
								// level, from var3_current. The text is then run through the
								// unsigned chain: for example 320000 stays 320000 at every numeric
								// step and is written back as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCostNoIndex", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release for this enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq843_seq_ closure;
				private int state = 1;
			}// Enumerator

		}
#endregion
#region class seq844_filter
		/// <summary>
		/// Outer filter over seq845_filter, keeping items whose first ScheduleCGFor4 child holds a
		/// LongTermCapGain4 child.
		/// </summary>
		private class seq844_filter : System.Collections.IEnumerable
		{
			public seq844_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				public Enumerator(MappingMapToExcel_file_4.seq844_filter closure)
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
								// The inner seq845_filter is built from the same stored source on
								// the first MoveNext call.
								var2_filter = new MappingMapToExcel_file_4.seq845_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// An item passes only if its first ScheduleCGFor4 child has a
								// LongTermCapGain4 child.
								if (Altova.Functions.Core.Exists(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Yields the inner filter's item unchanged and counts it in
									// pos.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state=0;
								// Releases the inner enumerator once it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter=null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq844_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}// Enumerator

		}
#endregion
		#endregion
	}	
}
