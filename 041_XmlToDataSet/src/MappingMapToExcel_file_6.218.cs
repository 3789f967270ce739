/*
 * Builds lazy node sequences over ITR6 documents, read through Altova's MapForce runtime helpers.
 * Filter enumerables narrow an input to ITR6 elements that contain particular ScheduleCG branches.
 * Sequence enumerables each yield an attribute node passed in, a new attribute whose value is "n",
 * and a number read from a deep ScheduleCG path and turned into text. Filters work in pairs: an
 * inner one (seq2454, seq2457, seq2460) picks ITR6 children of the input's first item that have a
 * ScheduleCG child, and an outer one (seq2453, seq2456, seq2459) enumerates it and keeps items
 * with a deeper branch. Each enumerator is a state machine whose integer state records where
 * MoveNext resumes, and each reads its inputs through a closure reference to the enumerable that
 * created it.
 */
using System.Collections;
using AltovaC = Altova;
using AltovaCT = Altova.CoreTypes;
using AltovaCM = Altova.Mapforce;
using AltovaCF = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		partial class seq2451_filter : IEnumerable
		{
			partial class Enumerator : AltovaCM.IMFEnumerator
			{
                #region IEnumerator implementation

                /// <summary>
                /// Resumes at the label chosen by state: 1 opens the ITR6 child enumeration, 2
                /// continues scanning after the last match, and 3 releases it and ends. Any other
                /// value, including 0 after the end, falls to the break and returns false. For
                /// example, with three ITR6 children where only the second has ScheduleCG, the
                /// first call skips the first child and yields the second with pos 1; the next call
                /// scans the third, finds no match, releases the enumeration and returns false.
                /// </summary>
                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						// Reached only from the default case, so a finished enumerator, or one
						// whose state was set to 0, leaves the outer loop and returns false.
						break;
						state_1:;
						// State moves to 2 before the child enumeration is built, so a later call
						// skips this setup and resumes inside the scan loop.
						state = 2;
						// Only the first item of the captured input is examined; its ITR6
						// children, matched by local name and namespace, become the candidates to
						// scan.
						var2_filter_elements_qname = AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (AltovaCM.IMFNode) AltovaCF.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:;
						while (true)
						{
							// Set again on each pass so the resume point stays the scan loop while
							// candidates are being skipped.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								// When no candidates remain, control jumps to the cleanup state
								// instead of returning here, so the child enumeration is released
								// on the same call that reports the end.
								state = 3;
								goto state_3;
							}
							// A candidate matches when it has at least one ScheduleCG child; a
							// match breaks out to be yielded, otherwise the loop moves on to the
							// next candidate.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
				
						// The matched ITR6 element itself is yielded, not its ScheduleCG child,
						// and pos counts yielded items.
						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
						state_3:;
						// State 0 makes every later MoveNext fall through to false, and clearing
						// the field stops the finished enumerator from holding the child
						// enumeration.
						state = 0;
						AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					// Reached only through the break after the switch; every other path returns
					// from inside the loop.
					return false;
				}
				
				/// <summary>
				/// Covers enumeration that stops early, before state 3 was reached, by releasing
				/// the child enumeration that is still open.
				/// </summary>
				public void Dispose()
				{
					AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Yields three items: the given attribute node, a new attribute named by var2_create_qname
		/// with value "n", and text read from the
		/// ScheduleCG/AccruOrRecOfCG/Long-Term/DateRange/Up16Of6To15Of9 path under var3_current.
		/// </summary>
		class seq2452_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			AltovaCM.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item.
			/// </summary>
			AltovaC.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the path for the third item; it is only read when the third item is
			/// produced, not at construction.
			/// </summary>
			AltovaCM.IMFNode var3_current;

			internal seq2452_seq_(AltovaCM.IMFNode var1_create_attribute_qname, AltovaC.Types.QName var2_create_qname, AltovaCM.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator over the same captured fields, so the sequence
			/// can be enumerated again from its first item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				/// <summary>
				/// Null until the first MoveNext, then the last yielded item.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, returned by Position.
				/// </summary>
				int pos;
				seq2452_seq_ closure;

				internal Enumerator(seq2452_seq_ closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                /// <summary>
                /// 1 means the attribute node comes next, 2 the new attribute, 3 the computed
                /// value, and 0 means finished.
                /// </summary>
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                /// <summary>
                /// Yields exactly three items, one per call, because each labelled block sets the
                /// next state before returning. Calls one to three leave pos at 1, 2 and 3; a
                /// fourth call returns false and pos stays 3.
                /// </summary>
                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
				
						return true;
						state_2:;
						state = 3;
						// The attribute is built here, during iteration, not when the sequence is
						// constructed.
						current = AltovaCF.Core.CreateAttribute(closure.var2_create_qname, AltovaCF.Core.Box("n"));
						pos++;
				
						return true;
						state_3:;
						// State 0 is set before the value is computed, so the sequence ends after
						// this step even if the computation below throws.
						state = 0;
						// At each level First takes the first matching child, so only the first
						// ScheduleCG, AccruOrRecOfCG, Long-Term, DateRange and leaf element are
						// used. The leaf's text is parsed as a decimal, passed through integer and
						// unsigned 64-bit conversions, then back through decimal and double, and
						// formatted as text. A whole number such as 1500 stays 1500 at each step.
						// How fractions, negatives or absent nodes are handled is decided inside
						// those helpers.
						current = AltovaCT.DoubleToString(AltovaCT.DecimalToDouble(AltovaCT.ULongToDecimal(AltovaCT.DecimalToULong(AltovaCT.DecimalToInteger(AltovaCT.ParseDecimal(AltovaCT.NodeToString((AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("Up16Of6To15Of9", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
				
						return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since this enumerator opens no child enumeration.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Enumerates seq2454_filter over the same input and keeps the ITR6 elements whose first
		/// ScheduleCG has a first AccruOrRecOfCG with at least one Long-Term child.
		/// </summary>
		class seq2453_filter : IEnumerable
		{
			/// <summary>
			/// Handed unchanged to the inner filter; this class never enumerates it directly.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2453_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2453_filter closure;
				/// <summary>
				/// Enumerator of the inner filter, opened on the first MoveNext and released in
				/// state 3 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;

				internal Enumerator(seq2453_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                /// <summary>
                /// 1 means the inner filter is not opened yet, 2 means scanning, 3 means cleanup,
                /// and 0 means finished.
                /// </summary>
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                /// <summary>
                /// Works like the single-level filters, but its candidates come from the inner
                /// filter rather than straight from the document, so every candidate already has a
                /// ScheduleCG child.
                /// </summary>
                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// Built on the first call, so constructing this filter or its enumerator
						// touches no document nodes.
						var2_filter = new seq2454_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto state_3;
							}
							// Only the AccruOrRecOfCG under the first ScheduleCG is checked, so an
							// ITR6 element whose Long-Term branch sits under a later ScheduleCG is
							// skipped.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter.Current))))))))
								break;
							state = 2;
						}
				
						// The inner item is yielded unchanged, so outer and inner filters both
						// produce ITR6 elements.
						current = var2_filter.Current;
						pos++;

						return true;
						state_3:;
						state = 0;
						// Releases the inner filter's enumerator, which in turn releases its own
						// child enumeration when it finished normally.
						AltovaCM.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Covers early termination by releasing the inner enumerator if it is still held.
				/// </summary>
				public void Dispose()
				{
					AltovaCM.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Feeds seq2453_filter: it yields the ITR6 children of the input's first item that have a
		/// ScheduleCG child.
		/// </summary>
		class seq2454_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is used as the parent whose ITR6 children are scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2454_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2454_filter closure;
				/// <summary>
				/// ITR6 child enumeration, opened in state 1 and kept across calls so that scanning
				/// resumes after the last match.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				internal Enumerator(seq2454_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the child enumeration.
                /// </summary>
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// Takes the first item of the input and enumerates its ITR6 children by
						// local name and namespace.
						var2_filter_elements_qname = AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (AltovaCM.IMFNode) AltovaCF.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto state_3;
							}
							// The ScheduleCG existence test here is what lets the outer filter
							// call First on ScheduleCG for every item it receives.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
				
						// Yields the ITR6 element and advances the count of yielded items.
						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
						state_3:;
						// Ends the enumeration so that later calls take the default branch and
						// return false.
						state = 0;
						AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumeration if the caller stops before the scan reaches its
				/// end.
				/// </summary>
				public void Dispose()
				{
					AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as seq2452_seq_; only the leaf element read for the third item
		/// differs: Up16Of9To15Of12.
		/// </summary>
		class seq2455_seq_ : IEnumerable
		{
			AltovaCM.IMFNode var1_create_attribute_qname;
			AltovaC.Types.QName var2_create_qname;
			AltovaCM.IMFNode var3_current;

			internal seq2455_seq_(AltovaCM.IMFNode var1_create_attribute_qname, AltovaC.Types.QName var2_create_qname, AltovaCM.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Holds the captured inputs; they are read on each MoveNext, not copied into the
				/// enumerator.
				/// </summary>
				seq2455_seq_ closure;

				internal Enumerator(seq2455_seq_ closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// First item: the attribute node captured at construction.
						current = closure.var1_create_attribute_qname;
						pos++;
				
						return true;
						state_2:;
						state = 3;
						// Second item: a new attribute with the captured name and the value "n".
						current = AltovaCF.Core.CreateAttribute(closure.var2_create_qname, AltovaCF.Core.Box("n"));
						pos++;
				
						return true;
						state_3:;
						// Sequence ends after this item; any further call returns false.
						state = 0;
						// Follows only the first match at each of the five levels before
						// converting the leaf text through the same numeric chain as the other
						// sequences.
						current = AltovaCT.DoubleToString(AltovaCT.DecimalToDouble(AltovaCT.ULongToDecimal(AltovaCT.DecimalToULong(AltovaCT.DecimalToInteger(AltovaCT.ParseDecimal(AltovaCT.NodeToString((AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
				
						return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since no child enumeration is opened.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same test as seq2453_filter, on ITR6 elements produced by seq2457_filter.
		/// </summary>
		class seq2456_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2456_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2456_filter closure;
				/// <summary>
				/// Enumerator of seq2457_filter, opened on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				internal Enumerator(seq2456_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// Creates the inner filter over the captured input on the first call only.
						var2_filter = new seq2457_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto state_3;
							}
							// Keeps an ITR6 element only if the first AccruOrRecOfCG under its
							// first ScheduleCG has a Long-Term child.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter.Current))))))))
								break;
							state = 2;
						}
				
						// The inner element is yielded as is, and pos counts only items that
						// passed both filters.
						current = var2_filter.Current;
						pos++;

						return true;
						state_3:;
						state = 0;
						// Cleanup after the inner filter runs out; state 0 makes later calls
						// return false.
						AltovaCM.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator when enumeration stops early.
					AltovaCM.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Inner filter for seq2456_filter, yielding ITR6 children of the input's first item that
		/// contain ScheduleCG.
		/// </summary>
		class seq2457_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2457_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2457_filter closure;
				/// <summary>
				/// Child enumeration that persists between calls so that each MoveNext resumes
				/// after the previous match.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				internal Enumerator(seq2457_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// Candidates are the ITR6 children of the first input item only; later
						// input items are not visited.
						var2_filter_elements_qname = AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (AltovaCM.IMFNode) AltovaCF.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto state_3;
							}
							// Skips ITR6 elements without a ScheduleCG child and stops at the
							// first one that has it.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
				
						// Yields the matching ITR6 element.
						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
						state_3:;
						// Marks the enumerator finished before releasing the child enumeration.
						state = 0;
						AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumeration if it is still open.
				/// </summary>
				public void Dispose()
				{
					AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as seq2452_seq_, with Up16Of12To15Of3 as the leaf element for the
		/// third item.
		/// </summary>
		class seq2458_seq_ : IEnumerable
		{
			AltovaCM.IMFNode var1_create_attribute_qname;
			AltovaC.Types.QName var2_create_qname;
			AltovaCM.IMFNode var3_current;

			internal seq2458_seq_(AltovaCM.IMFNode var1_create_attribute_qname, AltovaC.Types.QName var2_create_qname, AltovaCM.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Reference to the enumerable whose fields supply all three items.
				/// </summary>
				seq2458_seq_ closure;

				internal Enumerator(seq2458_seq_ closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// First item: the captured attribute node.
						current = closure.var1_create_attribute_qname;
						pos++;
				
						return true;
						state_2:;
						state = 3;
						// Second item: the new attribute with the value "n".
						current = AltovaCF.Core.CreateAttribute(closure.var2_create_qname, AltovaCF.Core.Box("n"));
						pos++;
				
						return true;
						state_3:;
						// Last item; later calls take the default branch.
						state = 0;
						// Only the first match at each path level is used, and the leaf text goes
						// through the same decimal, integer, unsigned 64-bit and double
						// conversions before it is formatted.
						current = AltovaCT.DoubleToString(AltovaCT.DecimalToDouble(AltovaCT.ULongToDecimal(AltovaCT.DecimalToULong(AltovaCT.DecimalToInteger(AltovaCT.ParseDecimal(AltovaCT.NodeToString((AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("Long-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
				
						return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Keeps ITR6 elements from seq2460_filter whose first ScheduleCG has a LongTermCapGain
		/// child; the test is one level shallower than seq2453_filter's and has no AccruOrRecOfCG
		/// step.
		/// </summary>
		class seq2459_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2459_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2459_filter closure;
				/// <summary>
				/// Enumerator of seq2460_filter, opened on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter;

				internal Enumerator(seq2459_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// Creates the inner filter on the first call; the captured input goes to
						// it unchanged.
						var2_filter = new seq2460_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto state_3;
							}
							// Tests for LongTermCapGain directly under the first ScheduleCG of the
							// candidate.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter.Current))))))
								break;
							state = 2;
						}
				
						// Yields the ITR6 element that passed both tests.
						current = var2_filter.Current;
						pos++;

						return true;
						state_3:;
						state = 0;
						// Releases the inner enumerator once it is exhausted; state 0 ends the
						// sequence.
						AltovaCM.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator when the caller stops early.
					AltovaCM.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Inner filter for seq2459_filter: ITR6 children of the input's first item that have a
		/// ScheduleCG child.
		/// </summary>
		class seq2460_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2460_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2460_filter closure;
				/// <summary>
				/// Child enumeration that is kept between calls.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				internal Enumerator(seq2460_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// Only the first input item's ITR6 children are scanned.
						var2_filter_elements_qname = AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (AltovaCM.IMFNode) AltovaCF.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto state_3;
							}
							// A candidate passes when it has at least one ScheduleCG child.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) (var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
				
						// Yields the ITR6 element and counts it in pos.
						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
						state_3:;
						// Finished; later calls return false.
						state = 0;
						AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumeration if it is still open.
				/// </summary>
				public void Dispose()
				{
					AltovaCM.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence like seq2452_seq_, but its third item reads a different path:
		/// ScheduleCG/LongTermCapGain/CapGainSlumpSale/FullConsideration.
		/// </summary>
		class seq2461_seq_ : IEnumerable
		{
			AltovaCM.IMFNode var1_create_attribute_qname;
			AltovaC.Types.QName var2_create_qname;
			/// <summary>
			/// Start of the four-level path for the third item; it is read only when that item is
			/// produced.
			/// </summary>
			AltovaCM.IMFNode var3_current;

			internal seq2461_seq_(AltovaCM.IMFNode var1_create_attribute_qname, AltovaC.Types.QName var2_create_qname, AltovaCM.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2461_seq_ closure;

				internal Enumerator(seq2461_seq_ closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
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
						return current;
                    }
                }

                public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default:
								break;
						}
						break;
						state_1:;
						state = 2;
						// First item: the captured attribute node.
						current = closure.var1_create_attribute_qname;
						pos++;
				
						return true;
						state_2:;
						state = 3;
						// Second item: a new attribute with the captured name and the value "n".
						current = AltovaCF.Core.CreateAttribute(closure.var2_create_qname, AltovaCF.Core.Box("n"));
						pos++;
				
						return true;
						state_3:;
						// State 0 is set first, so the sequence ends after this item.
						state = 0;
						// Uses the first match at each of four levels, one fewer than the
						// Long-Term sequences, then converts the leaf text through the same
						// numeric chain.
						current = AltovaCT.DoubleToString(AltovaCT.DecimalToDouble(AltovaCT.ULongToDecimal(AltovaCT.DecimalToULong(AltovaCT.DecimalToInteger(AltovaCT.ParseDecimal(AltovaCT.NodeToString((AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("FullConsideration", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("CapGainSlumpSale", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (AltovaCM.IMFNode) AltovaCF.Core.First(AltovaCF.Core.FilterElements(AltovaCF.Core.CreateQName("ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
						pos++;
				
						return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}

		partial class seq2462_filter : IEnumerable
		{
			/// <summary>
			/// Input handed on to the inner filter that this enumerable's enumerators open.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			internal seq2462_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator over the captured input on each call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : AltovaCM.IMFEnumerator
			{
				object current;
				int pos;
				seq2462_filter closure;
				/// <summary>
				/// Inner filter enumerator, held across MoveNext calls while scanning.
				/// </summary>
				IEnumerator var2_filter;

				internal Enumerator(seq2462_filter closure)
				{
					this.closure = closure;
				}

                #region IEnumerator implementation
                /// <summary>
                /// Starts at 1 so the first MoveNext opens the inner filter.
                /// </summary>
                int state = 1;

                public void Reset()
                {
					state = 0;
                    this.pos = 0;
                }
                /// <summary>
                /// Stays 0 until an item is yielded, then gives the number of items yielded so far.
                /// </summary>
                public int Position
                {
                    get
                    {
                        return this.pos;
                    }
                }
                #endregion
			}
		}
	}
}
