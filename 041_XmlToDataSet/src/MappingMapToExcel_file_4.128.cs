/*
 * Builds lazy, filtered node sequences and small fixed value sequences, each an IEnumerable whose
 * nested Enumerator is a state machine driven by MoveNext. Three filter chains work the same way:
 * the innermost takes the first input node and keeps its ITR4 children that have a ScheduleCFL
 * child. The middle filter keeps the ITR4 nodes whose first ScheduleCFL has a
 * LossCFFromPrev8thYearFromAY child, and the outer one keeps those with a particular leaf under
 * CarryFwdLossDetail. Each outer enumerator creates its inner enumerator on the first MoveNext and
 * disposes it once that runs dry. seq1367_seq_ and seq1371_seq_ yield two attribute nodes they
 * were given, then a whole number read from a leaf under a given node, as text.
 */
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1364_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Outer step of the first chain. State 1 opens a seq1365_filter enumerator over
				/// the same input once. State 2 pulls from it until an item passes the test. State
				/// 3 disposes it, and state 0 means finished. A match returns from inside the loop
				/// with state still 2, so the next call resumes the same inner enumerator rather
				/// than starting over.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner sequence is opened here rather than in the constructor, so no
						// document walk happens until MoveNext is first called.
						var2_filter = new MappingMapToExcel_file_4.seq1365_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Keeps an ITR4 node only if BusLossOthThanSpecLossCF exists under the
							// first CarryFwdLossDetail of the first LossCFFromPrev8thYearFromAY of
							// its first ScheduleCFL. Later siblings at any level are not looked
							// at. The two inner filters have already checked the upper two levels,
							// so this test adds only the lower two.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								// pos counts the items yielded so far, so Position reads 1 after
								// the first match.
								pos++;
								return true;
							}
						}
						// Falls through to state 3 in the same call, so the exhausted inner
						// enumerator is released before false is returned.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					// Reached on exhaustion and on every later call once state is 0, so repeated
					// MoveNext calls keep returning false.
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator whether iteration ran to the end or stopped early,
				/// and clears the reference so it is no longer held.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the first chain. It stores only the input sequence, so each
		/// GetEnumerator call starts an independent pass with its own state and its own
		/// seq1366_filter enumerator.
		/// </summary>
		private class seq1365_filter : IEnumerable
		{
			/// <summary>
			/// Raw input sequence, handed on unchanged to seq1366_filter, which uses only its first
			/// item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1365_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator with state 1 is returned on each call, so two callers
				// iterating at once do not share progress.
				return new MappingMapToExcel_file_4.seq1365_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1365_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means the
				/// inner one is exhausted and due for disposal, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1365_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator in the finished state 0 and zeroes the position; it does not
				/// return to state 1, so later MoveNext calls return false.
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
				/// <summary>
				/// Last matched node. It is null before the first successful MoveNext and keeps the
				/// last match after exhaustion.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same state machine as the outer filter, one level down: items come from
				/// seq1366_filter and are tested against the next path step.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1366_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Keeps an ITR4 node when its first ScheduleCFL has at least one
							// LossCFFromPrev8thYearFromAY child. The cast is safe for items from
							// seq1366_filter because those are ITR4 element nodes.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the first chain. It reads the input directly rather than through
		/// another filter, so it is the only place the input sequence is enumerated.
		/// </summary>
		private class seq1366_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1366_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1366_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1366_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node; it is live only in
				/// state 2.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1366_filter closure)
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
				/// Walks the ITR4 children of the first input node and yields those with a
				/// ScheduleCFL child. Other items of the input sequence are never visited.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first input item is used, cast to a node. ITR4 is looked up in
						// its own namespace, while every deeper name in this code uses the shared
						// master namespace. For example, a first node with two ITR4 children gives
						// at most two candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// At least one ScheduleCFL child is enough; the outer filters then
							// follow only the first of them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Disposal happens once on exhaustion, because state 0 skips every block
						// on later calls.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the two attribute nodes given to the constructor, then a text value
		/// computed from var3_current. The inputs are stored at construction, but the third value
		/// is computed only when the enumerator reaches it.
		/// </summary>
		private class seq1367_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the path ScheduleCFL, LossCFFromPrev8thYearFromAY,
			/// CarryFwdLossDetail, BusLossOthThanSpecLossCF is followed. This is the same path that
			/// seq1364_filter tests for existence.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1367_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1367_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item in order, and state 0 ends the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1367_seq_ closure)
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
				/// Each case sets current and the next state, then breaks to the shared position
				/// update. Only the default case, reached from state 0, returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first two items are returned exactly as passed in, with no
							// copying or conversion.
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							// Reads the text of the first BusLossOthThanSpecLossCF along the path
							// and parses it as a decimal. It then converts it to an integer and
							// passes it through an unsigned long and back to decimal, then to
							// double, and finally to text. Because of the ulong step, only a whole
							// number reaches the double. For example, text such as 2500.75 comes
							// out as a whole number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					// Shared by all three cases, so Position reads 1, 2 and then 3 as the items
					// come out.
					pos++;
					return true;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of the second chain. It is built like seq1364_filter, but its final test
		/// looks for LossFrmSpecBusCF and its items come from seq1369_filter.
		/// </summary>
		private class seq1368_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1368_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1368_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1368_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1368_filter closure)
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
				/// Same four-state flow as the other outer filters. The inner enumerator is created
				/// in state 1, drained in state 2 across calls, and disposed in state 3.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1369_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Keeps an ITR4 node if LossFrmSpecBusCF exists under the first
							// CarryFwdLossDetail of the first LossCFFromPrev8thYearFromAY of its
							// first ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				/// <summary>
				/// Covers early abandonment: if the caller stops before exhaustion, this is the
				/// only place the inner enumerator is released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the second chain. Its test matches seq1365_filter's, and its items come
		/// from seq1370_filter.
		/// </summary>
		private class seq1369_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1369_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1369_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1369_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1369_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1370_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Requires a LossCFFromPrev8thYearFromAY child under the first
							// ScheduleCFL, so the outer test can follow that level.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the second chain. It behaves exactly like seq1366_filter: it takes
		/// the first input node's ITR4 children that have a ScheduleCFL child.
		/// </summary>
		private class seq1370_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1370_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1370_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1370_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1370_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input sequence is used; any further items are
						// ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR4 child without ScheduleCFL is skipped, and the loop moves on
							// to the next sibling within the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1367_seq_, but its third item is read from LossFrmSpecBusCF
		/// rather than BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1371_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1371_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1371_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1371_seq_ closure)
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
				/// Yields the two stored attribute nodes and then the converted leaf value. After
				/// the third item, state 0 makes later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							// Follows the path to LossFrmSpecBusCF, taking the first node at each
							// level. The value goes through the same decimal, integer, ulong,
							// decimal, double and text steps as in seq1367_seq_, so only its
							// whole-number part shape reaches the output text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter of the third chain. Its final test uses LossFrmSpecifiedBusCF, which is a
		/// different element name from the LossFrmSpecBusCF checked by seq1368_filter.
		/// </summary>
		private class seq1372_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1372_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1372_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1372_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1372_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1373_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Keeps an ITR4 node if LossFrmSpecifiedBusCF exists under the first
							// CarryFwdLossDetail of the first LossCFFromPrev8thYearFromAY of its
							// first ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter of the third chain. It narrows seq1374_filter's output to nodes whose
		/// first ScheduleCFL holds LossCFFromPrev8thYearFromAY.
		/// </summary>
		private class seq1373_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1373_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1373_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1373_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1373_filter closure)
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
				/// Pulls from seq1374_filter and yields each passing node as soon as it is found,
				/// so the whole input is never buffered.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1374_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of the third chain. It enumerates the ITR4 children of the first input
		/// node that have a ScheduleCFL child.
		/// </summary>
		private class seq1374_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1374_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1374_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1374_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1374_filter closure)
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
				/// State 1 opens the child enumeration once, and state 2 resumes it on every call
				/// until no child is left.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1375_seq_ : IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded in order, as in the other seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose descendants supply this sequence's computed value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three nodes; no document access happens until the sequence is
			/// enumerated.
			/// </summary>
			public seq1375_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call gives an independent enumerator starting at state 1.
				return new MappingMapToExcel_file_4.seq1375_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1375_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_4.seq1375_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state 0 and clears the position rather than restarting from
				/// the first item.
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
				/// <summary>
				/// Value yielded by the latest MoveNext, or null before the first call.
				/// </summary>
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
