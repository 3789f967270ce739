/*
 * Builds lazily evaluated sequences over an ITR4 XML tree. Filter sequences are stacked in threes.
 * The innermost filter takes the first node of its input and keeps those of its ITR4 children that
 * have a ScheduleDOA child. The middle filter keeps items whose ScheduleDOA has IntangibleAssets.
 * The outer filter keeps items whose IntangibleAssets has Rate25. The three-item sequences emit
 * two attribute nodes given by the caller, then one number read from
 * ScheduleDOA/IntangibleAssets/Rate25/DepreciationDetail under a given node. The enumerators are
 * resumable state machines: a state field records where MoveNext stopped, and filter enumerators
 * release their inner enumerator when it runs out or on Dispose.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq3293_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Resumes according to state: 1 starts a pass, 2 goes back into the matching loop,
				/// and 3 goes to cleanup. It yields each ITR4 child of the first closure input node
				/// that has a ScheduleDOA child, and pos counts the yields. For example, if three
				/// children exist and the second lacks ScheduleDOA, two calls return true, with
				/// Position 1 and then 2, and the third call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						// State is set to 2 before the inner enumerator is built, so a call after
						// a yield jumps to L0 and advances that enumerator rather than rebuilding
						// it from the start.
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();

					L0:;
						// Loops past children without ScheduleDOA. Once the children run out,
						// state 3 is set and control goes straight to cleanup.
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								break;
							}
							state = 2;
						}
						// Returning here leaves state at 2, so the next call continues with the
						// child after this one.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// Setting state to 0 makes every later MoveNext fall out of the outer while
					// and return false without touching the released enumerator.
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					// Reached only when state is already 0 on entry, that is, after the sequence
					// has ended.
					return false ;
				}

				/// <summary>
				/// Releases the inner enumerator even if iteration stopped early, which is the only
				/// path that frees it before exhaustion. The field is then cleared.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Yields three items in a fixed order: the two attribute nodes passed in, then a value
		/// computed from the third node. The value is computed only when the third item is
		/// requested.
		/// </summary>
		private class seq3294_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only stores its arguments; no lookup or conversion runs until an enumerator reaches
			/// its third step.
			/// </summary>
			public seq3294_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3294_seq_ closure;
				/// <summary>
				/// Holds 1 before the first call, 2 and 3 after the first and second yields, and 0
				/// once all three items have been returned.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3294_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				/// <summary>
				/// Each call moves forward exactly one state. The first call gives var1 with
				/// Position 1, the second gives var2 with Position 2, the third gives the computed
				/// string with Position 3, and the fourth returns false because state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks down from var3_current through the first ScheduleDOA,
							// IntangibleAssets, Rate25, DepreciationDetail and
							// RealizationPeriodLessThan180days elements, taking the first match at
							// each level. It reads the text of the last element, parses it as a
							// decimal, and passes it through integer, unsigned long, decimal and
							// double conversions before making it a string again.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false ;
				}
				/// <summary>
				/// Has nothing to release: the enumerator holds no inner enumerator, only
				/// references to the closure's nodes.
				/// </summary>
				public void Dispose()
				{
				}
			}		
		}

		/// <summary>
		/// Outer filter of the first stack. It passes through items from seq3296_filter whose
		/// ScheduleDOA/IntangibleAssets path continues to a Rate25 element.
		/// </summary>
		private class seq3295_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged down to seq3296_filter; the stack reads only the first node of this
			/// sequence, in seq3297_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3295_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3295_filter closure;
				/// <summary>
				/// Enumerator of the next filter down. It is created on the first MoveNext and
				/// owned here until exhaustion or Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3295_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				/// <summary>
				/// Uses the same resumable layout as the other filters: state 2 re-enters the loop
				/// at L0, and exhaustion disposes var2_filter and sets state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Building the chain inside MoveNext means no XML is searched until the
						// first item is requested.
						var2_filter = new seq3296_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Follows only the first ScheduleDOA and its first IntangibleAssets.
							// An item is dropped if that particular IntangibleAssets lacks Rate25,
							// even when a later sibling ScheduleDOA would have one.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false ;
				}

				/// <summary>
				/// Disposing here also disposes the whole chain beneath through var2_filter, if it
				/// was created.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle filter: keeps items from seq3297_filter whose first ScheduleDOA child contains at
		/// least one IntangibleAssets element.
		/// </summary>
		private class seq3296_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3296_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3296_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3296_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The inner filter receives the same input sequence, so both levels share
						// a single source.
						var2_filter = new seq3297_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Only the first ScheduleDOA is examined. Every item arriving here
							// already has at least one ScheduleDOA, because seq3297_filter checked
							// for it.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false ;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Innermost filter: takes the first node of its input and enumerates that node's ITR4
		/// children, keeping those with a ScheduleDOA child.
		/// </summary>
		private class seq3297_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3297_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3297_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3297_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Core.First reads only the leading input node, so any further nodes in
						// the input sequence have no effect on the result.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// Exists is true as soon as one ScheduleDOA child is present. A child
							// with several ScheduleDOA elements is still yielded once.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						// Releases the child-element enumerator as soon as it runs out, so a
						// consumer that reads to the end need not call Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false ;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Same three-step sequence as seq3294_seq_, but the computed third item is read from
		/// HalfRateDeprAmt.
		/// </summary>
		private class seq3298_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3298_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3298_seq_ closure;
				private int state = 1;
				public Enumerator(seq3298_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first element at each level from ScheduleDOA down to
							// DepreciationDetail, then reads its first HalfRateDeprAmt. The text
							// goes through the same decimal, integer, unsigned long, decimal,
							// double and string conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false ;
				}
				public void Dispose()
				{
				}
			}		
		}

		/// <summary>
		/// Outer filter of the second stack, built from seq3300_filter and seq3301_filter. It
		/// applies the same Rate25 test as seq3295_filter.
		/// </summary>
		private class seq3299_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3299_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3299_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3299_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The chain below is built lazily here, on the first MoveNext, as in the
						// first stack.
						var2_filter = new seq3300_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Keeps the item only if Rate25 exists under the first
							// IntangibleAssets of its first ScheduleDOA.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false ;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle filter of the second stack: keeps items from seq3301_filter whose first
		/// ScheduleDOA holds IntangibleAssets.
		/// </summary>
		private class seq3300_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3300_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3300_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3300_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Passes the original input through unchanged, so the innermost level
						// decides which node is searched.
						var2_filter = new seq3301_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// An item with ScheduleDOA but no IntangibleAssets under the first one
							// stops here and never reaches the Rate25 test.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false ;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Innermost filter of the second stack: yields the ITR4 children of the first input node
		/// that contain ScheduleDOA.
		/// </summary>
		private class seq3301_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3301_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3301_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3301_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Only the first node of the input is used as the parent whose ITR4
						// children are enumerated.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// Children without ScheduleDOA are skipped within one call, so a
							// single MoveNext may advance the inner enumerator several times.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false ;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Same three-step sequence as seq3294_seq_, but the computed third item is read from
		/// DepreciationAtFullRate.
		/// </summary>
		private class seq3302_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3302_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3302_seq_ closure;
				private int state = 1;
				public Enumerator(seq3302_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first element at each level along ScheduleDOA,
							// IntangibleAssets, Rate25, DepreciationDetail and
							// DepreciationAtFullRate. The text is then converted through decimal,
							// integer, unsigned long, decimal and double before the resulting
							// string is returned.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false ;
				}
				public void Dispose()
				{
				}
			}		
		}

		/// <summary>
		/// Outer filter of the third stack. It draws items from seq3304_filter and keeps those
		/// whose IntangibleAssets has Rate25.
		/// </summary>
		private class seq3303_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3303_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3303_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3303_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
	
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The seq3304_filter enumerator is created only when the first item is
						// requested, and is owned until released in L1 or Dispose.
						var2_filter = new seq3304_filter(closure.var1_filter_elements_qname).GetEnumerator();

					L0:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// Uses the same first-ScheduleDOA, first-IntangibleAssets path as the
							// other Rate25 tests, so results match the first two stacks for the
							// same item.
							if (Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) 
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					L1:;
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false ;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		private partial class seq3304_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence given to this filter at construction and read by its enumerator.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3304_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3304_filter closure;
				/// <summary>
				/// Inner enumerator that this enumerator steps through and owns.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3304_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
				public int Position
				{
					 get { return this.pos; }
				}
				public object Current
				{
					 get { return current; }
				}
			}
		}

	}
}
