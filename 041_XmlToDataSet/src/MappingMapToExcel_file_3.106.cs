/*
 * Selects ITR3 elements under the first node of an input sequence that have a SpecifiedInc element
 * under ScheduleBFLA, narrows them to those whose IncBFLA holds a given set-off element, and
 * builds three-item sequences of an attribute node, a new attribute with the value "n" and that
 * set-off value as a number string. Each class only stores its inputs and hands them to a nested
 * Enumerator, which runs as a state machine: state 1 means not started, 0 means finished, and
 * other values mark where the next MoveNext resumes. The three outer filters (seq1131, seq1134,
 * seq1137) each open their matching inner filter (seq1132, seq1135, seq1138) on the first
 * MoveNext, so no element is read until enumeration begins. A filter enumerator keeps its inner
 * enumerator open between calls and releases it when exhausted or disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1131_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read from it until an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq1131_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator starting in state 1 over the same stored input,
			/// so the sequence can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Opened on the first MoveNext and released and nulled on exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter; //  arg0 : Sequence(var1_filter_elements_qname)
				/// <summary>
				/// 1 means not started, 2 means scanning the inner filter, 0 means finished; any
				/// other value makes MoveNext return false.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed as Position.
				/// </summary>
				private int pos;
				private seq1131_filter closure;

				public Enumerator( seq1131_filter closure )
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
					get {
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
				/// Returns, one per call, the inner filter's ITR3 elements whose first
				/// ScheduleBFLA, SpecifiedInc and IncBFLA chain has a BFlossPrevYrUndSameHeadSetoff
				/// child. For example, if the inner filter yields three elements and only the
				/// second passes, the first call returns true with the second as Current and
				/// Position 1, and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter already requires ScheduleBFLA/SpecifiedInc, so
								// this level adds only the IncBFLA and set-off test.
								var2_filter = new MappingMapToExcel_file_3.seq1132_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								// State stays 2 and the inner enumerator stays open, so the next
								// call resumes scanning after the element last returned.
								while (var2_filter.MoveNext())
								{
									// Only the first match is followed at each step of the path;
									// later ScheduleBFLA, SpecifiedInc or IncBFLA siblings are
									// never examined.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter.Current)))))))))))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								// Setting state 0 before releasing the inner enumerator makes
								// every later call skip the loop and return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Needed when a caller stops before the end, because case 3, which otherwise
				/// releases the inner enumerator, is then never reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Keeps the ITR3 children of the first node in the input sequence that have a SpecifiedInc
		/// element under their first ScheduleBFLA child; it feeds seq1131.
		/// </summary>
		private class seq1132_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is ever used, and it is cast to a node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1132_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Opened over the ITR3 children on the first MoveNext; released on exhaustion or
				/// Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname; //  arg0 : Sequence(var1_filter_elements_qname)
				/// <summary>
				/// Same states as the outer filter: 1 not started, 2 scanning, 0 finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1132_filter closure;

				public Enumerator( seq1132_filter closure )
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
					get {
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
				/// For example, if the first input node has two ITR3 children and only the first
				/// has ScheduleBFLA/SpecifiedInc, the first call yields that child and the second
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The input is read here on the first call, not in the
								// constructor, and only its first item is used; other items in the
								// sequence are ignored.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (((IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								// Resumes from the last returned ITR3 element, since state stays 2
								// between calls.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Tests only for the presence of SpecifiedInc; its content is
									// not read at this level.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))))
									{
										state = 2;
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								// Once the children are exhausted the walk is finished for good; a
								// new walk needs a new enumerator from GetEnumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Releases the ITR3 enumerator when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Yields exactly three items per walk: the stored attribute node, a new attribute named by
		/// the stored QName with the value "n", and a number string read from var3_current's
		/// BFlossPrevYrUndSameHeadSetoff element.
		/// </summary>
		private class seq1133_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Stores the three inputs; var3_current is read only when the third item is requested.
			/// </summary>
			public seq1133_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Odd states 1, 3 and 5 fall through to the next even state, which yields one item
				/// and moves on; state 7 ends the walk.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq1133_seq_ closure;

				public Enumerator( seq1133_seq_ closure )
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
					get {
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
				/// Position is 1, 2 and 3 after the three true returns; the fourth call enters
				/// state 7, sets state 0 and returns false, and later calls return false at once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								goto case 2;

							case 2:
								state = 3;
								// The first item is the stored node exactly as given.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 3:
								goto case 4;

							case 4:
								state = 5;
								// The attribute value is always the literal "n"; only its name
								// comes from the stored QName.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;

							case 5:
								goto case 6;

							case 6:
								state = 7;
								// The set-off text is parsed as a decimal, taken through integer
								// and unsigned long conversions and back through decimal to
								// double, then turned into a string; an input of 1500 keeps the
								// value 1500 through each numeric step. Only the first element at
								// each step of the path is read.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (closure.var3_current)))))))))))))))))))));
								pos++;
								return true;

							case 7:
								// No default case is needed here, since state only takes the
								// values set in this switch.
								state = 0;
								break;
						}
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Keeps the elements from seq1135 whose IncBFLA, reached through the first ScheduleBFLA
		/// and SpecifiedInc, has a BFUnabsorbedDeprSetoff child.
		/// </summary>
		private class seq1134_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1134_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Opened over seq1135 on the first MoveNext and released at the end or on Dispose.
				/// </summary>
				private IEnumerator var2_filter; //  arg0 : Sequence(var1_filter_elements_qname)
				private int state = 1;
				private object current;
				private int pos;
				private seq1134_filter closure;

				public Enumerator( seq1134_filter closure )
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
					get {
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
				/// Same flow as seq1131 with BFUnabsorbedDeprSetoff as the tested element: each
				/// true return yields one passing ITR3 element and adds 1 to Position.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Constructing the inner filter here, not in the constructor,
								// delays all reading until enumeration starts.
								var2_filter = new MappingMapToExcel_file_3.seq1135_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								while (var2_filter.MoveNext())
								{
									// Only the presence of BFUnabsorbedDeprSetoff is tested; its
									// value is read later by seq1136.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter.Current)))))))))))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								// The finished state makes further calls return false without
								// touching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Covers the case where enumeration stops before case 3 runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Same selection as seq1132: ITR3 children of the first input node that have
		/// ScheduleBFLA/SpecifiedInc; it feeds seq1134.
		/// </summary>
		private class seq1135_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1135_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private IEnumerator var2_filter_elements_qname; //  arg0 : Sequence(var1_filter_elements_qname)
				private int state = 1;
				private object current;
				private int pos;
				private seq1135_filter closure;

				public Enumerator( seq1135_filter closure )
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
					get {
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
				/// One passing ITR3 child per call, resuming after the last one returned; false
				/// once the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the stored sequence is searched for ITR3
								// children.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (((IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								while (var2_filter_elements_qname.MoveNext())
								{
									// The first ScheduleBFLA child is the only one checked for
									// SpecifiedInc.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))))
									{
										state = 2;
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Releases the ITR3 enumerator when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Same three-item shape as seq1133, with the number taken from BFUnabsorbedDeprSetoff.
		/// </summary>
		private class seq1136_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq1136_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1136_seq_ closure;

				public Enumerator( seq1136_seq_ closure )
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
					get {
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
				/// Yields the stored node, then the "n" attribute, then the number string, and
				/// returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								goto case 2;

							case 2:
								state = 3;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 3:
								goto case 4;

							case 4:
								state = 5;
								// The name comes from var2_create_qname; the value is always "n".
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;

							case 5:
								goto case 6;

							case 6:
								state = 7;
								// The path is ScheduleBFLA, SpecifiedInc, IncBFLA and
								// BFUnabsorbedDeprSetoff, first match at each step, and the text
								// goes through the same decimal, integer, unsigned long and double
								// conversions as in seq1133.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (closure.var3_current)))))))))))))))))))));
								pos++;
								return true;

							case 7:
								// State 0 makes the while loop exit and MoveNext return false.
								state = 0;
								break;
						}
					return false;
				}

				public void Dispose()
				{
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Keeps the elements from seq1138 whose IncBFLA, reached through the first ScheduleBFLA
		/// and SpecifiedInc, has a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq1137_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1137_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private IEnumerator var2_filter; //  arg0 : Sequence(var1_filter_elements_qname)
				private int state = 1;
				private object current;
				private int pos;
				private seq1137_filter closure;

				public Enumerator( seq1137_filter closure )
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
					get {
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
				/// Same flow as seq1131 with BFAllUs35Cl4Setoff as the tested element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is created once per walk and kept in
								// var2_filter across calls.
								var2_filter = new MappingMapToExcel_file_3.seq1138_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								while (var2_filter.MoveNext())
								{
									// Each candidate is an ITR3 element that already passed the
									// SpecifiedInc test in seq1138.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter.Current)))))))))))))
									{
										state = 2;
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								// After exhaustion the walk is finished; only a new enumerator
								// from GetEnumerator walks the sequence again.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator if the walk ends early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Same selection as seq1132: ITR3 children of the first input node that have
		/// ScheduleBFLA/SpecifiedInc; it feeds seq1137.
		/// </summary>
		private class seq1138_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1138_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private IEnumerator var2_filter_elements_qname; //  arg0 : Sequence(var1_filter_elements_qname)
				private int state = 1;
				private object current;
				private int pos;
				private seq1138_filter closure;

				public Enumerator( seq1138_filter closure )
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
					get {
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
				/// Yields passing ITR3 children one per call, keeping the child enumerator open
				/// between calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The cast to a node assumes the first item of the stored sequence
								// is an element node.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (((IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))))
									{
										state = 2;
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Releases the ITR3 enumerator if the walk ends early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Same three-item shape as seq1133, with the number taken from BFAllUs35Cl4Setoff.
		/// </summary>
		private class seq1139_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq1139_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq1139_seq_ closure;

				public Enumerator( seq1139_seq_ closure )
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
					get {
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
				/// Three true returns, with Position 1, 2 and 3, then false from the fourth call
				/// on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								goto case 2;

							case 2:
								state = 3;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 3:
								goto case 4;

							case 4:
								state = 5;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;

							case 5:
								goto case 6;

							case 6:
								state = 7;
								// Reads the first BFAllUs35Cl4Setoff element under the first
								// IncBFLA, SpecifiedInc and ScheduleBFLA of var3_current and
								// converts its text as in seq1133.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (closure.var3_current)))))))))))))))))))));
								pos++;
								return true;

							case 7:
								state = 0;
								break;
						}
					return false;
				}

				public void Dispose()
				{
				} // Dispose()
			} // Enumerator
		}

		/// <summary>
		/// Same selection as seq1132: ITR3 children of the first input node that have
		/// ScheduleBFLA/SpecifiedInc.
		/// </summary>
		private class seq1140_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq1140_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private IEnumerator var2_filter_elements_qname; //  arg0 : Sequence(var1_filter_elements_qname)
				private int state = 1;
				private object current;
				private int pos;
				private seq1140_filter closure;

				public Enumerator( seq1140_filter closure )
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
					get {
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
				/// One matching ITR3 child per call; false, with the child enumerator released,
				/// once none remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the stored sequence is searched.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (((IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)var2_filter_elements_qname.Current))))))))
									{
										state = 2;
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								goto case 3;

							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;

							default:
								return false;
						}
					return false;
				}

				/// <summary>
				/// Releases the ITR3 enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				} // Dispose()
			} // Enumerator
		}

		private partial class seq1141_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Stores the attribute node, the QName for the new attribute and the node that
			/// supplies the value, as in seq1133.
			/// </summary>
			public seq1141_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, like the other enumerators; 0 marks the end of the walk.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed as Position.
				/// </summary>
				private int pos;
				private seq1141_seq_ closure;

				public Enumerator( seq1141_seq_ closure )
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
					get {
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
			} // Enumerator
		}
	} // MappingMapToExcel_file_3
} // XmlToDataSet
