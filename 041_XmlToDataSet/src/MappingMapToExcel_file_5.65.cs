/*
 * Lazily selects element nodes from an input tree and builds three-item value sequences, using
 * state-machine enumerators nested in MappingMapToExcel_file_5. The filter classes work in pairs.
 * The inner one (seq668, seq671, seq674, seq677) takes the first node of its input and yields its
 * ITR5 children that have a ScheduleCG child. The outer one (seq667, seq670, seq673, seq676)
 * passes the same input through the inner one and keeps only nodes whose first ScheduleCG has a
 * LongTermCapGain child. The enumerators of seq669, seq672 and seq675 yield a stored attribute, a
 * new attribute with value "n", and a number read under
 * ScheduleCG/LongTermCapGain/OtherAssetProviso112/DeductSec48 of a context node.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq667_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumable scan. State 1 opens a seq668_filter enumerator over the same input and
				/// moves to 2. State 2 resumes that enumerator after the last match. State 3
				/// disposes it and reports the end. State 0 skips the loop, so later calls keep
				/// returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter gets the input unchanged and already drops ITR5
								// nodes without a ScheduleCG child, so the First call in the test
								// below always receives at least one node.
								var2_filter = new MappingMapToExcel_file_5.seq668_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Nothing to set up; leaving the switch lets the while loop
								// continue from the item after the last match.
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the scan ends, not
								// only when the caller disposes this one.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
						// A match returns at once with state still 2, so the next MoveNext call
						// resumes this same loop.
						while (var2_filter.MoveNext())
						{
							// Keeps the node only when its first ScheduleCG child has at least one
							// LongTermCapGain child; any later ScheduleCG children are not
							// examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								// pos counts only yielded items: Position is 1 after the first
								// match and 2 after the second, and rejected nodes do not count.
								pos++;

								return true;
							}
						}
						// Reached only when the inner scan runs out; the next turn of the outer
						// loop runs case 3, which ends the sequence.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Lets a caller stop early: the inner enumerator opened in state 1 is released
					// even if the scan never reached state 3.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}
		}
		/// <summary>
		/// Yields the ITR5 children of the first node in the wrapped sequence that have at least
		/// one ScheduleCG child, in the order FilterElements returns them.
		/// </summary>
		private class seq668_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Enumerator over the ITR5 children; it is opened in state 1 and released in state
				/// 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 scanning, 3 scan exhausted, 0 finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Last yielded node; case 3 leaves it untouched, so it still holds the final match
				/// after MoveNext returns false.
				/// </summary>
				object current;
				int pos;
				/// <summary>
				/// The enumerable that created this enumerator; its input is read only when state 1
				/// runs, so nothing is evaluated before the first MoveNext.
				/// </summary>
				MappingMapToExcel_file_5.seq668_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq668_filter closure)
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

				/// <summary>
				/// Works like the outer filters' MoveNext: state 1 opens the child enumerator,
				/// state 2 resumes it, and state 3 releases it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is used. If the input holds two
								// nodes, only the first one's ITR5 children are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
						while (var2_filter_elements_qname.MoveNext())
						{
							// Existence test only; the number of ScheduleCG children does not
							// matter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
						}
						// The next turn of the outer loop runs case 3, which disposes the child
						// enumerator.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the child enumerator when the caller stops before the scan is
					// exhausted.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

			/// <summary>
			/// Input sequence kept as given and read through First by each new Enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq668_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so separate enumerations share the
			/// captured input but not their progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq668_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields exactly three items in fixed order: the stored attribute node, a new attribute
		/// named by var2_create_qname with value "n", and a number string taken from var3_current.
		/// </summary>
		private class seq669_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node under which the ScheduleCG path is followed for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq669_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq669_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Values 1, 2 and 3 select the next item to return; 0 means all three have been
				/// returned.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				/// <summary>
				/// Holds the three captured values; the enumerator reads them only when the
				/// matching state runs.
				/// </summary>
				MappingMapToExcel_file_5.seq669_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq669_seq_ closure)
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

				/// <summary>
				/// Each call returns one item and advances the state, so no inner loop is needed;
				/// once state is 0, the call returns false.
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
								pos++;

								return true;
							case 2:
								state = 3;
								// CreateAttribute runs each time this state is reached, not once
								// in the constructor.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;

								return true;
							case 3:
								state = 0;
								// Takes the first element at each step of ScheduleCG,
								// LongTermCapGain, OtherAssetProviso112, DeductSec48 and
								// AquisitCostNoIndex. It then parses that node's text as decimal
								// and converts it to integer, unsigned long, decimal, double and
								// string, in that order. Any fractional part is lost at the
								// integer step; text 1500 comes through as the double 1500 in
								// string form. The path is evaluated only when the third item is
								// requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AquisitCostNoIndex", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetProviso112", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;

								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Outer filter over seq671_filter. It yields ITR5 nodes whose first ScheduleCG child
		/// contains a LongTermCapGain child and otherwise matches seq667_filter step for step.
		/// </summary>
		private class seq670_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Enumerator of the wrapped seq671_filter, opened on the first MoveNext call.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq670_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq670_filter closure)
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

				/// <summary>
				/// State 1 opens the inner filter, state 2 resumes its scan after the last match,
				/// and state 3 releases it and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The same input sequence is passed straight to the inner filter.
								var2_filter = new MappingMapToExcel_file_5.seq671_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
						while (var2_filter.MoveNext())
						{
							// The inner filter guarantees a ScheduleCG child, so only the
							// LongTermCapGain test can reject a node here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;

								return true;
							}
						}
						// Scan exhausted; case 3 on the next loop turn disposes the inner
						// enumerator and returns false.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Covers early abandonment, when case 3 never ran.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}

			/// <summary>
			/// Captured input, forwarded unchanged to seq671_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq670_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, each starting in state 1.
				return new MappingMapToExcel_file_5.seq670_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields ITR5 children of the first input node that have a ScheduleCG child, feeding
		/// seq670_filter.
		/// </summary>
		private class seq671_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq671_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq671_filter closure)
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

				/// <summary>
				/// The first call opens the child enumerator. Each later call resumes it until a
				/// node with a ScheduleCG child is found or the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input node is examined; any further nodes are
								// ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
						while (var2_filter_elements_qname.MoveNext())
						{
							// A single ScheduleCG child is enough to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
						}
						// Moves to case 3, where the child enumerator is released and false is
						// returned.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the child enumerator if enumeration stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq671_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Separate enumerations each get their own state and position.
				return new MappingMapToExcel_file_5.seq671_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence like seq669_seq_. Its third item is read from ImproveCostNoIndex
		/// instead of AquisitCostNoIndex.
		/// </summary>
		private class seq672_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleCG path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq672_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq672_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq672_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq672_seq_ closure)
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

				/// <summary>
				/// Returns the stored attribute, then the new "n" attribute, then the converted
				/// number, one per call; it returns false after the third item.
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
								pos++;

								return true;
							case 2:
								state = 3;
								// Creates the attribute on demand, using the stored qualified name
								// and the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;

								return true;
							case 3:
								state = 0;
								// Path ScheduleCG, LongTermCapGain, OtherAssetProviso112,
								// DeductSec48, ImproveCostNoIndex, first match at each step. The
								// node text then goes through the same decimal, integer, unsigned
								// long, decimal, double and string chain, so only a whole number
								// reaches the string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ImproveCostNoIndex", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetProviso112", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;

								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Third outer filter, wrapping seq674_filter. It keeps ITR5 nodes whose first ScheduleCG
		/// child has a LongTermCapGain child.
		/// </summary>
		private class seq673_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq673_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq673_filter closure)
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

				/// <summary>
				/// State 1 creates the inner enumerator, state 2 continues scanning it, and state 3
				/// disposes it and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Forwards the unchanged input to the inner filter, which applies
								// the ScheduleCG test first.
								var2_filter = new MappingMapToExcel_file_5.seq674_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
						while (var2_filter.MoveNext())
						{
							// Keeps the node when the first ScheduleCG child has at least one
							// LongTermCapGain child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;

								return true;
							}
						}
						// Inner scan finished; the outer loop's next turn runs case 3.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator even if the scan is abandoned before its end.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq673_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq673_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for seq673_filter: ITR5 children of the first input node that have a
		/// ScheduleCG child.
		/// </summary>
		private class seq674_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq674_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq674_filter closure)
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
								state = 2;
								// Reads only the first node of the captured input and enumerates
								// its ITR5 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
						while (var2_filter_elements_qname.MoveNext())
						{
							// Passes any child with at least one ScheduleCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
						}
						// No more children; case 3 releases the enumerator.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq674_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq674_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence like seq669_seq_. Its third item is read from ExpOnTrans.
		/// </summary>
		private class seq675_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq675_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq675_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq675_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq675_seq_ closure)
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

				/// <summary>
				/// Yields the stored attribute, the new "n" attribute and the converted number, in
				/// that order, one per call.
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
								pos++;

								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;

								return true;
							case 3:
								state = 0;
								// Path ScheduleCG, LongTermCapGain, OtherAssetProviso112,
								// DeductSec48, ExpOnTrans, first match at each step. The text is
								// then converted decimal to integer to unsigned long to decimal to
								// double to string, so a fractional part does not reach the
								// result.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExpOnTrans", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductSec48", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OtherAssetProviso112", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Fourth outer filter, wrapping seq677_filter. It uses the same LongTermCapGain test under
		/// the first ScheduleCG child.
		/// </summary>
		private class seq676_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq676_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq676_filter closure)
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

				/// <summary>
				/// State 1 opens the inner enumerator, state 2 continues it after the last match,
				/// and state 3 disposes it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter receives the unchanged input and removes ITR5
								// nodes without ScheduleCG.
								var2_filter = new MappingMapToExcel_file_5.seq677_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default: continue;
						}
						while (var2_filter.MoveNext())
						{
							// The node passes when its first ScheduleCG child has a
							// LongTermCapGain child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LongTermCapGain", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;

								return true;
							}
						}
						// Scan done; the next loop turn runs case 3.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator if the caller stops early.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq676_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq676_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for seq676_filter, selecting ITR5 children of the first input node that
		/// have a ScheduleCG child.
		/// </summary>
		private class seq677_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				object current;
				int pos;
				MappingMapToExcel_file_5.seq677_filter closure;
				public Enumerator(MappingMapToExcel_file_5.seq677_filter closure)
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
								state = 2;
								// Only the first node of the captured input is used.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default: continue;
						}
						while (var2_filter_elements_qname.MoveNext())
						{
							// A single ScheduleCG child is enough for the node to be yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;

								return true;
							}
						}
						// Children exhausted; case 3 disposes their enumerator.
						state = 3;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the child enumerator on early disposal.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq677_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq677_filter.Enumerator(this);
			}
		}
		private partial class seq678_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node stored for this sequence, set only by the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name stored with it.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node stored with it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq678_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates a new enumerator sharing this instance's three fields.
				return new MappingMapToExcel_file_5.seq678_seq_.Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1; the enumerator's other fields are set only by its constructor and
				/// Reset.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				/// <summary>
				/// Instance whose three captured values this enumerator reads.
				/// </summary>
				MappingMapToExcel_file_5.seq678_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq678_seq_ closure)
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
					// Number of items returned so far.
					get { return pos; }
				}

				public object Current
				{
					// Item most recently returned.
					get { return current; }
				}
			}
		}
	}
}
