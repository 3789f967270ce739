/*
 * Lazy filters and fixed three-item sequences over XML nodes, each a nested IEnumerable whose
 * Enumerator is a hand-written state machine driven by MoveNext. The filter classes form chains of
 * one shape. The innermost filter takes the first node of the input sequence, walks its ITR5
 * children and keeps those that have a ScheduleBFLA child; each outer filter wraps the one below
 * and keeps only items whose ScheduleBFLA path reaches a deeper element. The seq classes yield,
 * for one context node, a given attribute node, a new attribute with the text n, and a number read
 * along a ScheduleBFLA path, returned as text. In a filter enumerator, state 1 means not started,
 * 2 means inside the inner loop, 3 means finishing and 0 means done; it creates its inner
 * enumerator in state 1 and releases it when that runs out or on Dispose.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Types;
using Altova;
using Altova.Functions;
using Functions = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		partial class seq1133_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes from the saved state and returns the next item from the wrapped
				/// seq1134_filter whose ScheduleBFLA child has an OthSrcExclRaceHorse child. Items
				/// are pulled one at a time, so matching stops as soon as the caller stops calling.
				/// </summary>
				public bool MoveNext()
				{
					// The switch dispatches to the matching label, so each call continues where
					// the previous one returned. Once state is 0, the loop is skipped and the call
					// returns false.
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						// The state is set to 2 before the inner enumerator is built, so the next
						// call jumps straight to state_2 and resumes the inner loop instead of
						// building a second inner enumerator.
						state = 2;
						// The inner filter gets the same input sequence held by the closure, so
						// both levels read the same document root.
						var2_filter = new seq1134_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2: ;
						while (var2_filter.MoveNext()) {
							state = 2;
							// The test is nested: the first ScheduleBFLA child of the candidate is
							// found, and the candidate is kept only if that child has at least one
							// OthSrcExclRaceHorse child. For example, an ITR5 node whose
							// ScheduleBFLA is empty is skipped, and the loop pulls the next
							// candidate.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						// The inner sequence is used up, so control passes to the finishing step,
						// which releases it and ends the sequence.
						state = 3; goto state_3;
						// A match is returned with state still 2, so the next MoveNext resumes the
						// inner while loop at the following candidate. pos counts the items
						// returned so far.
						loop_end1: current = var2_filter.Current; pos++; return true;
						
						state_3: ;
						// State 0 is set before disposing, so any further MoveNext call returns
						// false without touching the released inner enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator even when the caller stops before the end. The
				/// field is cleared so that no later call reuses it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
		}
		
		/// <summary>
		/// The innermost filter of its chain. It yields the ITR5 child elements of the first node
		/// in the input sequence, keeping only those with a ScheduleBFLA child.
		/// </summary>
		class seq1134_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is used, as the parent whose ITR5 children
			/// are scanned.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1134_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Walks the ITR5 children lazily and holds its position in state between MoveNext
			/// calls.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1134_filter closure;
				/// <summary>
				/// This enumerator owns the child-element enumerator, which is created on the first
				/// MoveNext. The state starts at 1, meaning not yet begun.
				/// </summary>
				IEnumerator var2_filter_elements_qname; int state = 1;
				public Enumerator(seq1134_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// This sets the finished state rather than the start state, so after Reset,
				/// MoveNext returns false and does not restart the scan. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Returns the next ITR5 child that passes the ScheduleBFLA test. It follows the
				/// same state layout as the outer filters: 1 builds the enumerator, 2 loops, 3
				/// releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						// ITR5 is matched in its own namespace, while the schedule elements below
						// it are matched in the Corpmaster namespace. Only the first node of the
						// input is searched.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2: ;
						while (var2_filter_elements_qname.MoveNext()) {
							state = 2;
							// Keeps the child only if it has at least one ScheduleBFLA element in
							// the Corpmaster namespace.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						// Returns the matching child itself, not its ScheduleBFLA element, so the
						// outer filters can walk the path again from the ITR5 level.
						loop_end1: current = var2_filter_elements_qname.Current; pos++; return true;
						
						state_3: ;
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
		/// A fixed sequence of exactly three items built for one context node: the supplied
		/// attribute node, a new attribute with the text n, and a number read from
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/IncOfCurYrUndHeadFromCYLA under that node.
		/// </summary>
		class seq1135_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute node returned unchanged as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute created as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// The context node from which the ScheduleBFLA path of the third item is read.
			/// </summary>
			IMFNode var3_current;
			public seq1135_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1135_seq_ closure; int state = 1;
				public Enumerator(seq1135_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each case returns one item and moves to the next state: 1, then 2, then 3, then
				/// 0. The fourth call therefore returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								// A new attribute is created on each call that reaches this state,
								// with the fixed value n under the stored name.
								state = 3; current = Functions.CreateAttribute(closure.var2_create_qname, Functions.Box("n")); pos++; return true;
							case 3:
								// The value is computed only when this third item is requested.
								// The path takes the first element at each level. The text is
								// parsed as a decimal and passed through integer, unsigned long,
								// decimal and double conversions before it is turned into a
								// string. For example, the text 1500 passes through as the number
								// 1500.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing is held open here, because the items are computed directly from the
				/// closure fields.
				/// </summary>
				public void Dispose()
				{}
			}
		}
		
		/// <summary>
		/// The outer filter of its chain. It keeps items from seq1137_filter whose path
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA has a BFlossPrevYrUndSameHeadSetoff element.
		/// </summary>
		class seq1136_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1136_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1136_filter closure;
				IEnumerator var2_filter; int state = 1;
				public Enumerator(seq1136_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						// The middle filter is built over the same input, so this level only adds
						// the deepest test.
						var2_filter = new seq1137_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2: ;
						while (var2_filter.MoveNext()) {
							state = 2;
							// Each level takes the first element found. If the first
							// OthSrcExclRaceHorse has no IncBFLA that leads to
							// BFlossPrevYrUndSameHeadSetoff, the candidate is skipped, even if a
							// later sibling would match.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						loop_end1: current = var2_filter.Current; pos++; return true;
						
						state_3: ;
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
		/// The middle filter of its chain. It passes on the ITR5 nodes from seq1138_filter whose
		/// first ScheduleBFLA has an OthSrcExclRaceHorse child.
		/// </summary>
		class seq1137_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1137_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1137_filter closure;
				IEnumerator var2_filter; int state = 1;
				public Enumerator(seq1137_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						// Creates the innermost filter, which this enumerator owns until its
						// finishing step or Dispose.
						var2_filter = new seq1138_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2: ;
						while (var2_filter.MoveNext()) {
							state = 2;
							// This is the same test as in seq1133, repeated here so the chain can
							// add its deeper test on top.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						loop_end1: current = var2_filter.Current; pos++; return true;
						
						state_3: ;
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
		/// The innermost filter of its chain. Like seq1134_filter, it yields the ITR5 children of
		/// the first input node that have a ScheduleBFLA child.
		/// </summary>
		class seq1138_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1138_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1138_filter closure;
				IEnumerator var2_filter_elements_qname; int state = 1;
				public Enumerator(seq1138_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						// Only the first node of the input sequence is searched for ITR5 children.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2: ;
						while (var2_filter_elements_qname.MoveNext()) {
							state = 2;
							// Candidates without a ScheduleBFLA child are skipped, and the loop
							// keeps pulling.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						loop_end1: current = var2_filter_elements_qname.Current; pos++; return true;
						
						state_3: ;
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
		/// A three-item sequence like seq1135_seq_. Its third item reads
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFlossPrevYrUndSameHeadSetoff from the context
		/// node.
		/// </summary>
		class seq1139_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq1139_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1139_seq_ closure; int state = 1;
				public Enumerator(seq1139_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = Functions.CreateAttribute(closure.var2_create_qname, Functions.Box("n")); pos++; return true;
							case 3:
								// Same conversion chain as in seq1135_seq_, applied to the first
								// BFlossPrevYrUndSameHeadSetoff element reached through the first
								// element at each level.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{}
			}
		}
		
		/// <summary>
		/// The outer filter of its chain. It keeps items from seq1141_filter whose path
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA has a BFUnabsorbedDeprSetoff element.
		/// </summary>
		class seq1140_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1140_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1140_filter closure;
				IEnumerator var2_filter; int state = 1;
				public Enumerator(seq1140_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						// The middle filter is built over the same input. It has already checked
						// OthSrcExclRaceHorse, so this level adds only the deepest test.
						var2_filter = new seq1141_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2: ;
						while (var2_filter.MoveNext()) {
							state = 2;
							// Keeps the candidate only if BFUnabsorbedDeprSetoff exists under the
							// first IncBFLA of the first OthSrcExclRaceHorse of the first
							// ScheduleBFLA.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						loop_end1: current = var2_filter.Current; pos++; return true;
						
						state_3: ;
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
		/// The middle filter of its chain. It passes on the ITR5 nodes from seq1142_filter whose
		/// first ScheduleBFLA has an OthSrcExclRaceHorse child.
		/// </summary>
		class seq1141_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1141_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1141_filter closure;
				IEnumerator var2_filter; int state = 1;
				public Enumerator(seq1141_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						var2_filter = new seq1142_filter(closure.var1_filter_elements_qname).GetEnumerator();
						state_2: ;
						while (var2_filter.MoveNext()) {
							state = 2;
							// The candidate is kept if its first ScheduleBFLA has an
							// OthSrcExclRaceHorse child. Otherwise the loop pulls the next
							// candidate from the inner filter.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						loop_end1: current = var2_filter.Current; pos++; return true;
						
						state_3: ;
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
		/// The innermost filter of its chain. It yields the ITR5 children of the first input node
		/// that have a ScheduleBFLA child.
		/// </summary>
		class seq1142_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1142_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1142_filter closure;
				IEnumerator var2_filter_elements_qname; int state = 1;
				public Enumerator(seq1142_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
							default: continue;
						}
						state_1: ;
						state = 2;
						// The enumerator over ITR5 children is created once, on the first
						// MoveNext, and kept until the children run out or Dispose is called.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2: ;
						while (var2_filter_elements_qname.MoveNext()) {
							state = 2;
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) goto loop_end1;
							else 
								state = 2; // >> filter loop
						}
						state = 3; goto state_3;
						loop_end1: current = var2_filter_elements_qname.Current; pos++; return true;
						
						state_3: ;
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
		/// A three-item sequence like seq1135_seq_. Its third item reads
		/// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA/BFUnabsorbedDeprSetoff from the context node.
		/// </summary>
		class seq1143_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq1143_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1143_seq_ closure; int state = 1;
				public Enumerator(seq1143_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2:
								state = 3; current = Functions.CreateAttribute(closure.var2_create_qname, Functions.Box("n")); pos++; return true;
							case 3:
								// Same conversion chain as in seq1135_seq_, applied to the first
								// BFUnabsorbedDeprSetoff element along the path.
								state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{}
			}
		}
		
		partial class seq1144_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence handed to this filter. Its enumerator reads it through the
			/// closure.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq1144_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				object current; int pos;
				
				seq1144_filter closure;
				/// <summary>
				/// This enumerator owns the inner enumerator held here, and the state starts at 1,
				/// meaning not yet begun.
				/// </summary>
				IEnumerator var2_filter; int state = 1;
				public Enumerator(seq1144_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other filters, Reset sets state 0, so MoveNext returns false
				/// afterwards instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
			}
		}
		
	}
}
