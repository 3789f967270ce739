/*
 * Builds lazily evaluated node sequences over an XML tree with the Altova Mapforce runtime,
 * following the path ScheduleBFLA, OthSrcRaceHorse, IncBFLA down to one of four leaf elements. The
 * inner filters (seq1251, seq1254, seq1257, seq1259) pick the ITR4 children of the first input
 * node whose first ScheduleBFLA holds an OthSrcRaceHorse. The outer filters (seq1250, seq1253,
 * seq1256) wrap an inner filter and keep only the nodes where a given leaf also exists. The seq_
 * classes then yield two caller-supplied attribute nodes followed by that leaf's value as
 * whole-number text. Every enumerator is a resumable state machine: 1 starts, 2 scans, 3 cleans up
 * and 0 is finished, and it reads its inputs through a back-reference to the object that created
 * it.
 */
using System.Collections;
using Altova.Functions;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet 
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		
		private partial class seq1250_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumable filter step: each call either returns true with the next matching node
				/// in current, or returns false once the inner sequence is exhausted. The while
				/// loop only runs the switch while state is non-zero, so calls made after
				/// completion fall through to the final return false without touching the disposed
				/// inner enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The inner enumerator is created lazily on the first call rather than
							// in the constructor, so no tree walking happens until the caller
							// actually iterates.
							case 1: // recurse input
								state = 2;
								// The inner filter's enumerator yields ITR4 nodes that already
								// have ScheduleBFLA/OthSrcRaceHorse; this level adds the deeper
								// IncBFLA/BFlossPrevYrUndSameHeadSetoff test on top.
								var2_filter = (new  seq1251_filter( closure.var1_filter_elements_qname )).GetEnumerator();
								goto case 2;
							
							// After a match the method returns with state still 2, so the next
							// call jumps straight back into this loop and resumes the scan at the
							// inner enumerator's following item instead of restarting.
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									// When the inner sequence runs dry, control moves to cleanup,
									// so the inner enumerator is released as soon as the last
									// match has been passed rather than waiting for Dispose.
									if (! var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Each step takes only the First child of that name, so a node
									// counts as a match only when the leaf sits under the first
									// ScheduleBFLA, its first OthSrcRaceHorse and that element's
									// first IncBFLA; a leaf under a second sibling is ignored.
									// Exists is true for any found element, empty content
									// included.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
									{
										break;
									}
									
									state = 2;
								}
								
								// The matching inner node itself is passed through unchanged; the
								// leaf is only tested here, and its value is read later by
								// seq1252_seq_.
								current = var2_filter.Current;
								pos++;
								return true;
							// Setting state to 0 before returning makes this the terminal state,
							// so later calls return false at once.
							case 3: // exit loop and clean up
								state = 0;
								// The field is nulled after disposal so that a later Dispose call
								// receives null rather than the already-disposed enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Dispose can be called mid-iteration, for example when a consumer stops early,
				/// and it releases the inner enumerator that cleanup would otherwise have released.
				/// It leaves state untouched.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter: yields the ITR4 elements under the first node of the given sequence that
		/// hold an OthSrcRaceHorse under their first ScheduleBFLA. seq1250_filter consumes it.
		/// </summary>
		private class seq1251_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The sequence is stored, not enumerated, so it is read only when MoveNext first runs,
			/// and each new enumerator reads it again.
			/// </summary>
			public seq1251_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting in state 1, so several independent
			/// iterations over the same filter are possible.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The closure reference is the only link to the input sequence; the enumerator
				/// reads closure.var1_filter_elements_qname when it starts.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq1251_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset puts the enumerator in state 0, which MoveNext treats as finished, so
				/// after Reset no further items are produced; calling GetEnumerator again gives a
				/// new pass. The inner enumerator is left as it is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items returned so far: 0 before the first successful MoveNext, then 1,
				/// 2 and so on, since every success increments pos once.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				
				/// <summary>
				/// Holds the last node that MoveNext returned true for; before the first success it
				/// is null.
				/// </summary>
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Same resumable scan as seq1250's MoveNext, but its source is the children of a
				/// fixed node and its test is one level shallower.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // setup initial enumerator
								state = 2;
								// Only the first item of the input sequence is used as the root,
								// so any further items in that sequence are never searched. The
								// enumerator goes over every ITR4 child of that root, not just the
								// first one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									// An empty source, meaning no ITR4 children, goes straight to
									// cleanup, so the first MoveNext returns false.
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// The test checks OthSrcRaceHorse under the first ScheduleBFLA
									// only. For example, an ITR4 whose second ScheduleBFLA holds
									// OthSrcRaceHorse while its first does not is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
								
								// The ITR4 node itself becomes the output; the nested elements are
								// checked but not returned.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							// Terminal cleanup, which releases the ITR4 child enumerator once all
							// children have been tested.
							case 3: // exit loop and clean up
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a consumer that stops early release the child enumerator; state is not
				/// changed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				/// <summary>
				/// Back-reference to the owning filter, used only to read its input sequence.
				/// </summary>
				private MappingMapToExcel_file_4.seq1251_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext runs setup; 2 means scanning, 3 means
				/// cleanup and 0 means finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Fixed three-item sequence: the two given attribute nodes, then the
		/// BFlossPrevYrUndSameHeadSetoff value under var3_current as text. The enumerator has no
		/// loop, and each MoveNext emits exactly one item.
		/// </summary>
		private class seq1252_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are stored as given and passed through unchanged;
			/// var3_current is the node whose subtree supplies the third item's value.
			/// </summary>
			public seq1252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1252_seq_ closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// State steps 1, 2, 3 and then 0, giving exactly three true results and then false
				/// on every later call. Position therefore ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First output is the first attribute node as passed in, with no copy
							// or conversion.
							case 1: // output step 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second output is the second attribute node, also passed through as
							// given.
							case 2: // output step 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Setting state to 0 before emitting the third item makes this the
							// last true result; the following call falls through to return false.
							case 3: // output step 3
								state = 0;
								// Walks the first element of each name from var3_current down to
								// BFlossPrevYrUndSameHeadSetoff, then converts its text: string,
								// decimal, integer, unsigned long, decimal, double and back to
								// string. Because the integer step comes early, the text produced
								// is a whole number. For example, text 2500 parses as decimal
								// 2500, passes through the integer and unsigned-long steps as 2500
								// and is written out as the double 2500. The value is computed
								// only when this step runs, not when the sequence is built.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only the closure
				/// reference and the values it has already emitted.
				/// </summary>
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_4.seq1252_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			/// <summary>
			/// First node emitted, returned exactly as passed to the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root for the third item's element path; it is read only in output step 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Outer filter for BFUnabsorbedDeprSetoff: it keeps the ITR4 nodes from seq1254_filter
		/// that also hold that leaf under the first ScheduleBFLA/OthSrcRaceHorse/IncBFLA chain. Its
		/// control flow is the same as seq1250_filter's.
		/// </summary>
		private class seq1253_filter : System.Collections.IEnumerable
		{
			public seq1253_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1253_filter closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // recurse input
								state = 2;
								// The input sequence is handed to a new seq1254_filter on the
								// first MoveNext, so the shallower OthSrcRaceHorse test always
								// runs before the deeper test below.
								var2_filter = (new  seq1254_filter( closure.var1_filter_elements_qname )).GetEnumerator();
								goto case 2;
							
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Only the leaf name differs from seq1250's test; the
									// first-child rule at each level holds here too.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
									{
										break;
									}
									
									state = 2;
								}
								
								// Passes the ITR4 node through; the leaf value itself is produced
								// by seq1255_seq_.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3: // exit loop and clean up
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the seq1254 enumerator if iteration stops before cleanup runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private MappingMapToExcel_file_4.seq1253_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Inner filter paired with seq1253_filter, with the same logic as seq1251_filter: ITR4
		/// children of the first input node whose first ScheduleBFLA holds an OthSrcRaceHorse.
		/// </summary>
		private class seq1254_filter : System.Collections.IEnumerable
		{
			public seq1254_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1254_filter closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // setup initial enumerator
								state = 2;
								// Again only the first item of the input sequence serves as the
								// root, and each ITR4 child of it is examined in order.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Same two-level existence test as seq1251; a missing
									// ScheduleBFLA makes First yield nothing, so Exists is false
									// and the node is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3: // exit loop and clean up
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private MappingMapToExcel_file_4.seq1254_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Three-item sequence like seq1252_seq_, but the third item is taken from
		/// BFUnabsorbedDeprSetoff.
		/// </summary>
		private class seq1255_seq_ : System.Collections.IEnumerable
		{
			public seq1255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1255_seq_ closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // output step 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // output step 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // output step 3
								state = 0;
								// Same path and conversion chain as seq1252's step 3 with a
								// different leaf. For example, text 0 parses to decimal 0, stays 0
								// through the integer steps and is written out as the double 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_4.seq1255_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Outer filter for BFAllUs35Cl4Setoff, wrapping seq1257_filter; it has the same state
		/// machine and first-child rules as seq1250_filter.
		/// </summary>
		private class seq1256_filter : System.Collections.IEnumerable
		{
			public seq1256_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1256_filter closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // recurse input
								state = 2;
								// Created on demand, so the chain from input node to ITR4 children
								// is built only when this filter is first advanced.
								var2_filter = (new  seq1257_filter( closure.var1_filter_elements_qname )).GetEnumerator();
								goto case 2;
							
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Keeps the inner node only when BFAllUs35Cl4Setoff sits under
									// the first IncBFLA of the first OthSrcRaceHorse of the first
									// ScheduleBFLA.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
									{
										break;
									}
									
									state = 2;
								}
								
								// The returned node is the unchanged ITR4 element from the inner
								// filter; nothing is copied.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3: // exit loop and clean up
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private MappingMapToExcel_file_4.seq1256_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Inner filter paired with seq1256_filter, identical in logic to seq1251_filter and
		/// seq1254_filter.
		/// </summary>
		private class seq1257_filter : System.Collections.IEnumerable
		{
			public seq1257_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1257_filter closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // setup initial enumerator
								state = 2;
								// Only the first node of the input sequence is searched for ITR4
								// children; an empty input leaves nothing to enumerate, so the
								// scan ends without a match.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Same shallow existence test as the other inner filters.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3: // exit loop and clean up
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private MappingMapToExcel_file_4.seq1257_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Three-item sequence like seq1252_seq_, with the third item taken from BFAllUs35Cl4Setoff
		/// under var3_current.
		/// </summary>
		private class seq1258_seq_ : System.Collections.IEnumerable
		{
			public seq1258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1258_seq_ closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // output step 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // output step 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // output step 3
								state = 0;
								// Same conversion chain as the other seq_ classes; the leaf is
								// found by taking the first element of each name in turn from
								// var3_current.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private MappingMapToExcel_file_4.seq1258_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Inner filter with the same ITR4/ScheduleBFLA/OthSrcRaceHorse test as the other inner
		/// filters, paired here with the IncOfCurYrAfterSetOffBFLosses leaf.
		/// </summary>
		private class seq1259_filter : System.Collections.IEnumerable
		{
			public seq1259_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1259_filter closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // setup initial enumerator
								state = 2;
								// Builds the enumerator over ITR4 children of the first input node
								// on the first MoveNext only; later calls reuse it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2: // in the loop: check the condition
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									
									// Matches when OthSrcRaceHorse exists under the first
									// ScheduleBFLA of the current ITR4 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
									{
										break;
									}
									
									state = 2;
								}
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3: // exit loop and clean up
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private MappingMapToExcel_file_4.seq1259_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		private partial class seq1260_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Three-item sequence: the two given attribute nodes, then
			/// IncOfCurYrAfterSetOffBFLosses under var3_current as whole-number text.
			/// </summary>
			public seq1260_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1260_seq_ closure)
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
						return this.pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Emits the three items in order, one per call, and then returns false from state
				/// 0 on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // output step 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // output step 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // output step 3
								state = 0;
								// Reads IncOfCurYrAfterSetOffBFLosses through the first
								// ScheduleBFLA/OthSrcRaceHorse/IncBFLA chain from var3_current and
								// converts it through decimal, integer and unsigned long before it
								// is written out as a double string. For example, text 120 comes
								// out as the double 120 in text form.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				private MappingMapToExcel_file_4.seq1260_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;
			}
			
			/// <summary>
			/// Emitted first, as given, followed by var2_create_attribute_qname; var3_current is
			/// used only to find the third item's source element.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
