/*
 * Builds lazy sequences that pick nodes out of input XML through chained element tests, and short
 * three-item sequences that turn one nested element into a numeric string. The ITR5-level filters
 * (seq1026, seq1030) read the first input node and yield its ITR5 children that have a
 * ScheduleBFLA child. Wrapping filters narrow those further: seq1025, seq1029 and seq1033 need an
 * HP element, and seq1028 and seq1032 need a particular element under IncBFLA. Each enumerator is
 * a resumable state machine whose state field records where the next MoveNext call continues, with
 * 0 meaning finished. Dispose releases any inner enumerator still held.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	/// <summary>
	/// Execution of Mapping
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq1024_join : IEnumerable
		{
			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Releases each of the filter enumerators this join holds, in field order, and
				/// clears every field after its release so the enumerator keeps no reference to the
				/// inner sequences.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					MFEnumerator.Dispose( var6_filter );
					var6_filter = null;
					MFEnumerator.Dispose( var8_filter );
					var8_filter = null;
					MFEnumerator.Dispose( var10_filter );
					var10_filter = null;
					MFEnumerator.Dispose( var12_filter );
					var12_filter = null;
					MFEnumerator.Dispose( var14_filter );
					var14_filter = null;
					MFEnumerator.Dispose( var16_filter );
					var16_filter = null;
					MFEnumerator.Dispose( var18_filter );
					var18_filter = null;
					MFEnumerator.Dispose( var20_filter );
					var20_filter = null;
					MFEnumerator.Dispose( var22_filter );
					var22_filter = null;
					MFEnumerator.Dispose( var24_filter );
					var24_filter = null;
					MFEnumerator.Dispose( var26_filter );
					var26_filter = null;
					MFEnumerator.Dispose( var28_filter );
					var28_filter = null;
					MFEnumerator.Dispose( var30_filter );
					var30_filter = null;
					MFEnumerator.Dispose( var32_filter );
					var32_filter = null;
					MFEnumerator.Dispose( var34_filter );
					var34_filter = null;
					MFEnumerator.Dispose( var36_filter );
					var36_filter = null;
					MFEnumerator.Dispose( var38_filter );
					var38_filter = null;
					MFEnumerator.Dispose( var40_filter );
					var40_filter = null;
					MFEnumerator.Dispose( var42_filter );
					var42_filter = null;
					MFEnumerator.Dispose( var44_filter );
					var44_filter = null;
					MFEnumerator.Dispose( var46_filter );
					var46_filter = null;
					MFEnumerator.Dispose( var48_filter );
					var48_filter = null;
					MFEnumerator.Dispose( var50_filter );
					var50_filter = null;
					MFEnumerator.Dispose( var52_filter );
					var52_filter = null;
					MFEnumerator.Dispose( var54_filter );
					var54_filter = null;
					MFEnumerator.Dispose( var56_filter );
					var56_filter = null;
					MFEnumerator.Dispose( var58_filter );
					var58_filter = null;
					MFEnumerator.Dispose( var60_filter );
					var60_filter = null;
					MFEnumerator.Dispose( var62_filter );
					var62_filter = null;
					MFEnumerator.Dispose( var64_filter );
					var64_filter = null;
					MFEnumerator.Dispose( var66_filter );
					var66_filter = null;
					MFEnumerator.Dispose( var68_filter );
					var68_filter = null;
					MFEnumerator.Dispose( var70_filter );
					var70_filter = null;
					MFEnumerator.Dispose( var72_filter );
					var72_filter = null;
					MFEnumerator.Dispose( var74_filter );
					var74_filter = null;
					MFEnumerator.Dispose( var76_filter );
					var76_filter = null;
					MFEnumerator.Dispose( var78_filter );
					var78_filter = null;
					MFEnumerator.Dispose( var80_filter );
					var80_filter = null;
					MFEnumerator.Dispose( var82_filter );
					var82_filter = null;
					MFEnumerator.Dispose( var84_filter );
					var84_filter = null;
				}
			}
		}
		/// <summary>
		/// Sequence of ITR5 elements, taken from seq1026_filter over the same input, whose first
		/// ScheduleBFLA child has at least one HP child.
		/// </summary>
		class seq1025_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed unchanged to seq1026_filter; only its first item is used
			/// there.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1025_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator, so every enumeration runs the whole filter chain
			/// again from the stored input and enumerators share no state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 means not started, 2 means an inner enumerator is open and the scan resumes
			/// at L0, 3 means the inner enumerator is exhausted and cleanup at L1 is due, and 0
			/// means finished.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator.
				/// </summary>
				int state = 1;

				public Enumerator(seq1025_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far; it rises by one for each MoveNext that returns
				/// true.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The outer while and switch act as a jump table: the state picks whether to
				/// start, to resume the inner scan, or to clean up, and a return inside the body
				/// keeps the state for the next call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Leaves the switch and falls into the setup code below, which runs
							// only on the first call.
							case 1:
								break;
							// Jumps back into the inner loop so the next candidate after the last
							// yielded one is tested.
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}

					// State is set to 2 before the inner enumerator exists so that any resumption
					// lands in the scan loop rather than redoing setup.
					state = 2;
					// The inner sequence already holds only ITR5 elements with a ScheduleBFLA
					// child, so this loop adds only the HP test.
					var2_filter = new seq1026_filter( closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						// An exhausted inner sequence moves the machine to state 3 and jumps to
						// the cleanup that ends the enumeration.
						if (!var2_filter.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// Only the first ScheduleBFLA child is examined: with two such children
						// where only the second holds HP, the candidate is skipped.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter.Current )) ) ) ))) ))
						{
							break;
						}
						state = 2;
					}

					// State stays 2, so the next MoveNext resumes the loop at L0 and advances the
					// same inner enumerator.
					current = var2_filter.Current;
					pos++;
					return true;
					// Finishing sets state 0 first, so later calls skip the switch and return
					// false, then the inner enumerator is released.
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
					}
					// Reached only when MoveNext is entered with state already 0.
					return false;
				}

				/// <summary>
				/// Can run before the sequence ends; it drops the inner enumerator whether or not
				/// the scan finished.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				private object current;
				private int pos;
				private seq1025_filter closure;

				IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Sequence of the ITR5 children of the first input node that contain at least one
		/// ScheduleBFLA element.
		/// </summary>
		class seq1026_filter : IEnumerable
		{
			/// <summary>
			/// Any items after the first one in this sequence are never read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1026_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Follows the same four-state scheme as the enumerator of seq1025_filter, with the
			/// inner enumerator running over ITR5 children instead of another filter.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1026_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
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
							default:
								continue;
						}

					state = 2;
					// Takes the first input item as a node and enumerates its ITR5 children, so a
					// second input document would contribute nothing.
					var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)( Functions.Core.First( closure.var1_filter_elements_qname ) ))).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						// Running out of ITR5 children ends the sequence through the cleanup at
						// L1.
						if (!var2_filter_elements_qname.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// Keeps a child only if it has a ScheduleBFLA element; children without
						// one are passed over without being yielded.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter_elements_qname.Current )) ) ))
						{
							break;
						}
						state = 2;
					}

					// Yields the ITR5 element itself, not its ScheduleBFLA child, so wrapping
					// filters start their paths from ITR5.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					return false;
					}
					return false;
				}

				/// <summary>
				/// Frees the child enumerator if enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private seq1026_filter closure;

				IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Fixed sequence of exactly three items built from its constructor arguments: a given
		/// node, a new attribute, and a numeric string read from a nested element.
		/// </summary>
		class seq1027_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Stores the arguments without evaluating anything; the nested path is read only when
			/// the third item is requested.
			/// </summary>
			public seq1027_seq_(IMFNode var1_create_attribute_qname,QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Unlike the filter enumerators this one owns no inner enumerator, and its states step
			/// 1, 2, 3 and then 0.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1027_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Each case sets the next state before returning, so three calls yield the
					// three items in order and a fourth returns false.
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the node passed to the constructor, yielded as
								// is.
								current =  closure.var1_create_attribute_qname ;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a fresh attribute named by the stored QName
								// with the value "n".
								current =  Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( "n" ) ) ;
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first element at each level along ScheduleBFLA, HP,
								// IncBFLA, IncOfCurYrUndHeadFromCYLA, parses its text as a decimal
								// and sends it through integer and unsigned long conversions
								// before making a double string; text "1500" stays 1500 at each
								// step, and no fractional part can survive the integer step.
								current =  CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current ) ) )) ) ) )) ) ) )) ) ) )) ) ) ) ) ) ) ) ;
								pos++;
								return true;
						}
					// Reached once state is 0, after the third item.
					return false;
					}

				/// <summary>
				/// Nothing to release, since this enumerator opens no inner sequence.
				/// </summary>
				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq1027_seq_ closure;
			}
		}
		/// <summary>
		/// Sequence of ITR5 elements from seq1029_filter whose first ScheduleBFLA, HP and IncBFLA
		/// chain has a BFlossPrevYrUndSameHeadSetoff child.
		/// </summary>
		class seq1028_filter : IEnumerable
		{
			/// <summary>
			/// Input passed through seq1029_filter and then to seq1030_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1028_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Uses the same four-state scheme as the enumerator of seq1025_filter.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1028_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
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
							default:
								continue;
						}

					state = 2;
					// The inner sequence has already passed the ScheduleBFLA and HP tests, so this
					// filter adds the test one level deeper.
					var2_filter = new seq1029_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// Tests the same element path that seq1031_seq_ reads its value from,
						// taking the first element at every level.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter.Current )) ) ) )) ) ) )) ) ) ))) ))
						{
							break;
						}
						state = 2;
					}

					// State stays 2 so the next call continues with the candidate after this one.
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the seq1029_filter enumerator, which in turn holds a seq1030_filter
				/// enumerator once its own MoveNext has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				private object current;
				private int pos;
				private seq1028_filter closure;

				IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Same HP test as seq1025_filter, but fed by seq1030_filter, so it is a separate chain
		/// with its own enumerators.
		/// </summary>
		class seq1029_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1029_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States 1, 2, 3 and 0 mean start, resume scan, clean up and finished, as in the other
			/// filters.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1029_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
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
							default:
								continue;
						}

					state = 2;
					// Creates the inner enumerator once, on the first MoveNext.
					var2_filter = new seq1030_filter( closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// The candidate passes when its first ScheduleBFLA child holds at least
						// one HP element.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter.Current )) ) ) ))) ))
						{
							break;
						}
						state = 2;
					}

					// Yields the ITR5 element, which wrapping filters test further.
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the seq1030_filter enumerator if one is open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				private object current;
				private int pos;
				private seq1029_filter closure;

				IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Same ITR5 and ScheduleBFLA selection as seq1026_filter, used by the seq1029_filter
		/// chain.
		/// </summary>
		class seq1030_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1030_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Follows the four-state scheme shared by the filter enumerators.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1030_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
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
							default:
								continue;
						}

					state = 2;
					// Only the first input item is read, and its ITR5 children in the ITR5
					// namespace are enumerated lazily.
					var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)( Functions.Core.First( closure.var1_filter_elements_qname ) ))).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// A child is kept only if at least one ScheduleBFLA element exists under
						// it.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter_elements_qname.Current )) ) ))
						{
							break;
						}
						state = 2;
					}

					// Yields the ITR5 child itself.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					return false;
					}
					return false;
				}

				/// <summary>
				/// Frees the child enumerator when enumeration is stopped early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private seq1030_filter closure;

				IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Three-item sequence like seq1027_seq_, except that its numeric item comes from
		/// BFlossPrevYrUndSameHeadSetoff.
		/// </summary>
		class seq1031_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1031_seq_(IMFNode var1_create_attribute_qname,QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States step 1, 2, 3, 0, one item per call.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1031_seq_ closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the constructor's node, unchanged.
								current =  closure.var1_create_attribute_qname ;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute with the stored QName and value
								// "n".
								current =  Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( "n" ) ) ;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first element at each level along ScheduleBFLA, HP,
								// IncBFLA, BFlossPrevYrUndSameHeadSetoff and converts its text
								// through decimal, integer, unsigned long and double into a
								// string; "250" comes out as the double 250 formatted as text.
								current =  CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current ) ) )) ) ) )) ) ) )) ) ) )) ) ) ) ) ) ) ) ;
								pos++;
								return true;
						}
					// Returned once the three items have been produced.
					return false;
					}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq1031_seq_ closure;
			}
		}
		/// <summary>
		/// Sequence of ITR5 elements from seq1033_filter whose first ScheduleBFLA, HP and IncBFLA
		/// chain has a BFUnabsorbedDeprSetoff child.
		/// </summary>
		class seq1032_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1032_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same four-state scheme as the other filter enumerators.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1032_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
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
							default:
								continue;
						}

					state = 2;
					// Builds the seq1033_filter enumerator on the first call only; later calls
					// resume at L0.
					var2_filter = new seq1033_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// Candidates lacking BFUnabsorbedDeprSetoff under the first IncBFLA are
						// skipped without being yielded.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter.Current )) ) ) )) ) ) )) ) ) ))) ))
						{
							break;
						}
						state = 2;
					}

					// Yields the ITR5 element that passed every level of the chain.
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the seq1033_filter enumerator and, through it, the chain it opened.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				private object current;
				private int pos;
				private seq1032_filter closure;

				IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// HP test over the elements of seq1034_filter, in the same way as seq1025_filter.
		/// </summary>
		class seq1033_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1033_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Shares the start, resume, clean-up and finished states of the other filters.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				int state = 1;

				public Enumerator(seq1033_filter closure)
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
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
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
							default:
								continue;
						}

					state = 2;
					// The inner sequence is seq1034_filter over the same input.
					var2_filter = new seq1034_filter(closure.var1_filter_elements_qname).GetEnumerator();
					L0:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext()) 
						{
							state = 3;
							goto L1;
						}
						// Only the first ScheduleBFLA child of each candidate is checked for an HP
						// element.
						if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)( var2_filter.Current )) ) ) ))) ))
						{
							break;
						}
						state = 2;
					}

					// State stays 2 so the following call continues the scan from here.
					current = var2_filter.Current;
					pos++;
					return true;
					L1:
					state = 0;
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the seq1034_filter enumerator if one is open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				private object current;
				private int pos;
				private seq1033_filter closure;

				IEnumerator var2_filter;
			}
		}
		partial class seq1034_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the input sequence without reading it; evaluation waits for enumeration.
			/// </summary>
			public seq1034_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator on each call, so separate enumerations do not share
			/// position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, the not-started state used by every enumerator here.
				/// </summary>
				int state = 1;

				public Enumerator(seq1034_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1034_filter closure;

				IEnumerator var2_filter_elements_qname;
			}
		}
	}
}
