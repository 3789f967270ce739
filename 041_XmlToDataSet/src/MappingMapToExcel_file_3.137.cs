/*
 * Selects ITR3 elements and builds three-item sequences for several loss amounts stored under
 * ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail, using the Altova.Functions.Core and
 * Altova.CoreTypes helpers over IMFNode trees. Each amount has a chain of lazy filters. The
 * innermost filter takes the first item of its input, walks that item's ITR3 children and keeps
 * those that have a ScheduleCFL child. Each outer filter wraps the one below it and keeps only the
 * items where a deeper path under ScheduleCFL exists. The matching seq_ classes emit a given
 * attribute, a new attribute with value "n", and the amount as number text. Every enumerator is a
 * state machine (1 start, 2 loop, 3 clean up, 0 done), and MoveNext must return true before
 * Current is read.
 */
using System.Collections;

using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region Mapping Code

    	private partial class seq1462_filter : IEnumerable
    	{
    		private partial class Enumerator : IMFEnumerator
    		{
    			/// <summary>
    			/// Advances to the next ITR3 child of the first input item that has a ScheduleCFL
    			/// child, and returns false once those children run out. The state and the inner
    			/// enumerator live in fields, so each call resumes where the previous call stopped.
    			/// </summary>
    			public bool MoveNext()
    			{
    				// State 0 means finished, so a call after the end returns false without
    				// touching the inner enumerator again.
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// Only the first item of the input sequence is used as the parent,
    							// and any later items are ignored. The child enumerator is created
    							// on the first MoveNext, not in the constructor, so nothing is
    							// read until enumeration starts.
    							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							goto case 2;
    						case 2:
    							// Re-entry point: each later call lands here and pulls the
    							// following ITR3 child.
    							state = 2;
    							
    							// When the children are exhausted, control moves to state 3, which
    							// releases the enumerator and ends the sequence.
    							if (!(var2_filter_elements_qname.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// A child is kept only if it has at least one ScheduleCFL element
    							// in the master namespace. Otherwise control loops back to case 2
    							// and tests the next child before returning.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							// The match is cached in current, so Current keeps returning it
    							// until the next MoveNext.
    							current = var2_filter_elements_qname.Current;
    							// pos counts the items handed out, so Position is 1 after the
    							// first match and 2 after the second.
    							pos++;
    							
    							return true;
    						case 3:
    							state = 0;
    							// The inner enumerator is released as soon as the end is reached,
    							// rather than waiting for Dispose.
    							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    							
    							return false;
    					}
    				}
    				// Reached only when state is already 0, either after the end or after Reset.
    				return false;
    			}
    			/// <summary>
    			/// Releases the inner enumerator when the caller stops before the end, because
    			/// otherwise only reaching state 3 releases it.
    			/// </summary>
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    			}

    		}

    	}

    	/// <summary>
    	/// Fixed three-item sequence for one node: the supplied attribute node, a new attribute
    	/// with value "n", then the LossFrmSpecifiedBusCF amount found under var3_current, rendered
    	/// as text.
    	/// </summary>
    	private class seq1463_seq_ : IEnumerable
    	{
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1463_seq_ closure;
    			/// <summary>
    			/// Enumeration starts at state 1, the first of the three items.
    			/// </summary>
    			int state = 1;
    			public Enumerator(seq1463_seq_ closure)
    			{
    				this.closure = closure;
    			}
    			/// <summary>
    			/// Reset sets state to the finished value 0, so MoveNext returns false afterwards.
    			/// Walking the items again needs a fresh enumerator from GetEnumerator.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }
    			/// <summary>
    			/// Each call emits exactly one item and moves on through the states 1, 2, 3 and 0.
    			/// The sequence therefore always has three items, in this order.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
    						case 1:
    							state = 2;
    							// The first item is the attribute node passed to the constructor,
    							// returned unchanged.
    							current = closure.var1_create_attribute_qname;
    							pos++;
    							return true;
    						case 2:
    							state = 3;
    							// The second item is an attribute named by var2_create_qname whose
    							// value is the boxed string "n".
    							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
    							pos++;
    							return true;
    						case 3:
    							state = 0;
    							// Takes the first match at each level of ScheduleCFL,
    							// LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail and
    							// LossFrmSpecifiedBusCF, then reads its text. The text goes
    							// through decimal, integer, ulong, decimal and double before
    							// DoubleToString turns it back into text. Example: "2500" stays
    							// 2500 at every step before it is formatted.
    							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
    							pos++;
    							return true;
    					}
    				}
    				// Only reached after the third item has been returned and state is 0.
    				return false;
    			}
    			/// <summary>
    			/// There is nothing to release, because this enumerator holds no inner enumerator.
    			/// </summary>
    			public void Dispose()
    			{
    			}
    		}
    		/// <summary>
    		/// These fields are captured by the constructor and read by each enumerator. The amount
    		/// path is evaluated against var3_current every time state 3 runs.
    		/// </summary>
    		IMFNode var1_create_attribute_qname;
    		QName var2_create_qname;
    		IMFNode var3_current;
    		public seq1463_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		/// <summary>
    		/// Each call returns an independent enumerator over the same captured values, so the
    		/// sequence can be walked more than once.
    		/// </summary>
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1463_seq_.Enumerator(this);
    		}

    	}

    	/// <summary>
    	/// Outermost filter of the STCGLossCF chain: it passes on the items from seq1465_filter
    	/// that have an STCGLossCF element under the first
    	/// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path.
    	/// </summary>
    	private class seq1464_filter : IEnumerable
    	{
    		/// <summary>
    		/// Stores the input sequence without evaluating it; nothing is read from it until
    		/// MoveNext runs.
    		/// </summary>
    		public seq1464_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1464_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1464_filter closure;
    			int state = 1;
    			IEnumerator var2_filter = null;
    			public Enumerator(seq1464_filter closure)
    			{
    				this.closure = closure;
    			}
    			/// <summary>
    			/// Like the other enumerators here, Reset ends the sequence instead of rewinding
    			/// it.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }

    			/// <summary>
    			/// Pulls one item at a time from the nested chain and returns the first item that
    			/// passes the STCGLossCF test. Rejected items are skipped inside the same call.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
    						case 1:
    							state = 2;
    							// The chain is built on the first MoveNext: seq1465_filter wraps
    							// seq1466_filter, which reads the first input item. Each outer
    							// MoveNext therefore drives the inner filters only as far as
    							// needed.
    							var2_filter = new MappingMapToExcel_file_3.seq1465_filter(closure.var1_filter_elements_qname).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// Only the first element at each level is examined, so an
    							// STCGLossCF under a second CarryFwdLossDetail would not count.
    							// This is the same path that seq1467_seq_ reads its amount from.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							// The ITR3 element itself is returned, not the STCGLossCF node, so
    							// later steps can navigate from the same root.
    							current = var2_filter.Current;
    							pos++;
    							return true;
    						case 3:
    							state = 0;
    							// Releases the seq1465_filter enumerator when the end is reached.
    							MFEnumerator.Dispose(var2_filter); var2_filter = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				// Releases the nested enumerator if iteration stops before the end.
    				MFEnumerator.Dispose(var2_filter); var2_filter = null;
    			}
    		}
    		IEnumerable var1_filter_elements_qname;
    	}
    	/// <summary>
    	/// Middle filter shared by the chains: it keeps the items from seq1466_filter whose first
    	/// ScheduleCFL has a LossCFFromPrev3rdYearFromAY child.
    	/// </summary>
    	private class seq1465_filter : IEnumerable
    	{
    		public seq1465_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1465_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1465_filter closure;
    			int state = 1;
    			IEnumerator var2_filter = null;
    			public Enumerator(seq1465_filter closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }

    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
    						case 1:
    							state = 2;
    							// The input sequence is handed down unchanged, because only the
    							// innermost filter reads it.
    							var2_filter = new MappingMapToExcel_file_3.seq1466_filter(closure.var1_filter_elements_qname).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// Because seq1466_filter has already required a ScheduleCFL child,
    							// this test only adds the LossCFFromPrev3rdYearFromAY condition
    							// under the first one.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							// The passing item is forwarded as is, so every filter in the
    							// chain yields the same ITR3 elements, only fewer of them.
    							current = var2_filter.Current;
    							pos++;
    							return true;
    						case 3:
    							state = 0;
    							MFEnumerator.Dispose(var2_filter); var2_filter = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(var2_filter); var2_filter = null;
    			}
    		}
    		IEnumerable var1_filter_elements_qname;
    	}
    	/// <summary>
    	/// Innermost filter of the STCGLossCF chain. It has the same logic as seq1462_filter: ITR3
    	/// children of the first input item that have a ScheduleCFL child.
    	/// </summary>
    	private class seq1466_filter : IEnumerable
    	{
    		public seq1466_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1466_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current = null;
    			int pos = 0;
    			seq1466_filter closure;
    			IEnumerator var2_filter_elements_qname = null;
    			int state = 1;
    			public Enumerator(seq1466_filter closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get {return current;} }
    			public bool MoveNext()
    			{
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// Example: the first input item has three ITR3 children and only
    							// the second has ScheduleCFL. The first call skips child one and
    							// returns child two, and the next call skips child three and
    							// returns false.
    							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter_elements_qname.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// Exists only tests for presence, so an empty ScheduleCFL element
    							// also passes.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							current = var2_filter_elements_qname.Current;
    							pos++;
    							
    							return true;
    						case 3:
    							state = 0;
    							// Releases the child enumerator once every ITR3 child has been
    							// examined.
    							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    							
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    			}

    		}
    		IEnumerable var1_filter_elements_qname;
    	}

    	/// <summary>
    	/// Three-item sequence for the STCGLossCF amount: the supplied attribute, an attribute with
    	/// value "n", then the amount as text.
    	/// </summary>
    	private class seq1467_seq_ : IEnumerable
    	{
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1467_seq_ closure;
    			int state = 1;
    			public Enumerator(seq1467_seq_ closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }
    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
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
    							// Reads STCGLossCF along the path that seq1464_filter tests,
    							// taking the first match at each level. The text then goes through
    							// the same decimal, integer, ulong, decimal and double steps
    							// before it is formatted.
    							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
    		/// <summary>
    		/// These values are captured once and shared by every enumerator created from this
    		/// sequence.
    		/// </summary>
    		IMFNode var1_create_attribute_qname;
    		QName var2_create_qname;
    		IMFNode var3_current;
    		public seq1467_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1467_seq_.Enumerator(this);
    		}

    	}

    	/// <summary>
    	/// Outermost filter of the LTCGLossCF chain: it keeps the items from seq1469_filter that
    	/// have an LTCGLossCF element under the first
    	/// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path.
    	/// </summary>
    	private class seq1468_filter : IEnumerable
    	{
    		public seq1468_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1468_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1468_filter closure;
    			int state = 1;
    			IEnumerator var2_filter = null;
    			public Enumerator(seq1468_filter closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }

    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
    						case 1:
    							state = 2;
    							// Builds the seq1469_filter and seq1470_filter chain over the same
    							// input on the first call.
    							var2_filter = new MappingMapToExcel_file_3.seq1469_filter(closure.var1_filter_elements_qname).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// As in the STCGLossCF chain, only the first element at each level
    							// is checked; an LTCGLossCF elsewhere does not make the item pass.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							current = var2_filter.Current;
    							pos++;
    							return true;
    						case 3:
    							state = 0;
    							// Releases the nested enumerator at the end, so the inner filters
    							// release their own enumerators only if they were driven to their
    							// own end first.
    							MFEnumerator.Dispose(var2_filter); var2_filter = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(var2_filter); var2_filter = null;
    			}
    		}
    		IEnumerable var1_filter_elements_qname;
    	}
    	/// <summary>
    	/// Middle filter of the LTCGLossCF chain: it keeps the items from seq1470_filter whose
    	/// first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child.
    	/// </summary>
    	private class seq1469_filter : IEnumerable
    	{
    		public seq1469_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1469_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1469_filter closure;
    			int state = 1;
    			IEnumerator var2_filter = null;
    			public Enumerator(seq1469_filter closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }

    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
    						case 1:
    							state = 2;
    							var2_filter = new MappingMapToExcel_file_3.seq1470_filter(closure.var1_filter_elements_qname).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// A failing item sends control back to case 2, so one MoveNext may
    							// consume several inner items before it returns.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							current = var2_filter.Current;
    							pos++;
    							return true;
    						case 3:
    							state = 0;
    							MFEnumerator.Dispose(var2_filter); var2_filter = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(var2_filter); var2_filter = null;
    			}
    		}
    		IEnumerable var1_filter_elements_qname;
    	}
    	/// <summary>
    	/// Innermost filter of the LTCGLossCF chain: it yields the ITR3 children of the first input
    	/// item that have a ScheduleCFL child.
    	/// </summary>
    	private class seq1470_filter : IEnumerable
    	{
    		public seq1470_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1470_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current = null;
    			int pos = 0;
    			seq1470_filter closure;
    			IEnumerator var2_filter_elements_qname = null;
    			int state = 1;
    			public Enumerator(seq1470_filter closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get {return current;} }
    			public bool MoveNext()
    			{
    				while (state != 0)
    				{
    					switch (state)
    					{
    						case 1:
    							state = 2;
    							// If the input sequence is empty, First gets nothing to return;
    							// that case is handled by Altova.Functions.Core, not here.
    							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter_elements_qname.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// The test uses the master namespace for ScheduleCFL, while ITR3
    							// itself comes from the ITR3 namespace. Both must match for an
    							// element to be found.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							current = var2_filter_elements_qname.Current;
    							pos++;
    							
    							return true;
    						case 3:
    							state = 0;
    							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    							
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    			}

    		}
    		IEnumerable var1_filter_elements_qname;
    	}

    	/// <summary>
    	/// Three-item sequence for the LTCGLossCF amount: the supplied attribute, an attribute with
    	/// value "n", then the amount as text.
    	/// </summary>
    	private class seq1471_seq_ : IEnumerable
    	{
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1471_seq_ closure;
    			int state = 1;
    			public Enumerator(seq1471_seq_ closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }
    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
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
    							// Reads LTCGLossCF along the path that seq1468_filter tests.
    							// Example: the text "40000" parses as 40000, keeps that value
    							// through the whole-number and double steps, and is then formatted
    							// by DoubleToString.
    							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
    							pos++;
    							return true;
    					}
    				}
    				return false;
    			}
    			/// <summary>
    			/// There is nothing to dispose, because all three items are computed directly from
    			/// the captured fields.
    			/// </summary>
    			public void Dispose()
    			{
    			}
    		}
    		IMFNode var1_create_attribute_qname;
    		QName var2_create_qname;
    		IMFNode var3_current;
    		public seq1471_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1471_seq_.Enumerator(this);
    		}

    	}

    	/// <summary>
    	/// Outermost filter of the OthSrcLossRaceHorseCF chain: it keeps the items from
    	/// seq1473_filter that have an OthSrcLossRaceHorseCF element under the first
    	/// ScheduleCFL/LossCFFromPrev3rdYearFromAY/CarryFwdLossDetail path.
    	/// </summary>
    	private class seq1472_filter : IEnumerable
    	{
    		public seq1472_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1472_filter.Enumerator(this);
    		}
    		private class Enumerator : IMFEnumerator
    		{
    			object current;
    			int pos = 0;
    			seq1472_filter closure;
    			int state = 1;
    			IEnumerator var2_filter = null;
    			public Enumerator(seq1472_filter closure)
    			{
    				this.closure = closure;
    			}
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }

    			public bool MoveNext()
    			{
    				while (state != 0) {
    					switch (state) {
    						case 1:
    							state = 2;
    							// The source of this filter is seq1473_filter, built over the same
    							// input sequence on the first call.
    							var2_filter = new MappingMapToExcel_file_3.seq1473_filter(closure.var1_filter_elements_qname).GetEnumerator();
    							goto case 2;
    						case 2:
    							state = 2;
    							
    							if (!(var2_filter.MoveNext()))
    							{
    								state = 3;
    								goto case 3;
    							}
    							
    							// Only the first element at each level is examined, as in the
    							// other outer filters.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
    								goto done2;
    							state = 2;
    							goto case 2;
    							done2:
    							;
    							current = var2_filter.Current;
    							pos++;
    							return true;
    						case 3:
    							state = 0;
    							MFEnumerator.Dispose(var2_filter); var2_filter = null;
    							return false;
    					}
    				}
    				return false;
    			}
    			public void Dispose()
    			{
    				// Releases the seq1473_filter enumerator when iteration stops before the end.
    				MFEnumerator.Dispose(var2_filter); var2_filter = null;
    			}
    		}
    		IEnumerable var1_filter_elements_qname;
    	}

    	private partial class seq1473_filter : IEnumerable
    	{
    		/// <summary>
    		/// Stores the input sequence for its enumerator to read lazily.
    		/// </summary>
    		public seq1473_filter(IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    		public IEnumerator GetEnumerator()
    		{
    			return new seq1473_filter.Enumerator(this);
    		}

    		private partial class Enumerator : IMFEnumerator
    		{
    			/// <summary>
    			/// Its enumerator keeps the same fields as the other filter enumerators: the cached
    			/// item, a position counter, the owning sequence, a state that starts at 1 and an
    			/// inner enumerator.
    			/// </summary>
    			object current;
    			int pos = 0;
    			seq1473_filter closure;
    			int state = 1;
    			IEnumerator var2_filter = null;
    			public Enumerator(seq1473_filter closure)
    			{
    				this.closure = closure;
    			}
    			/// <summary>
    			/// Reset moves to the finished state 0 and clears the position, so the enumerator
    			/// does not rewind.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    			public int Position { get { return pos; } }
    			public object Current { get { return current; } }

    		}
    		IEnumerable var1_filter_elements_qname;
    	}


		#endregion
	}
}
