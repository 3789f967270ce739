/*
 * Lazily walks an ITR2 XML document through chains of hand-written IEnumerable state machines, so
 * nothing is read until a caller pulls items. The filter classes nest in threes. The innermost
 * takes the first node of its input and keeps ITR2 child elements that have a ScheduleCFL child.
 * The middle one keeps those whose ScheduleCFL has a given summary child. The outer one keeps
 * those whose summary's LossSummaryDetail holds a given loss element. The seq classes each yield
 * three items: an attribute node passed in, a new attribute with value "n", and a numeric string
 * read from a loss element under a captured node. Each enumerator keeps its own state, position
 * and inner enumerator, and shares only the arguments captured by its enclosing class.
 */
using System;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1565_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, then returns false. State 1 emits the
				/// captured attribute node, state 2 a new attribute, state 3 the formatted number,
				/// and state 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								// The attribute takes its name from the captured QName, and its
								// value is always the literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleCFL, CurrentAYloss, LossSummaryDetail and
								// LossFrmSpecifiedBusCF from the captured node, taking the first
								// match at each level. The text then passes through decimal,
								// integer, unsigned, decimal and double forms before formatting;
								// for text "5000" each stage holds 5000. State is set to 0 first,
								// so the next call returns false.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;
						}
					}
					// Reached once state is 0, either after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				void System.IDisposable.Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter over the ITR2 elements produced by seq1567_filter. It passes through only
		/// those whose ScheduleCFL/TotalLossCFSummary/LossSummaryDetail has a LossFrmSpecifiedBusCF
		/// child. Items are pulled one at a time and never buffered.
		/// </summary>
		private class seq1566_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. It is not cleared on the exit path, so it still holds the
				/// last match after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it becomes 1 after the
				/// first successful MoveNext.
				/// </summary>
				private int pos;
				private seq1566_filter closure;
				/// <summary>
				/// Inner enumerator over seq1567_filter. It is created on the first MoveNext and
				/// set to null when exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1566_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// 1 means not started, 2 means inside the scan loop, 3 means the inner sequence
				/// has ended and cleanup is due, and 0 means finished.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Jumps straight to the finished state instead of back to 1, so MoveNext
				/// afterwards returns false. A new pass needs a fresh enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far on this pass, not an index into the source.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// Resumes where the previous call stopped by dispatching on state. State 1 falls
				/// through to create the inner enumerator, 2 re-enters the scan loop past the item
				/// already returned, and 3 goes to cleanup. Each call either returns the next match
				/// or disposes the inner enumerator and returns false.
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
							goto _seq1567_var2_filter;
						case 3:
							goto _seq1569_var2_filter;
						default:
							continue;
						}
						// Set before the inner enumerator is built, so every later call resumes in
						// the loop instead of rebuilding the chain.
						state = 2;
						// The input sequence is handed down unchanged; only the innermost filter
						// reads it, and it reads just its first item.
						var2_filter = new seq1567_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_seq1567_var2_filter:
						while (true)
						{
							state = 2;
							// Once the inner sequence runs out, control moves to cleanup instead
							// of returning a stale item.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _seq1569_var2_filter;
							}
							// Takes the first ScheduleCFL, then its first TotalLossCFSummary, then
							// that element's first LossSummaryDetail. The element is kept only if
							// at least one LossFrmSpecifiedBusCF exists there.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							// Element did not match: stay in the scan state and pull the next one.
							state = 2;
						}
						// State remains 2, so the next call continues with the element after this
						// match.
						current = var2_filter.Current;
						pos += 1;
						return true;
					_seq1569_var2_filter:
						state = 0;
						// The inner enumerator is released as soon as the sequence ends, not left
						// for the caller's Dispose, and the field is cleared.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Reached only when state is already 0 on entry.
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner chain even in the middle of a
				/// scan.
				/// </summary>
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			/// <summary>
			/// Sequence whose first item is the root node searched for ITR2 elements. It is stored
			/// without being read until enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1566_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so the same filter can be walked more
			/// than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter. It takes the first item of the input as a node, enumerates its ITR2
		/// child elements in the ITR2 namespace, and yields those that have at least one
		/// ScheduleCFL child.
		/// </summary>
		private class seq1567_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1567_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the root node; it is built on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq1567_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// Same resumable layout as the outer filters, but this one scans the ITR2 elements
				/// directly instead of another filter.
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
							goto _seq1571_var2_filter_elements_qname;
						case 3:
							goto _seq1573_var2_filter_elements_qname;
						default:
							continue;
						}
						state = 2;
						// Only the first item of the input is used, and any further items are
						// ignored. The cast requires that item to be a node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_seq1571_var2_filter_elements_qname:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _seq1573_var2_filter_elements_qname;
							}
							// An ITR2 element with no ScheduleCFL child is skipped, and the loop
							// pulls the next sibling.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos += 1;
						return true;
					_seq1573_var2_filter_elements_qname:
						state = 0;
						// Cleared after disposal so the finished enumerator no longer holds the
						// child enumeration.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumeration when a caller abandons the walk before the end.
				/// </summary>
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Root sequence supplied by the enclosing filter; it is read only on the first
			/// MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1567_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence for the LossFrmSpecifiedBusCF value under
		/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail, the same path that seq1566_filter
		/// tests for.
		/// </summary>
		private class seq1568_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1568_seq_ closure;
				public Enumerator(seq1568_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// Straight-line state machine. Each call emits one item and advances state from 1
				/// to 2 to 3 to 0, with no inner enumerator involved.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node passed to the constructor is emitted as is, without
								// being copied here.
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Reads the first LossFrmSpecifiedBusCF under the first
								// TotalLossCFSummary/LossSummaryDetail of var3_current's
								// ScheduleCFL. A value such as "12000" stays 12000 through each
								// numeric step before DoubleToString formats it.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}
				void System.IDisposable.Dispose()
				{
				}
			}
			/// <summary>
			/// Emitted unchanged as the first item of each pass.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL subtree supplies the number; it is read only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1568_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every enumerator returned here reads the same three captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter over seq1570_filter. It keeps ITR2 elements whose
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail has an STCGLossCF child.
		/// </summary>
		private class seq1569_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1569_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1569_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// Same resume-by-state scheme as seq1566_filter: state 2 re-enters the loop past
				/// the item already returned.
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
							goto _seq1575_var2_filter;
						case 3:
							goto _seq1577_var2_filter;
						default:
							continue;
						}
						state = 2;
						// Builds the chain seq1570_filter over seq1571_filter, both fed the same
						// input sequence.
						var2_filter = new seq1570_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_seq1575_var2_filter:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _seq1577_var2_filter;
							}
							// Takes the first element at each level: ScheduleCFL,
							// TotalOfBFLossesEarlierYrs, LossSummaryDetail. The element passes if
							// any STCGLossCF child exists.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// The element is returned as is, not the STCGLossCF node that was tested.
						current = var2_filter.Current;
						pos += 1;
						return true;
					_seq1577_var2_filter:
						state = 0;
						// Releasing here also releases the nested seq1571_filter enumerator only
						// if MFEnumerator.Dispose passes disposal down; this method itself touches
						// only its direct inner enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1569_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter. It keeps ITR2 elements from seq1571_filter whose first ScheduleCFL has a
		/// TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1570_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1570_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1570_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// The labels reuse names that appear in other classes, but C# labels are local to
				/// their method, so they do not clash.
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
							goto _seq1571_var2_filter_elements_qname;
						case 3:
							goto _seq1573_var2_filter_elements_qname;
						default:
							continue;
						}
						state = 2;
						// Builds the innermost filter lazily, on the first call only.
						var2_filter = new seq1571_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_seq1571_var2_filter_elements_qname:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _seq1573_var2_filter_elements_qname;
							}
							// Checks only for existence one level below ScheduleCFL; the outer
							// filter checks the deeper levels.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						pos += 1;
						return true;
					_seq1573_var2_filter_elements_qname:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Stops the nested scan when the outer filter is disposed early.
				/// </summary>
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1570_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter for the TotalOfBFLossesEarlierYrs chain. Its logic matches
		/// seq1567_filter: it keeps ITR2 children of the first input node that have a ScheduleCFL
		/// child.
		/// </summary>
		private class seq1571_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1571_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq1571_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto _seq1579_var2_filter_elements_qname;
						case 3:
							goto _seq1581_var2_filter_elements_qname;
						default:
							continue;
						}
						state = 2;
						// Reads the first input item at the first MoveNext, so changes to the
						// input before that point are still seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_seq1579_var2_filter_elements_qname:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _seq1581_var2_filter_elements_qname;
							}
							// Elements without ScheduleCFL are skipped, which keeps the outer
							// filters from testing empty paths.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos += 1;
						return true;
					_seq1581_var2_filter_elements_qname:
						state = 0;
						// Clearing the field after disposal means a later Dispose call passes null
						// to MFEnumerator.Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1571_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence for the STCGLossCF value under
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail, the path that seq1569_filter
		/// tests for.
		/// </summary>
		private class seq1572_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1572_seq_ closure;
				public Enumerator(seq1572_seq_ closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// Yields the attribute node, then the new attribute, then the number, and returns
				/// false on every call after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos += 1;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the other value sequences, but it
								// starts from STCGLossCF under TotalOfBFLossesEarlierYrs. Text
								// "750" becomes 750 at each numeric step before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}
				void System.IDisposable.Dispose()
				{
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the lookup for the third item; it is not touched by the first two.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1572_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Outer filter over seq1574_filter. It keeps ITR2 elements whose
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail has an STCGLossCF child.
		/// </summary>
		private class seq1573_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1573_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1573_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				/// <summary>
				/// Returns matches one per call; when the inner chain is exhausted, it disposes
				/// that chain and returns false.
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
							goto _seq1583_var2_filter;
						case 3:
							goto _seq1585_var2_filter;
						default:
							continue;
						}
						state = 2;
						// Builds the chain seq1574_filter over seq1575_filter over the same input.
						var2_filter = new seq1574_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_seq1583_var2_filter:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _seq1585_var2_filter;
							}
							// Takes the first ScheduleCFL, then its first AdjTotBFLossInBFLA, then
							// that element's first LossSummaryDetail, and requires an STCGLossCF
							// child there.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// Position counts matches only, so skipped elements do not advance it.
						current = var2_filter.Current;
						pos += 1;
						return true;
					_seq1585_var2_filter:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1573_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter. It keeps ITR2 elements from seq1575_filter whose first ScheduleCFL has an
		/// AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1574_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1574_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq1574_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto _seq1587_var2_filter;
						case 3:
							goto _seq1589_var2_filter;
						default:
							continue;
						}
						state = 2;
						// Created once; state 2 on later calls skips this line and resumes the
						// loop.
						var2_filter = new seq1575_filter(closure.var1_filter_elements_qname).GetEnumerator();
					_seq1587_var2_filter:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _seq1589_var2_filter;
							}
							// Narrows to elements with an AdjTotBFLossInBFLA section; the outer
							// filter then tests for STCGLossCF inside it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						pos += 1;
						return true;
					_seq1589_var2_filter:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1574_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter for the AdjTotBFLossInBFLA chain. It keeps ITR2 children of the first
		/// input node that have a ScheduleCFL child.
		/// </summary>
		private class seq1575_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1575_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq1575_filter closure)
				{
					this.closure = closure;
				}
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto _seq1591_var2_filter_elements_qname;
						case 3:
							goto _seq1593_var2_filter_elements_qname;
						default:
							continue;
						}
						state = 2;
						// A first input item that is not a node makes the cast throw on this first
						// MoveNext, not at construction.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					_seq1591_var2_filter_elements_qname:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _seq1593_var2_filter_elements_qname;
							}
							// Existence test only; the ScheduleCFL content itself is not read
							// here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos += 1;
						return true;
					_seq1593_var2_filter_elements_qname:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR2 child enumeration if the caller stops early.
				/// </summary>
				void System.IDisposable.Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1575_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq1576_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Items yielded so far on this pass, read through Position.
				/// </summary>
				private int pos;
				private seq1576_seq_ closure;
				public Enumerator(seq1576_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, the not-started state; Reset moves it to 0.
				/// </summary>
				private int state = 1;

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

				object System.Collections.IEnumerator.Current { get { return current; } }
			}
			/// <summary>
			/// Attribute node that is kept for output as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the loss value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three arguments; no XML is read until enumeration.
			/// </summary>
			public seq1576_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
