/*
 * Builds lazy, chained node sequences with Altova.Functions.Core that pick out ITR6 elements and
 * read three numeric ScheduleBFLA fields as strings. Each filter class stores an input sequence,
 * and its Enumerator is a resumable state machine: state 1 opens an inner enumerator, state 2
 * scans it for the next item that passes an Exists test, state 3 disposes the inner enumerator,
 * and state 0 means finished. The filters are stacked. seq2874, seq2878 and seq2882 keep ITR6
 * children of the first input node that have a ScheduleBFLA child, and seq2873, seq2877 and
 * seq2881 narrow those to items whose ScheduleBFLA holds OthSrcExclRaceHorse. seq2876 and seq2880
 * then require a further child under IncBFLA. Each seq_ class yields three items in turn: a node
 * it is given, an attribute whose value is "n", and a converted number string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class seq2873_filter : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Yields the items of seq2874_filter whose first ScheduleBFLA child has an
				/// OthSrcExclRaceHorse child. Each call resumes where the previous one returned, so
				/// the items are produced lazily, one per call, in source order.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 ends the loop at once, so once the sequence is exhausted (or after
					// Reset), every further call falls through to the final return false without
					// touching the inner enumerator.
					while (state != 0)
					{
						// The switch only dispatches to the label for the saved state. The
						// labelled blocks below then run in order, so state 1 falls straight into
						// the scanning loop of state 2.
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// The inner sequence is built from the same captured input, so this filter
						// sees exactly what seq2874_filter would yield for it and adds one more
						// test on top.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_6.seq2874_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l2:
						while (true)
						{
							// State is set to 2 before each step, so a return from inside the loop
							// resumes here on the next call, continuing with the inner item after
							// the one just yielded.
							state = 2;
							// When the inner enumerator runs out, control jumps to the cleanup
							// block instead of yielding, which is how an empty or fully filtered
							// input produces no items at all.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// The test goes one level down: it takes the first ScheduleBFLA child
							// of the candidate and checks whether that child has any
							// OthSrcExclRaceHorse element. A candidate failing the test is skipped
							// and the loop tries the next one.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						// The yielded item is the candidate node itself, not the nested element
						// that was tested, and Position counts only items that passed.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup runs once: it sets state 0, releases the inner enumerator and
						// clears the field, so Dispose called later has nothing left to release.
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
            		// Reached only when the saved state is 0 on entry.
            		return false;
				}

				/// <summary>
				/// Lets a caller stop part-way and still release the inner enumerator. After normal
				/// exhaustion the field has already been cleared by the cleanup block.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The innermost filter of one chain: from the first node of its input it yields the ITR6
		/// children that contain a ScheduleBFLA element. seq2873_filter wraps it for further
		/// narrowing.
		/// </summary>
		private class seq2874_filter : global::System.Collections.IEnumerable
		{
		    /// <summary>
		    /// Read only once, when enumeration starts, and only its first element is used. Each
		    /// call to GetEnumerator starts an independent pass over it.
		    /// </summary>
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2874_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    /// <summary>
		    /// Each call returns a fresh enumerator in state 1, so several passes can run at once
		    /// without sharing position.
		    /// </summary>
		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2874_filter.Enumerator(this);
		    }
			/// <summary>
			/// Implements the same four-state scheme as the other filter enumerators, but its inner
			/// sequence comes straight from FilterElements rather than from another filter class.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Holds the last yielded node; it is only meaningful after MoveNext has returned
				/// true.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position. After the first true
				/// MoveNext it is 1.
				/// </summary>
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2874_filter closure;
				/// <summary>
				/// Created in state 1 and released in state 3 or by Dispose; it is null before the
				/// first MoveNext and after exhaustion.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the inner enumerator. The values 2 and
				/// 3 mark scanning and cleanup, and 0 marks finished.
				/// </summary>
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2874_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to 0 rather than 1, so a MoveNext after Reset returns false
				/// instead of restarting. It neither reopens nor releases the inner enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded, for example 2 after two successful
				/// MoveNext calls.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}

				public object Current { get { return current; } }


				/// <summary>
				/// Scans the ITR6 children and stops at each one that has a ScheduleBFLA child,
				/// returning true for it. It returns false once no candidates remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// Only the first node of the captured input is examined. Its ITR6 children
						// in the ITR6 namespace become the candidates, while ScheduleBFLA below is
						// looked up in a different namespace.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						l2:
						while (true)
						{
							// Resetting the state to 2 here means a call that returned from this
							// loop re-enters it on the next MoveNext.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// A candidate is kept if it has at least one ScheduleBFLA child. Its
							// content is not checked at this level.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						// Yields the ITR6 element itself; outer filters then look inside its
						// ScheduleBFLA.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached only from the exhausted-input branch, through goto or the
						// switch.
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
            		// Returned on every call after the sequence has finished or been reset.
            		return false;
				}

				/// <summary>
				/// Safe to call at any point in the enumeration, because the field is nulled after
				/// release and the cleanup block also nulls it.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// A fixed three-item sequence. It yields a supplied node, then an attribute named by a
		/// supplied QName with the value "n", then a string read from
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/IncOfCurYrUndHeadFromCYLA under a supplied
		/// current node.
		/// </summary>
		private class seq2875_seq_ : global::System.Collections.IEnumerable
		{
		    /// <summary>
		    /// Yielded unchanged as the first item. This class does not inspect it.
		    /// </summary>
		    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    /// <summary>
		    /// Becomes the name of the second item, an attribute created on each enumeration.
		    /// </summary>
		    private global::Altova.Types.QName var2_create_qname;
		    /// <summary>
		    /// The start of the element path read for the third item. It is read lazily, only when
		    /// MoveNext reaches state 3.
		    /// </summary>
		    private global::Altova.Mapforce.IMFNode var3_current;

		    /// <summary>
		    /// Only stores its arguments; no node is read until an enumerator reaches the third
		    /// item.
		    /// </summary>
		    public seq2875_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
		    {
		        this.var1_create_attribute_qname = var1_create_attribute_qname;
		        this.var2_create_qname = var2_create_qname;
		        this.var3_current = var3_current;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2875_seq_.Enumerator(this);
		    }

			/// <summary>
			/// Has no inner enumerator, so it holds only the closure and the step counter.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2875_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance to the next, and state 0 ends
				/// the sequence, so a full pass yields exactly three items.
				/// </summary>
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2875_seq_ closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				/// <summary>
				/// Each state produces its item and returns true. The fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// First item: the stored node itself, so Position becomes 1.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						l2:
						state = 3;
						// Second item: a new attribute is created on every pass, so two passes
						// yield two distinct attribute objects with the same name and value.
						current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
						pos++;
						return true;
						l3:
						state = 0;
						// Third item: takes the first element along ScheduleBFLA,
						// OthSrcExclRaceHorse, IncBFLA, IncOfCurYrUndHeadFromCYLA, parses its text
						// as a decimal, turns that into an integer, then into an unsigned long,
						// back to decimal, to double, and formats the result as a string. For text
						// "250", every step carries 250 and DoubleToString formats the double 250.
						current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncOfCurYrUndHeadFromCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
            		// Reached only when state is already 0, that is, after the third item or after
            		// Reset.
            		return false;
				}

				/// <summary>
				/// Nothing to release; the sequence holds no enumerators of its own.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Narrows seq2877_filter further: it keeps candidates whose
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA path contains a BFlossPrevYrUndSameHeadSetoff
		/// element.
		/// </summary>
		private class seq2876_filter : global::System.Collections.IEnumerable
		{
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2876_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2876_filter.Enumerator(this);
		    }
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2876_filter closure;
				global::System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2876_filter closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// Three filter levels run under this one (this, seq2877, seq2878), each
						// pulling items lazily from the next.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_6.seq2877_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// Each step along the path takes only the first matching element. A
							// second IncBFLA or OthSrcExclRaceHorse is never consulted.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
            		return false;
				}

				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The middle filter of this chain: it keeps seq2878_filter items whose first ScheduleBFLA
		/// has an OthSrcExclRaceHorse child, with the same test as seq2873_filter.
		/// </summary>
		private class seq2877_filter : global::System.Collections.IEnumerable
		{
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2877_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2877_filter.Enumerator(this);
		    }
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2877_filter closure;
				global::System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2877_filter closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// Delegates the ITR6 and ScheduleBFLA selection to seq2878_filter, built
						// on the same captured input.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_6.seq2878_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// Candidates that pass the ScheduleBFLA check in seq2878 but lack
							// OthSrcExclRaceHorse are dropped here.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
            		return false;
				}

				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as seq2874_filter: ITR6 children of the first input node that have a
		/// ScheduleBFLA child.
		/// </summary>
		private class seq2878_filter : global::System.Collections.IEnumerable
		{
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2878_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2878_filter.Enumerator(this);
		    }
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2878_filter closure;
				global::System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2878_filter closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// Builds the candidate list from the first input node only; further nodes
						// in the captured sequence are ignored.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						l2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// Passing requires only that ScheduleBFLA exists; deeper content is
							// tested by the wrapping filters.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
            		return false;
				}

				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// The same three-item sequence as seq2875_seq_, except that the third item is read from
		/// BFlossPrevYrUndSameHeadSetoff under IncBFLA.
		/// </summary>
		private class seq2879_seq_ : global::System.Collections.IEnumerable
		{
		    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private global::Altova.Types.QName var2_create_qname;
		    private global::Altova.Mapforce.IMFNode var3_current;

		    public seq2879_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
		    {
		        this.var1_create_attribute_qname = var1_create_attribute_qname;
		        this.var2_create_qname = var2_create_qname;
		        this.var3_current = var3_current;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2879_seq_.Enumerator(this);
		    }

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2879_seq_ closure;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2879_seq_ closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						l2:
						state = 3;
						current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
						pos++;
						return true;
						l3:
						state = 0;
						// The same conversion chain as in seq2875_seq_, applied to the first
						// BFlossPrevYrUndSameHeadSetoff element. Text "0" gives decimal 0 and ends
						// as the string for the double 0.
						current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"BFlossPrevYrUndSameHeadSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
            		return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Top filter of the third chain: it keeps seq2881_filter items whose
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA path has a BFUnabsorbedDeprSetoff element.
		/// </summary>
		private class seq2880_filter : global::System.Collections.IEnumerable
		{
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2880_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2880_filter.Enumerator(this);
		    }
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2880_filter closure;
				global::System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2880_filter closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// As with seq2876_filter, three lazily pulled levels sit under this
						// enumerator.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_6.seq2881_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// Same nested first-element path as in seq2876_filter, ending at
							// BFUnabsorbedDeprSetoff instead.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
            		return false;
				}

				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the third chain, applying the OthSrcExclRaceHorse test to what
		/// seq2882_filter yields.
		/// </summary>
		private class seq2881_filter : global::System.Collections.IEnumerable
		{
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2881_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2881_filter.Enumerator(this);
		    }
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2881_filter closure;
				global::System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2881_filter closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// The inner sequence is a new seq2882_filter over the same input, so each
						// pass of this enumerator scans the ITR6 children again.
						var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_6.seq2882_filter(closure.var1_filter_elements_qname).GetEnumerator();
						l2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// Keeps only candidates whose first ScheduleBFLA child contains
							// OthSrcExclRaceHorse.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
            		return false;
				}

				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the third chain, selecting ITR6 children that have a ScheduleBFLA
		/// child, as seq2874_filter does.
		/// </summary>
		private class seq2882_filter : global::System.Collections.IEnumerable
		{
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2882_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2882_filter.Enumerator(this);
		    }
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2882_filter closure;
				global::System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2882_filter closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						// Only the first input node is searched for ITR6 children.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						l2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto l3;
							}
							// One ScheduleBFLA child is enough for a candidate to pass.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						l3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
            		return false;
				}

				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// The three-item sequence for the third chain; its last item is read from
		/// BFUnabsorbedDeprSetoff under IncBFLA.
		/// </summary>
		private class seq2883_seq_ : global::System.Collections.IEnumerable
		{
		    private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private global::Altova.Types.QName var2_create_qname;
		    private global::Altova.Mapforce.IMFNode var3_current;

		    public seq2883_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
		    {
		        this.var1_create_attribute_qname = var1_create_attribute_qname;
		        this.var2_create_qname = var2_create_qname;
		        this.var3_current = var3_current;
		    }

		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2883_seq_.Enumerator(this);
		    }

			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2883_seq_ closure;
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2883_seq_ closure)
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
					get {return pos;}
				}

				public object Current { get { return current; } }


				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: goto l1;
						case 2: goto l2;
						case 3: goto l3;
						}
						continue;
						l1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						l2:
						state = 3;
						current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box(@"n"));
						pos++;
						return true;
						l3:
						state = 0;
						// Reads the first BFUnabsorbedDeprSetoff along the nested path from the
						// current node and passes its text through the same decimal, integer,
						// unsigned long, decimal, double and string conversions.
						current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"BFUnabsorbedDeprSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
            		return false;
				}

				public void Dispose()
				{
				}
			}
		}
		private partial class seq2884_filter : global::System.Collections.IEnumerable
		{
		    /// <summary>
		    /// Captured input sequence; its enumerator reads it when enumeration begins.
		    /// </summary>
		    private global::System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq2884_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
		    {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }

		    /// <summary>
		    /// Returns a new enumerator bound to this instance, starting in state 1.
		    /// </summary>
		    public global::System.Collections.IEnumerator GetEnumerator()
		    {
		        return new global::XmlToDataSet.MappingMapToExcel_file_6.seq2884_filter.Enumerator(this);
		    }
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable
			{
				/// <summary>
				/// Last yielded item, valid only after a true MoveNext.
				/// </summary>
				object current;
				int pos;
				global::XmlToDataSet.MappingMapToExcel_file_6.seq2884_filter closure;
				/// <summary>
				/// Inner enumerator of another filter, held between MoveNext calls.
				/// </summary>
				global::System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, so the first MoveNext opens the inner enumerator.
				/// </summary>
				int state = 1;

				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq2884_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator in the finished state and clears the count. It does not
				/// restart the sequence.
				/// </summary>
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
					get {return pos;}
				}

				public object Current { get { return current; } }
			}
		}
	}
}
