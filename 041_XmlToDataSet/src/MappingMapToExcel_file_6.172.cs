/*
 * Builds lazy sequences over an XML input: filter stages that keep only the ITR6 elements whose
 * first ScheduleDOA leads to a Ships element (and, for some stages, to a Rate20 under that Ships),
 * and fixed three-item sequences that pair two attribute nodes with a number read from below
 * ScheduleDOA/Ships/Rate20/DepreciationDetail. The filter stages are chained: seq2013 wraps
 * seq2014, seq2016 wraps seq2017 which wraps seq2018, and seq2020 wraps seq2021 which wraps
 * seq2022. Each outer stage pulls candidates one at a time from its inner stage and passes on only
 * those that meet its own test. The enumerators keep their place in an int state field, so
 * MoveNext produces one item per call, and their constructors only store the closure. The filter
 * enumerators release their inner enumerator once it runs out or when Dispose is called.
 */
using System;
using System.Collections;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2013_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State codes used by MoveNext: 1 means not yet started, 2 means inside the loop
				/// over the inner enumerator, 3 means the inner enumerator is exhausted and cleanup
				/// is due, and 0 means finished.
				/// </summary>
				private int state = 1;

				#region Constructors
				/// <summary>
				/// Only keeps the owning sequence; the inner sequence is built on the first
				/// MoveNext.
				/// </summary>
				public Enumerator(seq2013_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// With state 0 the dispatch loop in MoveNext is skipped, so calls after Reset
				/// return false and do not start the sequence again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				/// <summary>
				/// Count of items returned so far: 0 before the first successful MoveNext, 1 after
				/// it, and so on.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Returns the next item from the inner seq2014_filter whose first ScheduleDOA
				/// holds a Ships element. Between calls the enumerator stays in state 2, so each
				/// call goes back into the loop and advances the inner enumerator.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					// The switch jumps to the point where the last call stopped. Every path
					// reached from cases 1 to 3 returns, so the loop never runs a second pass.
					while (state != 0)
					{
						switch (state)
						{
						// A first call leaves the switch here and falls through to the setup
						// below.
						case 1:
							break;
						case 2:
							goto ExecState2013_filter1;
						case 3:
							goto ExecState2013_filter2;
						default:
							continue;
						}
				#endregion
						// State becomes 2 before the inner enumerator exists, so any resumed call
						// skips this setup and goes straight to the label below.
						state = 2;
						// Candidates come from seq2014_filter over the same input, so this stage
						// only tests ITR6 elements that already have a ScheduleDOA child.
						var2_filter = (new seq2014_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						//first step
						ExecState2013_filter1:
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, state 3 is set and control jumps
							// to cleanup, so this call returns false.
							if (false == (var2_filter.MoveNext()))
							{
								state = 3;
								goto ExecState2013_filter2;
							}
							#region condition (filter)
							// Only the first ScheduleDOA of the candidate is checked. For example,
							// a candidate whose first ScheduleDOA has no Ships but whose second
							// one does is skipped, and the loop moves on to the next candidate.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current as Altova.Mapforce.IMFNode)) as Altova.Mapforce.IMFNode))))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// The item is read from the inner enumerator before returning. State stays
						// 2, so the next call advances past this item.
						current = var2_filter.Current;
						pos ++;
						return true;

						// Cleanup runs once: it sets state 0 and then releases the inner
						// enumerator, so later calls fall through to the final return.
						ExecState2013_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						// Clearing the field means a later Dispose call passes null instead of the
						// already released enumerator.
						var2_filter = null;

				#region end
						return false;
					}
				#endregion
					// Reached only when MoveNext is entered with state 0, that is, after
					// exhaustion or Reset.
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Lets a caller stop early. The inner enumerator is released even when the
				/// sequence was not read to its end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion // end IDisposable Members
			}
		}
		/// <summary>
		/// Lazy sequence of the ITR6 elements that FilterElements yields from the first item of the
		/// input, keeping only those with at least one ScheduleDOA element. It is the innermost
		/// stage under seq2013_filter.
		/// </summary>
		private class seq2014_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is ever used, and later items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2014_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same state codes as the other filter enumerators: 1 not started, 2 looping, 3
				/// cleanup due, 0 finished.
				/// </summary>
				private int state = 1;

				#region Constructors
				/// <summary>
				/// Stores the owning sequence. Its input is not touched until MoveNext.
				/// </summary>
				public Enumerator(seq2014_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, so MoveNext returns false from then on without rebuilding the
				/// source.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				/// <summary>
				/// Number of ITR6 elements that have passed the filter so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Walks the ITR6 elements of the first input item and returns each one that has a
				/// ScheduleDOA child. Suppose the first input item yields three ITR6 elements and
				/// only the second has ScheduleDOA: the first call returns that second element with
				/// Position 1, and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2014_filter1;
						case 3:
							goto ExecState2014_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// The as-cast gives null when the first input item is not an IMFNode. Only
						// a single item is taken, so a multi-item input still yields ITR6 elements
						// from one node only.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Functions.Core.First(closure.var1_filter_elements_qname)) as Altova.Mapforce.IMFNode)).GetEnumerator();

						//first step
						ExecState2014_filter1:
						while (true)
						{
							state = 2;
							// Exhausting the ITR6 elements moves to state 3 and cleanup.
							if (false == (var2_filter_elements_qname.MoveNext()))
							{
								state = 3;
								goto ExecState2014_filter2;
							}

							#region condition (filter)
							// Candidates are kept when FilterElements finds any ScheduleDOA under
							// them.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as Altova.Mapforce.IMFNode)))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// State remains 2, so the next call continues with the ITR6 element after
						// this one.
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;

						// Final transition: state 0, then the source enumerator is released and
						// cleared.
						ExecState2014_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

				#region end
						return false;
					}
				#endregion
					// Only reached when MoveNext is entered with state 0.
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Releases the ITR6 source. This is needed when a caller abandons the sequence
				/// before it is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Each call returns a new enumerator. Two enumerations run the filter independently
			/// and share no results.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Keeps a reference to the input without reading it, so the work happens lazily during
			/// enumeration.
			/// </summary>
			public seq2014_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Sequence of exactly three items: the stored attribute node, a new attribute holding "n",
		/// and a string formed from the AdditionsGrThan180Days value under the
		/// ScheduleDOA/Ships/Rate20/DepreciationDetail path of the stored current node.
		/// </summary>
		private class seq2015_seq_ : IEnumerable
		{
			/// <summary>
			/// Node returned as the first item, passed through unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node from which the path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2015_seq_ closure;
				/// <summary>
				/// State 1, 2 and 3 select which of the three items comes next, and 0 means all
				/// three were returned.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2015_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// After Reset, MoveNext returns false immediately, because state 0 skips the
				/// dispatch.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Returns the three items in a fixed order, one per call. A fourth call finds
				/// state 0 and returns false, so Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					// Each case jumps straight to the label that produces its item. State 0 skips
					// the loop and reaches the return false below.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							goto ExecState2015_seq1;
						case 2:
							goto ExecState2015_seq2;
						case 3:
							goto ExecState2015_seq3;
						default:
							continue;
						}
					}
				#endregion
					return false;

					ExecState2015_seq1:
					state = 2;
					// First item: the stored node itself.
					current = closure.var1_create_attribute_qname;
					pos ++;
					return true;

					ExecState2015_seq2:
					state = 3;
					// Second item: a new attribute is built on every call that reaches this state,
					// so enumerating twice creates two separate attribute objects.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos ++;
					return true;

					ExecState2015_seq3:
					state = 0;
					// Third item: takes the first element at each step of ScheduleDOA, Ships,
					// Rate20, DepreciationDetail and AdditionsGrThan180Days, takes its text, and
					// passes it through decimal, integer, unsigned long, decimal and double before
					// turning it into a string. Whole-number text such as 1500 keeps the same
					// value through every step.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode)))))));
					pos ++;
					return true;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Nothing is held open between calls, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// A fresh enumerator per call, so the second and third items are computed anew each
			/// time the sequence is read.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Only stores the three values. The path for the third item is evaluated later, when
			/// that item is requested.
			/// </summary>
			public seq2015_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
		}
		/// <summary>
		/// Filter stage over seq2017_filter that keeps candidates whose first ScheduleDOA and then
		/// first Ships contain a Rate20 element. A candidate therefore passes three tests in turn:
		/// ScheduleDOA exists, Ships exists, and Rate20 exists.
		/// </summary>
		private class seq2016_filter : IEnumerable
		{
			/// <summary>
			/// Input passed down unchanged to seq2017_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2016_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Same state codes as the other filter enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2016_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, which ends the sequence for any later MoveNext.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Each call advances the inner seq2017_filter until a candidate passes the Rate20
				/// test or the inner sequence ends.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2016_filter1;
						case 3:
							goto ExecState2016_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// Built lazily on the first call. The chain below it is seq2017_filter and
						// then seq2018_filter.
						var2_filter = (new seq2017_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						//first step
						ExecState2016_filter1:
						while (true)
						{
							state = 2;
							// The end of the inner sequence leads to state 3 and cleanup.
							if (false == (var2_filter.MoveNext()))
							{
								state = 3;
								goto ExecState2016_filter2;
							}
							#region condition (filter)
							// Follows only the first ScheduleDOA and its first Ships. A Rate20
							// under a second Ships element does not make the candidate pass.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current as Altova.Mapforce.IMFNode)) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// State stays 2, so the next call resumes with the inner enumerator's
						// following item.
						current = var2_filter.Current;
						pos ++;
						return true;

						// Releases the inner chain once, then the field is cleared.
						ExecState2016_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

				#region end
						return false;
					}
				#endregion
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Stops an unfinished enumeration by releasing the inner chain.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Every call starts an independent pass through the whole filter chain.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference only.
			/// </summary>
			public seq2016_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Filter stage over seq2018_filter that keeps candidates whose first ScheduleDOA has a
		/// Ships element. Its test matches that of seq2013_filter.
		/// </summary>
		private class seq2017_filter : IEnumerable
		{
			/// <summary>
			/// Input passed on to seq2018_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2017_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Same state codes as the other filter enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2017_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, so MoveNext returns false afterwards.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Pulls candidates from seq2018_filter and returns those that pass the Ships test,
				/// one per call.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2017_filter1;
						case 3:
							goto ExecState2017_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// The inner stage supplies ITR6 elements that already have a ScheduleDOA.
						var2_filter = (new seq2018_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						//first step
						ExecState2017_filter1:
						while (true)
						{
							state = 2;
							if (false == (var2_filter.MoveNext()))
							{
								state = 3;
								goto ExecState2017_filter2;
							}
							#region condition (filter)
							// Looks for Ships under the first ScheduleDOA only.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current as Altova.Mapforce.IMFNode)) as Altova.Mapforce.IMFNode))))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// The returned item is the inner stage's current node, passed through
						// unchanged.
						current = var2_filter.Current;
						pos ++;
						return true;

						// Cleanup sets state 0 before releasing, so this path runs only once.
						ExecState2017_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

				#region end
						return false;
					}
				#endregion
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Releases the inner seq2018_filter enumerator when a caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// New enumerator per call, with no shared progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference.
			/// </summary>
			public seq2017_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Base stage of the seq2016 chain. It yields the ITR6 elements of the first input item
		/// that contain ScheduleDOA, with the same logic as seq2014_filter.
		/// </summary>
		private class seq2018_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this input is read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2018_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same state codes as the other filter enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2018_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, ending the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Enumerates the ITR6 elements of the first input item, returning each one with a
				/// ScheduleDOA child.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2018_filter1;
						case 3:
							goto ExecState2018_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// The as-cast yields null when the first input item is not an IMFNode.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Functions.Core.First(closure.var1_filter_elements_qname)) as Altova.Mapforce.IMFNode)).GetEnumerator();

						//first step
						ExecState2018_filter1:
						while (true)
						{
							state = 2;
							if (false == (var2_filter_elements_qname.MoveNext()))
							{
								state = 3;
								goto ExecState2018_filter2;
							}

							#region condition (filter)
							// The ScheduleDOA test applied to each ITR6 candidate.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as Altova.Mapforce.IMFNode)))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// State stays 2, so the search continues with the next ITR6 element on the
						// next call.
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;

						// Cleanup releases and clears the ITR6 enumerator.
						ExecState2018_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

				#region end
						return false;
					}
				#endregion
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Releases the ITR6 enumerator for early termination.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Independent enumerator per call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference.
			/// </summary>
			public seq2018_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence with the same shape as seq2015_seq_. The third item reads
		/// RealizationTotalPeriod under ScheduleDOA/Ships/Rate20/DepreciationDetail.
		/// </summary>
		private class seq2019_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Starting node for the path to the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2019_seq_ closure;
				/// <summary>
				/// States 1 to 3 choose the next item, and 0 means done.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2019_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, so no more items come out.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Yields the stored node, then a new attribute holding "n", then the converted
				/// RealizationTotalPeriod text, then false.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							goto ExecState2019_seq1;
						case 2:
							goto ExecState2019_seq2;
						case 3:
							goto ExecState2019_seq3;
						default:
							continue;
						}
					}
				#endregion
					return false;

					ExecState2019_seq1:
					state = 2;
					// First item: the stored node as is.
					current = closure.var1_create_attribute_qname;
					pos ++;
					return true;

					ExecState2019_seq2:
					state = 3;
					// Second item: a new attribute object is created each time this state runs.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos ++;
					return true;

					ExecState2019_seq3:
					state = 0;
					// At each step the first matching element is used. Its text goes through
					// decimal, integer, unsigned long, decimal and double conversions before
					// becoming a string, so text such as 250 comes out with the value 250.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode)))))));
					pos ++;
					return true;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Nothing to release, because no enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// New enumerator per call, so the attribute and the number are built again on each
			/// pass.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the three inputs. The path is only evaluated when the third item is
			/// requested.
			/// </summary>
			public seq2019_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
		}
		/// <summary>
		/// Same Rate20 filter as seq2016_filter, applied on top of seq2021_filter.
		/// </summary>
		private class seq2020_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged into seq2021_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2020_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Same state codes as the other filter enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2020_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, ending the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Each call returns the next inner candidate that passes the Rate20 test, or false
				/// once the inner chain ends.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2020_filter1;
						case 3:
							goto ExecState2020_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// The inner chain here is seq2021_filter and then seq2022_filter.
						var2_filter = (new seq2021_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						//first step
						ExecState2020_filter1:
						while (true)
						{
							state = 2;
							if (false == (var2_filter.MoveNext()))
							{
								state = 3;
								goto ExecState2020_filter2;
							}
							#region condition (filter)
							// Requires Rate20 under the first Ships of the first ScheduleDOA.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current as Altova.Mapforce.IMFNode)) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// State stays 2, so the next call continues from this candidate's
						// successor.
						current = var2_filter.Current;
						pos ++;
						return true;

						// Runs once: state 0, then release and clear.
						ExecState2020_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

				#region end
						return false;
					}
				#endregion
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Releases the inner chain when enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Fresh enumerator per call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference.
			/// </summary>
			public seq2020_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Ships filter over seq2022_filter, with the same test as seq2017_filter.
		/// </summary>
		private class seq2021_filter : IEnumerable
		{
			/// <summary>
			/// Input forwarded to seq2022_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2021_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Same state codes as the other filter enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2021_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, so MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Returns inner candidates whose first ScheduleDOA has a Ships element.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2021_filter1;
						case 3:
							goto ExecState2021_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// Created lazily on the first call.
						var2_filter = (new seq2022_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						//first step
						ExecState2021_filter1:
						while (true)
						{
							state = 2;
							if (false == (var2_filter.MoveNext()))
							{
								state = 3;
								goto ExecState2021_filter2;
							}
							#region condition (filter)
							// Only the first ScheduleDOA is checked for Ships.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current as Altova.Mapforce.IMFNode)) as Altova.Mapforce.IMFNode))))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// Passes the inner candidate through unchanged.
						current = var2_filter.Current;
						pos ++;
						return true;

						// Cleanup releases the inner enumerator once.
						ExecState2021_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

				#region end
						return false;
					}
				#endregion
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Release for early termination.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Independent enumerator per call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference.
			/// </summary>
			public seq2021_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Base stage of the seq2020 chain. It yields the ITR6 elements of the first input item
		/// that contain ScheduleDOA, like seq2014_filter.
		/// </summary>
		private class seq2022_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this input is used.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2022_filter closure;
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same state codes as the other filter enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2022_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, ending the sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Enumerates the ITR6 elements of the first input item and returns the ones with a
				/// ScheduleDOA child.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto ExecState2022_filter1;
						case 3:
							goto ExecState2022_filter2;
						default:
							continue;
						}
				#endregion
						state = 2;
						// The as-cast yields null when the first input item is not an IMFNode.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Functions.Core.First(closure.var1_filter_elements_qname)) as Altova.Mapforce.IMFNode)).GetEnumerator();

						//first step
						ExecState2022_filter1:
						while (true)
						{
							state = 2;
							if (false == (var2_filter_elements_qname.MoveNext()))
							{
								state = 3;
								goto ExecState2022_filter2;
							}

							#region condition (filter)
							// Keeps ITR6 elements with any ScheduleDOA child.
							if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current as Altova.Mapforce.IMFNode)))))
							#endregion
							{
								//iterate actually
								break;
							}
							state = 2;
						}
						// State stays 2, so the scan resumes with the next ITR6 element.
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;

						// Cleanup releases and clears the ITR6 enumerator.
						ExecState2022_filter2:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

				#region end
						return false;
					}
				#endregion
					return false;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Releases the ITR6 enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// New enumerator per call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference.
			/// </summary>
			public seq2022_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
		/// <summary>
		/// Three-item sequence like seq2015_seq_. The third item reads FullRateDeprAmt under
		/// ScheduleDOA/Ships/Rate20/DepreciationDetail.
		/// </summary>
		private class seq2023_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Start node for the path to the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2023_seq_ closure;
				/// <summary>
				/// States 1 to 3 pick the next item, and 0 means all were returned.
				/// </summary>
				private int state = 1;

				#region Constructors
				public Enumerator(seq2023_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0, so later calls yield nothing.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion

				#region MoveNext
				/// <summary>
				/// Returns three items in a fixed order and then false, so Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
				#region begin
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							goto ExecState2023_seq1;
						case 2:
							goto ExecState2023_seq2;
						case 3:
							goto ExecState2023_seq3;
						default:
							continue;
						}
					}
				#endregion
					return false;

					ExecState2023_seq1:
					state = 2;
					// First item: the stored node.
					current = closure.var1_create_attribute_qname;
					pos ++;
					return true;

					ExecState2023_seq2:
					state = 3;
					// Second item: a new attribute holding "n", created on each pass.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos ++;
					return true;

					ExecState2023_seq3:
					state = 0;
					// Takes the first element at each step down to FullRateDeprAmt and converts
					// its text through decimal, integer, unsigned long, decimal and double to a
					// string. For example, text 4000 keeps the value 4000.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode))) as Altova.Mapforce.IMFNode)))))));
					pos ++;
					return true;
				}
				#endregion
				#endregion // end IEnumerator Members

				#region IDisposable Members
				/// <summary>
				/// Nothing is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion // end IDisposable Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Fresh enumerator, so every pass recomputes the second and third items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the three inputs for later use by MoveNext.
			/// </summary>
			public seq2023_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
		}
		private partial class seq2024_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed to this stage and kept for its enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2024_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-started state, like the other enumerators.
				/// </summary>
				private int state = 1;

				#region Constructors
				/// <summary>
				/// Only stores the owning sequence.
				/// </summary>
				public Enumerator(seq2024_filter closure)
				{
					this.closure = closure;
				}
				#endregion

				#region IEnumerator Members
				/// <summary>
				/// Sets state 0 and zeroes the position.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				#region Position
				/// <summary>
				/// Count of items returned so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion

				#region Current
				public object Current
				{
					get { return current; }
				}
				#endregion
				#endregion // end IEnumerator Members
			}

			#region IEnumerable Members
			/// <summary>
			/// Each call gives a new enumerator over the same input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion

			#region Constructors
			/// <summary>
			/// Stores the input reference without reading it.
			/// </summary>
			public seq2024_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
		}
	} // end class MappingMapToExcel_file_6
} // end namespace XmlToDataSet
