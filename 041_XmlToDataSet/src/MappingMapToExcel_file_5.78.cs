/*
 * Lazy enumerators over an input XML tree. The filter classes scan the ITR5 children (ITR5
 * namespace) of the first node in their input sequence and yield only those whose ScheduleCYLA
 * child (Corpmaster namespace) holds a required sub-path. The seq_ classes each yield three items
 * built from one node passed to them. Filters stack: seq837, seq840 and seq844 apply the base
 * ScheduleCYLA test; seq836 and seq839 narrow seq837 and seq840; seq842 narrows seq843, which
 * narrows seq844. Each enumerator keeps its progress in a state number, so every MoveNext call
 * resumes where the last one stopped.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using Altova;

using Altova.Mapforce;

// declare a namespace for the mapping
namespace XmlToDataSet
{
	// declare the mapping class
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq834_filter : System.Collections.IEnumerable
		{
			// declare spex filter
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Resumes the scan on each call. State 1 falls out of the switch into setup, state
				/// 2 jumps back into the candidate loop at L0, state 3 jumps to cleanup at L1, and
				/// state 0 skips the body, so every call after the end returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every path through the body returns, so this loop never runs a second pass;
					// it only keeps finished enumerators (state 0) from re-entering the body.
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						// Set before building the source so that, if a later call resumes, it goes
						// straight into the loop instead of rebuilding the candidates.
						state = 2;
						// Only the first node of the closure's input sequence is searched, and its
						// ITR5 children become the candidates; the source is built once per
						// enumerator and then advanced step by step.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							// Recorded before each advance so the next MoveNext call continues
							// from the candidate after the one just returned.
							state = 2;
							// When the candidates run out, state 3 sends this and any later resume
							// to cleanup.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A candidate passes if it has at least one ScheduleCYLA child;
							// failing candidates are skipped within the same call. Example: with
							// three ITR5 children where only the second has ScheduleCYLA, the
							// first call skips the first and returns the second, and the next call
							// skips the third and returns false.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) ) break;
							state  = 2;
						}
						// The matching candidate itself is yielded, unchanged; Position becomes 1
						// after the first match, 2 after the second, and so on.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Cleanup runs once, at the end of the candidates: state 0 makes every
						// later call return false without touching the released source.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the candidate source; after a full run it
				/// has already been released and the field is null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items, in fixed order, for the node held in var3_current; the
		/// values are computed lazily as each item is reached.
		/// </summary>
		private class seq835_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Returned as the first item exactly as passed in.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCYLA/HP/IncCYLA/OthSrcLossNoRaceHorseSetoff descendant supplies
			/// the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq835_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			// declare spex seq
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Setting state to 0 marks the enumerator finished, so MoveNext after Reset
				/// returns false; a fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items returned so far: 1, 2 or 3 after the corresponding MoveNext call.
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
				/// <summary>
				/// Each case stores the next state before returning, so calls one to three return
				/// true with the three items and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							state = 2; //return current
							current = closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3; //return current
							// A new attribute with the name held in var2_create_qname and the text
							// value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0; //return current
							// Follows ScheduleCYLA, HP, IncCYLA and OthSrcLossNoRaceHorseSetoff,
							// taking only the first match at each level, then turns its text into
							// a decimal, an integer, an unsigned long, back to decimal, a double
							// and finally a string. A fractional part is lost in the integer step,
							// so text such as 1234.00 leaves as the whole number 1234 formatted as
							// text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only once the state is 0, that is after the third item or after
					// Reset.
					return false;
				}
				/// <summary>
				/// The items are built on demand and no inner enumerator is held, so there is
				/// nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				object current;
				int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext returns the first item.
				/// </summary>
				private int state = 1;
				public Enumerator(seq835_seq_ closure)
				{
					this.closure = closure;
				}
				private seq835_seq_ closure;
			}
		}
		/// <summary>
		/// Narrows the output of seq837 over the same input to the candidates whose first
		/// ScheduleCYLA child has an HP child.
		/// </summary>
		private class seq836_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// The input sequence, passed unchanged to the inner seq837 filter; only its first node
			/// matters.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq836_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Like the other Reset methods, leaves the enumerator finished rather than
				/// rewound.
				/// </summary>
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
				/// Uses the same resumable state scheme as the other filters: 1 starts, 2 resumes
				/// the loop, 3 cleans up, 0 is finished.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The inner filter already requires a ScheduleCYLA child, so the result is
						// the subset of its output, in the same order, that also passes the HP
						// test below.
						var2_filter = new seq837_filter(closure.var1_filter_elements_qname ).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCYLA child of the candidate is examined; an
							// HP element under a later ScheduleCYLA sibling does not count.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) ) break;
							state  = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Releases the inner filter's enumerator once it is exhausted; the inner
						// enumerator in turn releases its own source at its end.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					
					return false;
				}
				/// <summary>
				/// Releasing the inner filter early also stops the chain below it, as far as that
				/// enumerator's Dispose does.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				object current;
				int pos;
				private int state = 1;
				/// <summary>
				/// Enumerator of the inner seq837 filter; null before setup and after cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq836_filter closure)
				{
					this.closure = closure;
				}
				private seq836_filter closure;
			}
		}
		/// <summary>
		/// Base filter for seq836: ITR5 children of the first input node that have a ScheduleCYLA
		/// child.
		/// </summary>
		private class seq837_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq837_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// Same resumable scan as the other base filters; a node without ITR5 children
				/// yields nothing and ends on the first call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Only the first item of the input sequence is consulted; any further
						// input nodes are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test is on existence only; the ScheduleCYLA element is not
							// passed on, the whole ITR5 node is.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) ) break;
							state  = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				object current;
				int pos;
				private int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq837_filter closure)
				{
					this.closure = closure;
				}
				private seq837_filter closure;
			}
		}
		/// <summary>
		/// Same three-item pattern as seq835, differing only in the element read for the third
		/// item.
		/// </summary>
		private class seq838_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCYLA/HP/IncCYLA/IncOfCurYrAfterSetOff descendant supplies the
			/// third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq838_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			// declare spex seq
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// Calls one to three yield the given node, the attribute and the converted value;
				/// later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							state = 2; //return current
							current = closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3; //return current
							// The attribute value is the fixed text "n", whatever the node holds.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0; //return current
							// Reads IncOfCurYrAfterSetOff under ScheduleCYLA/HP/IncCYLA, first
							// match at each level, and converts it through the same decimal,
							// integer, unsigned long, decimal, double and string chain, so any
							// fraction is dropped before formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				object current;
				int pos;
				private int state = 1;
				public Enumerator(seq838_seq_ closure)
				{
					this.closure = closure;
				}
				private seq838_seq_ closure;
			}
		}
		/// <summary>
		/// Narrows the output of seq840 to candidates whose first ScheduleCYLA child has a
		/// BusProfExclSpecProf child.
		/// </summary>
		private class seq839_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq839_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// Resumes the scan by state; once the inner filter is exhausted every later call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Inner base filter over the same input; its candidates already carry a
						// ScheduleCYLA child.
						var2_filter = new seq840_filter(closure.var1_filter_elements_qname ).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A candidate passes only if BusProfExclSpecProf sits under its first
							// ScheduleCYLA child; otherwise the loop fetches the next one from the
							// inner filter.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) ) break;
							state  = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Disposes the inner filter once, at its end, and clears the field so
						// Dispose has no enumerator left to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				object current;
				int pos;
				private int state = 1;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq839_filter closure)
				{
					this.closure = closure;
				}
				private seq839_filter closure;
			}
		}
		/// <summary>
		/// Base filter for seq839: ITR5 children of the first input node that have a ScheduleCYLA
		/// child.
		/// </summary>
		private class seq840_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq840_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The candidate source is built on the first MoveNext call, not at
						// construction, so an unused enumerator never touches the input.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Candidates lacking a ScheduleCYLA child are skipped without being
							// returned.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) ) break;
							state  = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				object current;
				int pos;
				private int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq840_filter closure)
				{
					this.closure = closure;
				}
				private seq840_filter closure;
			}
		}
		/// <summary>
		/// Same three-item pattern as seq835, with the third value taken from the
		/// BusProfExclSpecProf branch instead of HP.
		/// </summary>
		private class seq841_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCYLA/BusProfExclSpecProf/IncCYLA/IncOfCurYrUnderThatHead
			/// descendant supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq841_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			// declare spex seq
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// The three items come out in fixed order, and state 0 after the third makes the
				/// fourth call return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							state = 2; //return current
							current = closure.var1_create_attribute_qname; 
							pos++;
							return true;
						case 2:
							state = 3; //return current
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0; //return current
							// Reads IncOfCurYrUnderThatHead under
							// ScheduleCYLA/BusProfExclSpecProf/IncCYLA, first match at each level,
							// then parses it as a decimal and converts it through integer,
							// unsigned long, decimal and double to text, dropping any fractional
							// part on the way.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				object current;
				int pos;
				private int state = 1;
				public Enumerator(seq841_seq_ closure)
				{
					this.closure = closure;
				}
				private seq841_seq_ closure;
			}
		}
		/// <summary>
		/// Outermost of a three-level chain: seq844 finds ITR5 nodes with ScheduleCYLA, seq843
		/// keeps those with BusProfExclSpecProf, and this filter keeps those with HPlossCurYrSetoff
		/// beneath it.
		/// </summary>
		private class seq842_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq842_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// Same state scheme; each call advances the chain only as far as the next
				/// candidate that passes all three tests.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The inner seq843 enumerator is created once and owned here until cleanup
						// or Dispose.
						var2_filter = new seq843_filter(closure.var1_filter_elements_qname ).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Follows ScheduleCYLA, BusProfExclSpecProf and IncCYLA through their
							// first matches and passes the candidate if an HPlossCurYrSetoff
							// element exists there; the BusProfExclSpecProf part repeats the check
							// already made by seq843.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) ) ) break;
							state  = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// End of the chain: releasing seq843's enumerator here happens only after
						// it has reported no more items.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				object current;
				int pos;
				private int state = 1;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq842_filter closure)
				{
					this.closure = closure;
				}
				private seq842_filter closure;
			}
		}
		/// <summary>
		/// Middle filter of the chain: keeps seq844's candidates whose first ScheduleCYLA child has
		/// a BusProfExclSpecProf child.
		/// </summary>
		private class seq843_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq843_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// Resumes by state like the others; a candidate rejected here is never seen by
				/// seq842.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The inner filter receives the same input sequence, so all three levels
						// read the same first node.
						var2_filter = new seq844_filter(closure.var1_filter_elements_qname ).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Example: if seq844 yields two ITR5 nodes and only the second has
							// BusProfExclSpecProf under ScheduleCYLA, the first call here skips
							// the first and returns the second.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) ) break;
							state  = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				object current;
				int pos;
				private int state = 1;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq843_filter closure)
				{
					this.closure = closure;
				}
				private seq843_filter closure;
			}
		}
		/// <summary>
		/// Innermost filter of the chain: ITR5 children of the first input node that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq844_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq844_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			// declare spex filter
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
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
				/// Same resumable scan as the other base filters.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// initial state, enter loop
						case 1:
							break;
						// return item
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Takes the first item of the input sequence as a node and lists its ITR5
						// children as candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Existence test only; the candidate is passed upward whole.
							if( Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) ) break;
							state  = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// The candidate source is released exactly at its end; state 0 keeps later
						// calls from using it.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				object current;
				int pos;
				private int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq844_filter closure)
				{
					this.closure = closure;
				}
				private seq844_filter closure;
			}
		}
		private partial class seq845_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator over the three stored inputs, so separate walks
			/// do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Returned as the first item exactly as passed in.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that the third item is derived from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq845_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			// declare spex seq
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Setting state to 0 ends the enumeration instead of rewinding it; later MoveNext
				/// calls find the finished state.
				/// </summary>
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
				/// The item last produced, returned by Current.
				/// </summary>
				object current;
				int pos;
				/// <summary>
				/// State 1 marks a fresh enumerator whose first item has not been produced yet.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the outer instance so the enumerator reads the stored inputs lazily as
				/// items are produced.
				/// </summary>
				public Enumerator(seq845_seq_ closure)
				{
					this.closure = closure;
				}
				private seq845_seq_ closure;
			}
		}
	}
}
