/*
 * Lazily filters XML element sequences and builds three-item output sequences, using hand-written
 * enumerator state machines. Each filter chain has three levels. The innermost takes the first
 * item of its input, walks that item's ITR6 children and keeps those with a ScheduleCFL child.
 * Each outer level wraps the one below it and keeps only items where a longer first-child path
 * under ScheduleCFL exists. The seq_ classes yield a given node, a new attribute whose value is
 * "n", and a number read from the end of one such path and written back as text.
 */
using Altova;
using Altova.Functions;
using System.Collections;
using Altova.Mapforce;
using Microsoft.VisualBasic;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3277_seq_ : System.Collections.IEnumerable   // container
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, moving state from 1 to 2 to 3 to 0. A
				/// fourth call sees state 0, skips the loop and returns false. pos counts the items
				/// handed out, so Position is 3 after the third item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the stored node object itself, taken from the
								// closure as it was given.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the stored QName,
								// with the boxed string "n" as its value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The third item is text read from the first
								// BusLossOthThanSpecLossCF under the first LossSummaryDetail under
								// the first AdjTotBFLossInBFLA under the first ScheduleCFL of the
								// stored node. It is parsed as a decimal and passed through
								// integer, ulong, decimal and double before being turned back into
								// a string. For text "1500", every step holds 1500 and the result
								// is the double 1500 written as a string. Only the first match at
								// each level is read; later siblings are ignored.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
					}
					// Reached once state is 0, after the third item has been yielded.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer level of the CurrentAYloss chain. It keeps items from seq3279_filter whose first
		/// ScheduleCFL, then first CurrentAYloss, then first LossSummaryDetail has a
		/// BusLossOthThanSpecLossCF child. This is the same path that seq3281_seq_ reads its number
		/// from.
		/// </summary>
		private class seq3278_filter : System.Collections.IEnumerable   // container
		{
			/// <summary>
			/// This input is handed down unchanged to seq3279_filter and from there to
			/// seq3280_filter; only that innermost level reads from it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3278_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator with its own state, so the sequence can be
				// walked more than once. Each walk rebuilds the inner enumerator chain from the
				// stored input.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current holds the last yielded item and pos counts the items yielded.
				/// var2_filter is the inner enumerator: it is null until the first MoveNext and
				/// null again after the end or Dispose. State 1 means not started, 2 means
				/// scanning, 3 means finishing and 0 means done.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3278_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3278_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items this enumerator has yielded so far; it starts at 0.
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
				/// Resumes where the previous call stopped. State 1 falls out of the switch to
				/// create the inner enumerator, state 2 jumps back into the scan loop, and state 3
				/// jumps to cleanup. One call may consume several inner items. For example, if the
				/// inner sequence yields A, B and C and only C passes, the first call reads all
				/// three and returns C, and the second call ends the sequence.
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
								goto yieldTarget3416;
							case 3:
								goto yieldTarget3417;
							default:
								continue;
						}
						// State becomes 2 before the inner enumerator is created. Later calls jump
						// straight to the loop, so the creation runs only on the first call.
						state = 2;
						// The inner sequence already holds only ITR6 items with ScheduleCFL and
						// CurrentAYloss present, so this level adds only the two deeper steps.
						var2_filter = (new seq3279_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						yieldTarget3416:
						while (true)
						{
							state = 2;
							// When the inner enumerator is exhausted, state is set to 3 and
							// control goes to cleanup, which disposes the inner enumerator and
							// reports the end.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto yieldTarget3417;
							}
							// An item passes when Core.Exists finds a BusLossOthThanSpecLossCF
							// element at the end of the path. Each step follows only the first
							// match, so such an element under a second LossSummaryDetail is not
							// seen.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter.Current))))))))))))))))
							{
								break;
							}
							state = 2;
						}
						// Yields the inner item itself, not the nested element that was tested, so
						// callers still receive the ITR6 element.
						current = var2_filter.Current;
						++pos;
						return true;
						// After state is set to 0, any later MoveNext skips the loop and returns
						// false without touching the inner enumerator, which is disposed and
						// cleared here.
						yieldTarget3417:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end; var2_filter is
				/// null afterward.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level of the CurrentAYloss chain. It keeps items from seq3280_filter whose first
		/// ScheduleCFL has a CurrentAYloss child. Its MoveNext uses the same state scheme as
		/// seq3278_filter.
		/// </summary>
		private class seq3279_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3279_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3279_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3279_filter closure)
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
							case 1:
								break;
							case 2:
								goto yieldTarget3418;
							case 3:
								goto yieldTarget3419;
							default:
								continue;
						}
						state = 2;
						// Built on the first call only; it reads the shared input sequence stored
						// in the closure.
						var2_filter = (new seq3280_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						yieldTarget3418:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto yieldTarget3419;
							}
							// Tests one level deeper than seq3280_filter. ScheduleCFL needs no
							// separate check here because the inner filter already required it.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter.Current))))))))
							{
								break;
							}
							state = 2;
						}
						// Passes the ITR6 element through unchanged for the outer level to test
						// further.
						current = var2_filter.Current;
						++pos;
						return true;
						yieldTarget3419:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost level of the CurrentAYloss chain. It reads the ITR6 children of the first
		/// input item and yields those that have a ScheduleCFL child.
		/// </summary>
		private class seq3280_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3280_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3280_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3280_filter closure)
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
				/// Same states as the outer levels, but the inner enumerator comes straight from
				/// FilterElements rather than from another filter class.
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
								goto yieldTarget3420;
							case 3:
								goto yieldTarget3421;
							default:
								continue;
						}
						state = 2;
						// Only the first input item is searched; any other items in
						// var1_filter_elements_qname are ignored. If the ITR6 filter yields no
						// elements, the first MoveNext of the scan ends at once and nothing is
						// yielded.
						var2_filter_elements_qname = (Core.FilterElements((Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6")), ((IMFNode)Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
						yieldTarget3420:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto yieldTarget3421;
							}
							// The ScheduleCFL QName carries a different namespace from the ITR6
							// QName on the line that builds this enumerator.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR6 element, not its ScheduleCFL child.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						yieldTarget3421:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence built from the three stored values. It reads its number through
		/// CurrentAYloss, the path that seq3278_filter tests, and otherwise follows the same steps
		/// as seq3277_seq_ and seq3285_seq_.
		/// </summary>
		private class seq3281_seq_ : System.Collections.IEnumerable   // container
		{
			/// <summary>
			/// var1 is yielded as is, var2 names the new attribute and var3 is the node the number
			/// is read from. None of them is checked for null here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3281_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3281_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3281_seq_ closure)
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
				/// There is no inner enumerator, so Dispose has nothing to release. Each call emits
				/// the next fixed item until state reaches 0.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain as seq3277_seq_, but reads
								// BusLossOthThanSpecLossCF under CurrentAYloss rather than under
								// AdjTotBFLossInBFLA.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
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
		/// Outer level of the TotalLossCFSummary chain. It keeps items from seq3283_filter where
		/// BusLossOthThanSpecLossCF exists under the first LossSummaryDetail of the first
		/// TotalLossCFSummary. seq3285_seq_ reads its number from that same path.
		/// </summary>
		private class seq3282_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3282_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3282_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3282_filter closure)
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
							case 1:
								break;
							case 2:
								goto yieldTarget3422;
							case 3:
								goto yieldTarget3423;
							default:
								continue;
						}
						state = 2;
						// The first call builds the chain seq3283_filter over seq3284_filter; both
						// read the same input sequence.
						var2_filter = (new seq3283_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						yieldTarget3422:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto yieldTarget3423;
							}
							// Checks the full path from the ITR6 item down. The inner levels have
							// already required ScheduleCFL and TotalLossCFSummary.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter.Current))))))))))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						yieldTarget3423:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level of the TotalLossCFSummary chain. It keeps items whose first ScheduleCFL has
		/// a TotalLossCFSummary child.
		/// </summary>
		private class seq3283_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3283_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3283_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3283_filter closure)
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
							case 1:
								break;
							case 2:
								goto yieldTarget3424;
							case 3:
								goto yieldTarget3425;
							default:
								continue;
						}
						state = 2;
						var2_filter = (new seq3284_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						yieldTarget3424:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto yieldTarget3425;
							}
							// Only the first ScheduleCFL is examined, so a TotalLossCFSummary
							// under a later ScheduleCFL does not make the item pass.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter.Current))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						yieldTarget3425:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost level of the TotalLossCFSummary chain, matching seq3280_filter. It takes the
		/// first input item, reads its ITR6 children and yields those with a ScheduleCFL child.
		/// </summary>
		private class seq3284_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3284_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3284_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3284_filter closure)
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
							case 1:
								break;
							case 2:
								goto yieldTarget3426;
							case 3:
								goto yieldTarget3427;
							default:
								continue;
						}
						state = 2;
						// Reads only the first item of the input sequence; an empty ITR6 result
						// ends this enumerator on its first MoveNext.
						var2_filter_elements_qname = (Core.FilterElements((Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6")), ((IMFNode)Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
						yieldTarget3426:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto yieldTarget3427;
							}
							if (Core.Exists((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter_elements_qname.Current))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						yieldTarget3427:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from BusLossOthThanSpecLossCF under
		/// TotalLossCFSummary. The first two items match those of the other seq_ classes.
		/// </summary>
		private class seq3285_seq_ : System.Collections.IEnumerable   // container
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3285_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3285_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3285_seq_ closure)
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
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same parse-and-convert chain as the other seq_ classes. The text
								// of the first element found at each step is what gets converted.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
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
		/// Outer level of a third chain. It tests LossFrmSpecBusCF, not BusLossOthThanSpecLossCF,
		/// under the first LossSummaryDetail of the first TotalOfBFLossesEarlierYrs.
		/// </summary>
		private class seq3286_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3286_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3286_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3286_filter closure)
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
							case 1:
								break;
							case 2:
								goto yieldTarget3428;
							case 3:
								goto yieldTarget3429;
							default:
								continue;
						}
						state = 2;
						// On the first call it creates seq3287_filter, which in turn wraps
						// seq3288_filter over the same input.
						var2_filter = (new seq3287_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						yieldTarget3428:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto yieldTarget3429;
							}
							// Items whose path stops at LossSummaryDetail are skipped, and the
							// scan moves on to the next inner item.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter.Current))))))))))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						yieldTarget3429:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level of the third chain. It keeps items whose first ScheduleCFL has a
		/// TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq3287_filter : System.Collections.IEnumerable   // container
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3287_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3287_filter closure;
				private System.Collections.IEnumerator var2_filter = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3287_filter closure)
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
							case 1:
								break;
							case 2:
								goto yieldTarget3430;
							case 3:
								goto yieldTarget3431;
							default:
								continue;
						}
						state = 2;
						var2_filter = (new seq3288_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						yieldTarget3430:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto yieldTarget3431;
							}
							// One level deeper than the innermost test, which already required
							// ScheduleCFL.
							if (Core.Exists((Core.FilterElements((Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster")), ((IMFNode)Core.First((Core.FilterElements((Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster")), (IMFNode)var2_filter.Current))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						yieldTarget3431:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		private partial class seq3288_filter : System.Collections.IEnumerable   // container
		{
			/// <summary>
			/// Input sequence for the innermost level of the third chain; only its first item is
			/// used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3288_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator, so separate walks do not share position or
				// state.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Same roles as in the other filter enumerators: the last item, the count of
				/// yielded items, the inner enumerator and the resume state, which starts at 1.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq3288_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq3288_filter closure)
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
			}
		}
	}
}
