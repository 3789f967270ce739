/*
 * Builds lazy sequences over XML nodes: chains of filters that pick out ITR4 elements having
 * particular ScheduleCFL descendants, and three-item sequences that return two attribute nodes
 * followed by a number read from under a given node. Each sequence class only stores its
 * constructor arguments, and each GetEnumerator call creates a new Enumerator that runs a small
 * integer state machine, so no work happens until MoveNext is called. The filters nest:
 * seq1597_filter pulls from seq1598_filter, which pulls from seq1599_filter, and in the same way
 * 1601 pulls from 1602 and 1603, and 1605 from 1606, with each outer level adding a deeper path
 * test. Inner enumerators stay open between MoveNext calls and are released when the sequence ends
 * or when Dispose is called.
 */
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		partial class seq1595_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumable filter with these states: 1 opens the ITR4 children of the first item
				/// of the closure's input, 2 resumes scanning them, 3 releases them and ends, and 0
				/// means finished. Each call returns the next ITR4 element that has at least one
				/// ScheduleCFL child and skips the rest. Example: with ITR4 children A (no
				/// ScheduleCFL) and B (with one), the first call returns B and the second returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State 1 leaves the switch and reaches the setup code below. States 2
							// and 3 jump back into the scan loop or to the end block, so each call
							// continues from the point where the previous call returned.
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first item of the input sequence is searched, so any later
						// items in it are ignored. State is set to 2 beforehand so that the next
						// call resumes inside the loop instead of opening the enumerator again.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							// When the ITR4 children run out, control goes to the end block, which
							// releases the enumerator.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// Exists only checks whether a ScheduleCFL child is present. Its
							// content is not examined.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						// The conditional gives Current in both branches, so current is simply the
						// matching element, or null if Current is null.
						current = var2_filter_elements_qname.Current == null ? null : var2_filter_elements_qname.Current;
						// pos counts the elements returned so far, so Position is 1 after the
						// first match.
						pos++;
						return true;
					L1:
						state = 0;
						// State is set to 0 before the enumerator is released, which stops the
						// outer while loop on every later call. MoveNext therefore keeps returning
						// false once the sequence is exhausted.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the open enumerator over the
				/// ITR4 children.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: first the two attribute nodes passed in, then a text value
		/// computed from a path under var3_current. The nodes are stored as given and read only
		/// when the enumerator reaches each step.
		/// </summary>
		class seq1596_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1596_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a separate enumerator over the same stored nodes, so the sequence
			/// can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1596_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far, which is the 1-based position of the current
				/// item.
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
				/// Holds the item returned last. Before the first MoveNext it has the default value
				/// null.
				/// </summary>
				object current;
				int pos;
				seq1596_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext returns the first node. 0 marks the end.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Each call moves one step: state 1 returns the first node, 2 the second, and 3
				/// computes and returns the value. State 0 has no case, so it leaves the switch and
				/// returns false, which ends the sequence on the fourth and every later call.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// A null node is returned as null rather than skipped, so the computed
							// value still arrives third.
							current = closure.var1_create_attribute_qname == null ? null : closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = closure.var2_create_attribute_qname == null ? null : closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							// State becomes 0 before the value is computed, so if the computation
							// throws, the next call returns false instead of trying again.
							state = 0;
							// Follows ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
							// STCGLossCF, taking the first match at each level. The element's text
							// is then converted to decimal, integer, unsigned long, decimal and
							// double, and back to a string. Example: the text 1500 stays 1500 at
							// every stage before DoubleToString formats it. For a fractional or
							// negative amount, the result depends on what DecimalToInteger and
							// DecimalToULong do with it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						return false;
					}
				}
				/// <summary>
				/// Has nothing to release, because this sequence holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outermost filter of its chain. It keeps elements from seq1598_filter where following the
		/// first ScheduleCFL, the first LossCFFromPrevYrToAY and the first CarryFwdLossDetail
		/// reaches at least one LTCGLossCF element.
		/// </summary>
		class seq1597_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged down to seq1598_filter. Only its first item is
			/// used, by the innermost filter of the chain.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1597_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1597_filter closure)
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
				object current;
				int pos;
				seq1597_filter closure;
				/// <summary>
				/// Enumerator over seq1598_filter. It is opened on the first MoveNext and kept
				/// between calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				/// <summary>
				/// Uses the same state scheme as the other filters: 1 opens the inner sequence, 2
				/// resumes the scan, 3 releases it, and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Opening the inner chain here means seq1598_filter and seq1599_filter do
						// no work until this filter is first advanced.
						var2_filter = (new seq1598_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Only the first element at each intermediate level is followed, so an
							// LTCGLossCF under a second CarryFwdLossDetail or a second ScheduleCFL
							// is not found. Example: an element containing ScheduleCFL,
							// LossCFFromPrevYrToAY, CarryFwdLossDetail and LTCGLossCF passes,
							// while one whose CarryFwdLossDetail has no LTCGLossCF is skipped.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current == null ? null : var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						// When this runs, the inner filter has already returned false and released
						// its own enumerator. This step releases the handle held at this level.
						MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Called when iteration stops early. The seq1598_filter enumerator has its own
					// Dispose, which releases the next level down.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle filter. It keeps elements from seq1599_filter whose first ScheduleCFL child has
		/// at least one LossCFFromPrevYrToAY child.
		/// </summary>
		class seq1598_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1598_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1598_filter closure)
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
				object current;
				int pos;
				seq1598_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Opened lazily, as in the outer level. Every element reaching the test
						// below already has a ScheduleCFL child, because seq1599_filter requires
						// one.
						var2_filter = (new seq1599_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Example: given two ITR4 elements, one with ScheduleCFL containing
							// LossCFFromPrevYrToAY and one with an empty ScheduleCFL, only the
							// first is returned.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))) ) break;
							state = 2;
						}
						current = var2_filter.Current == null ? null : var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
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
		/// Innermost filter. It returns the ITR4 children of the first input item that have a
		/// ScheduleCFL child, the same test used by seq1595_filter and seq1603_filter.
		/// </summary>
		class seq1599_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1599_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1599_filter closure)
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
				object current;
				int pos;
				seq1599_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// ITR4 is matched in its own namespace, while the schedule elements below
						// use a different one. Both the local name and the namespace must match
						// for an element to be found.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// Elements without a ScheduleCFL child are skipped here, so the outer
							// filters can assume one exists.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current == null ? null : var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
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
		/// Same three-item shape as seq1596_seq_, except the value is read from LTCGLossCF instead
		/// of STCGLossCF.
		/// </summary>
		class seq1600_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1600_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1600_seq_ closure)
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
				object current;
				int pos;
				seq1600_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					for (;;)
					{
						// Steps 1 and 2 return the stored nodes, step 3 computes the value, and
						// every later call returns false.
						switch (state)
						{
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname == null ? null : closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = closure.var2_create_attribute_qname == null ? null : closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							// State 0 is set before the value is computed, so a parsing failure is
							// not repeated on the next call.
							state = 0;
							// Uses the same path and conversion chain as seq1596_seq_, with
							// LTCGLossCF as the last step. This is the element whose presence
							// seq1597_filter tests.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						return false;
					}
				}
				/// <summary>
				/// Has nothing to release, because only stored nodes are returned.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outermost filter of the second chain. It works like seq1597_filter but requires
		/// OthSrcLossRaceHorseCF under the first CarryFwdLossDetail.
		/// </summary>
		class seq1601_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1601_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1601_filter closure)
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
				object current;
				int pos;
				seq1601_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Opens seq1602_filter, which in turn opens seq1603_filter, only when this
						// filter is first advanced.
						var2_filter = (new seq1602_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Follows only the first element at each level, then checks that at
							// least one OthSrcLossRaceHorseCF child exists.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current == null ? null : var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						// The inner filter has already finished. This step releases the handle
						// held at this level, and later calls return false.
						MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the open inner chain when iteration stops before the end.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same test as seq1598_filter, but reading from seq1603_filter instead of seq1599_filter.
		/// </summary>
		class seq1602_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1602_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1602_filter closure)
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
				object current;
				int pos;
				seq1602_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The inner ITR4 filter is created only when this level is first advanced.
						var2_filter = (new seq1603_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Keeps an element only if its first ScheduleCFL has a
							// LossCFFromPrevYrToAY child.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))) ) break;
							state = 2;
						}
						current = var2_filter.Current == null ? null : var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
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
		/// Innermost filter of the second chain, identical in behaviour to seq1599_filter.
		/// </summary>
		class seq1603_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1603_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1603_filter closure)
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
				object current;
				int pos;
				seq1603_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first item of the input is searched for ITR4 children.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// An element with any ScheduleCFL child is returned. Its contents are
							// checked by the outer levels.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current == null ? null : var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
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
		/// Same three-item shape as seq1596_seq_, except the value is read from
		/// OthSrcLossRaceHorseCF.
		/// </summary>
		class seq1604_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1604_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1604_seq_ closure)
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
				object current;
				int pos;
				seq1604_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname == null ? null : closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = closure.var2_create_attribute_qname == null ? null : closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							// State 0 is set first, so an exception in the computation below ends
							// the sequence on the next call.
							state = 0;
							// Follows ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
							// OthSrcLossRaceHorseCF, taking the first match at each level, then
							// applies the same decimal, integer, unsigned long, decimal and double
							// chain before formatting the value as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						return false;
					}
				}
				/// <summary>
				/// Has nothing to release, because this sequence opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outermost filter of the third chain. It keeps elements from seq1606_filter where
		/// following the first ScheduleCFL, the first TotalOfBFLossesEarlierYrs and the first
		/// LossSummaryDetail reaches at least one HPLossCF.
		/// </summary>
		class seq1605_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1605_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1605_filter closure)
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
				object current;
				int pos;
				seq1605_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Opens seq1606_filter lazily, on the first call only.
						var2_filter = (new seq1606_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					L0:
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Unlike the two chains above, this path goes through
							// TotalOfBFLossesEarlierYrs and LossSummaryDetail instead of
							// LossCFFromPrevYrToAY and CarryFwdLossDetail. Only the first match at
							// each level is followed.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current == null ? null : var2_filter.Current;
						pos++;
						return true;
					L1:
						state = 0;
						// Setting state 0 first means every later call leaves the while loop at
						// once and returns false.
						MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the seq1606_filter enumerator if iteration stops before the end.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		partial class seq1606_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input passed down unchanged from seq1605_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1606_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates a new Enumerator, so two loops over the same seq1606_filter
				// scan independently.
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1606_filter closure)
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
				object current;
				int pos;
				seq1606_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext performs the setup step.
				/// </summary>
				int state = 1;
			}
		}
	}
}
