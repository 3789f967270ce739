/*
 * Builds lazy node sequences that pick values out of a tax-return XML tree for the Excel mapping.
 * Three classes are chained as filters. The innermost reads the first node of its input and keeps
 * that node's ITR4 children that have a ScheduleDOA child. The middle one keeps those whose first
 * ScheduleDOA has a FurnitureFittings child, and the outer one keeps those whose first
 * FurnitureFittings has a Rate10 child. seq3215_seq_ and seq3219_seq_ yield two caller-supplied
 * attribute nodes and then a numeric string read below Rate10/DepreciationDetail of a given node.
 * The enumerators run as small state machines: 1 before the first MoveNext, 2 while pulling from
 * an inner enumerator, 0 when finished, with pos counting items returned.
 */
using System;
using System.Collections;
using System.Linq;

using global::System.Xml;
using global::Altova;
using global::Altova.Mapforce;
using global::Altova.Functions;
using DC = System.Collections.Generic;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider //inherit from _mapping for convenient access to conversion functions
	{
		private partial class seq3212_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Returns, one per call, the ITR4 elements from seq3213_filter whose first
				/// ScheduleDOA's first FurnitureFittings has a Rate10 child. The ITR4 element
				/// itself is yielded, not the Rate10 node, so callers walk down from it again. The
				/// outer while lets states 1 and 2 share the pull logic at L0.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// First call only: the inner chain is built here from the same input,
							// so nothing is read from the document until iteration starts.
							case 1:
								state = 2;
								var2_filter = new seq3213_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto L0;
							// Later calls resume pulling from the inner enumerator built on the
							// first call.
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						// When the inner sequence runs out, this one ends too, and L1 releases the
						// inner enumerator at once.
						if (var2_filter.MoveNext() == false) goto L1;
						
						// Skips items without returning until one matches. Core.First takes only
						// the first ScheduleDOA and the first FurnitureFittings, so a Rate10 under
						// a second FurnitureFittings is not seen. Example: inner items A (has
						// Rate10) and B (lacks it): the first call returns A; the second pulls B,
						// rejects it, hits the end and returns false.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) == false)
						{
							state = 2;
							if (var2_filter.MoveNext() == false) goto L1;
						}
						
						// Holds the matched node for the Current property until the next
						// successful MoveNext.
						current = var2_filter.Current;
						
						// Example: after two matches pos is 2, which Position reports.
						pos++;
						return true;
					}
					// Reached only when state is already 0, so every call after the end returns
					// false without touching the inner enumerator, which L1 has nulled.
					return false;
					
				// Terminal path: state 0 stops later calls at the while test, and the field is
				// nulled after disposal.
				L1:
					state = 0;
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Lets a consumer that stops before the end release the inner enumerator; nulling
				/// the field mirrors the cleanup at L1.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Middle filter of the chain: passes through ITR4 elements from seq3214_filter whose first
		/// ScheduleDOA child has at least one FurnitureFittings child.
		/// </summary>
		private class seq3213_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Not cleared at the end, so after MoveNext returns false it still holds the last
				/// matched node.
				/// </summary>
				Object current;
				int pos;
				seq3213_filter closure;
				/// <summary>
				/// Inner enumerator: null until the first MoveNext and again after the end or
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter;

				
				public Enumerator(seq3213_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Sets state to 0, not 1, so MoveNext after Reset returns false rather than
				/// starting over. Another pass needs a new enumerator from GetEnumerator. The inner
				/// enumerator field is left as it is.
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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator before pulling
				/// from it.
				/// </summary>
				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// seq3214_filter gets the same input; only its first item is ever
							// read, as the parent of the ITR4 elements.
							case 1:
								state = 2;
								var2_filter = new seq3214_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter.MoveNext() == false) goto L1;
						
						// Checks only down to FurnitureFittings; the Rate10 test is left to the
						// outer filter.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) == false)
						{
							state = 2;
							if (var2_filter.MoveNext() == false) goto L1;
						}
						
						current = var2_filter.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}

			/// <summary>
			/// Input sequence handed down unchanged to the innermost filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq3213_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator over the stored input, so the sequence can be
			/// walked more than once and each walk rereads the document.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost filter: takes the first node of its input, enumerates that node's ITR4 child
		/// elements, and keeps those with a ScheduleDOA child.
		/// </summary>
		private class seq3214_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3214_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children, created on the first MoveNext.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				
				public Enumerator(seq3214_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// As in the other filters, state 0 makes MoveNext return false until a new
				/// enumerator is made.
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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used as parent. ITR4 is
								// matched in its own namespace, while the schedule elements below
								// it share another one.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter_elements_qname.MoveNext() == false) goto L1;
						
						// Example: with three ITR4 children where only the second has ScheduleDOA,
						// the first call skips one and returns the second. The next call pulls the
						// third, rejects it and returns false.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) == false)
						{
							state = 2;
							if (var2_filter_elements_qname.MoveNext() == false) goto L1;
						}
						
						current = var2_filter_elements_qname.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					// Releases the child enumerator once it is exhausted; state 0 keeps later
					// calls from reaching it.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}

			/// <summary>
			/// Only the first item of this sequence matters, because Core.First is applied to it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq3214_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes given to the constructor, then one
		/// value computed from var3_current. There is no filtering and no inner enumerator.
		/// </summary>
		private class seq3215_seq_ : IEnumerable //Seq
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3215_seq_ closure;
				
				public Enumerator(seq3215_seq_ parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				/// <summary>
				/// A switch with no loop: each state returns one item and moves to the next. State
				/// 0, reached after the third item or after Reset, has no case and falls through to
				/// false.
				/// </summary>
				public Boolean MoveNext()
				{
					switch(state)
					{
						case 1:
							state = 2;
							// Items come out in constructor order: first attribute, second
							// attribute, then the value.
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
							// The value is computed lazily here on the third call, not in the
							// constructor. It takes the text of AdditionsGrThan180Days under
							// ScheduleDOA, FurnitureFittings, Rate10 and DepreciationDetail of
							// var3_current, using the first match at each level. The text is
							// parsed as decimal and passed through integer, unsigned long, decimal
							// and double conversions before being formatted as a string. A missing
							// or non-numeric node therefore surfaces only when this item is
							// requested.
							current = CoreTypes.DoubleToString((System.Double)CoreTypes.DecimalToDouble((System.Decimal)CoreTypes.ULongToDecimal((System.UInt64)CoreTypes.DecimalToULong((System.Decimal)CoreTypes.DecimalToInteger((System.Decimal)CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							// pos reaches 3 here, the full length of the sequence.
							pos++;
							return true;
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: the items are held by the parent object, not by this
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}

			/// <summary>
			/// First item yielded; stored as given and not read or changed.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the ScheduleDOA path read in the third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq3215_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname,
				IMFNode var3_current)
			{
				// Only stores the nodes, so building the sequence costs nothing until it is
				// enumerated.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter of a second chain built the same way as seq3212_filter. It yields ITR4
		/// elements whose first ScheduleDOA's first FurnitureFittings has a Rate10 child.
		/// </summary>
		private class seq3216_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3216_filter closure;
				IEnumerator var2_filter;

				
				public Enumerator(seq3216_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Builds seq3217_filter, which wraps seq3218_filter, from the same
								// input.
								var2_filter = new seq3217_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter.MoveNext() == false) goto L1;
						
						// Same Rate10 test as in seq3212_filter; only the first ScheduleDOA and
						// first FurnitureFittings are examined.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) == false)
						{
							state = 2;
							if (var2_filter.MoveNext() == false) goto L1;
						}
						
						current = var2_filter.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					// Ends the chain: disposing seq3217's enumerator here happens once, and state
					// 0 keeps later calls away from it.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Releases the chain early if the consumer stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq3216_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle filter of this chain: keeps ITR4 elements whose first ScheduleDOA has a
		/// FurnitureFittings child.
		/// </summary>
		private class seq3217_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3217_filter closure;
				IEnumerator var2_filter;

				
				public Enumerator(seq3217_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// seq3218_filter reads only the first item of the input as the
								// parent of the ITR4 elements.
								var2_filter = new seq3218_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter.MoveNext() == false) goto L1;
						
						// Rate10 is not checked here; the outer filter seq3216_filter does that.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) == false)
						{
							state = 2;
							if (var2_filter.MoveNext() == false) goto L1;
						}
						
						current = var2_filter.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq3217_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost filter of this chain: ITR4 children of the input's first node that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq3218_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3218_filter closure;
				IEnumerator var2_filter_elements_qname;

				
				public Enumerator(seq3218_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Enumerates ITR4 children of the first input node only; later
								// input items are ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter_elements_qname.MoveNext() == false) goto L1;
						
						// Rejected ITR4 elements are skipped inside this call, so one MoveNext may
						// advance the child enumerator several times.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) == false)
						{
							state = 2;
							if (var2_filter_elements_qname.MoveNext() == false) goto L1;
						}
						
						current = var2_filter_elements_qname.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq3218_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same shape as seq3215_seq_: two given attribute nodes, then one computed string.
		/// </summary>
		private class seq3219_seq_ : IEnumerable //Seq
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3219_seq_ closure;
				
				public Enumerator(seq3219_seq_ parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				/// <summary>
				/// Three calls return true, then false; after Reset, state 0 also returns false at
				/// once.
				/// </summary>
				public Boolean MoveNext()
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
							// Reads RealizationTotalPeriod instead of AdditionsGrThan180Days along
							// the same ScheduleDOA, FurnitureFittings, Rate10 and
							// DepreciationDetail path. It uses the same decimal, integer, unsigned
							// long, decimal, double and string conversion chain, run only when the
							// third item is requested.
							current = CoreTypes.DoubleToString((System.Double)CoreTypes.DecimalToDouble((System.Decimal)CoreTypes.ULongToDecimal((System.UInt64)CoreTypes.DecimalToULong((System.Decimal)CoreTypes.DecimalToInteger((System.Decimal)CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the RealizationTotalPeriod path.
			/// </summary>
			private IMFNode var3_current;
			
			public seq3219_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname,
				IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer filter of a third chain with the same Rate10 test, built on seq3221_filter.
		/// </summary>
		private class seq3220_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3220_filter closure;
				IEnumerator var2_filter;

				
				public Enumerator(seq3220_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Built on the first call only; later calls continue with this
								// inner enumerator.
								var2_filter = new seq3221_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter.MoveNext() == false) goto L1;
						
						// A match returns the ITR4 element; a miss pulls the next one in the same
						// call.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) == false)
						{
							state = 2;
							if (var2_filter.MoveNext() == false) goto L1;
						}
						
						current = var2_filter.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq3220_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle filter of the third chain: requires FurnitureFittings under the first
		/// ScheduleDOA.
		/// </summary>
		private class seq3221_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3221_filter closure;
				IEnumerator var2_filter;

				
				public Enumerator(seq3221_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3222_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter.MoveNext() == false) goto L1;
						
						// Example: an ITR4 whose ScheduleDOA has no FurnitureFittings is skipped
						// here and never reaches the Rate10 test.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) == false)
						{
							state = 2;
							if (var2_filter.MoveNext() == false) goto L1;
						}
						
						current = var2_filter.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				#endregion
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq3221_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost filter of the third chain: ITR4 children of the input's first node that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq3222_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				Object current;
				int pos;
				seq3222_filter closure;
				IEnumerator var2_filter_elements_qname;

				
				public Enumerator(seq3222_filter parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				int state = 1;
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The parent is the first item of the input; the ITR4 name is
								// matched in its own namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto L0;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						continue;
					L0:
						state = 2; // for retry after exception
						if (var2_filter_elements_qname.MoveNext() == false) goto L1;
						
						// Existence check only; the ScheduleDOA content is read later by the
						// caller's value sequence.
						while (((Boolean)Core.Exists((IMFNodeSequence)Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) == false)
						{
							state = 2;
							if (var2_filter_elements_qname.MoveNext() == false) goto L1;
						}
						
						current = var2_filter_elements_qname.Current;
						
						pos++;
						return true;
					}
					return false;
					
				L1:
					state = 0;
					// Released at the end of the children; the nulled field makes a later Dispose
					// pass null to MFEnumerator.Dispose.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				#endregion
			}

			private IEnumerable var1_filter_elements_qname;
			
			public seq3222_filter(
				IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq3223_seq_ : IEnumerable //Seq
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item most recently returned; it is returned by the Current property.
				/// </summary>
				Object current;
				int pos;
				seq3223_seq_ closure;
				
				public Enumerator(seq3223_seq_ parent)
				{
					closure = parent;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Sets state to 0, so enumeration does not restart from the first attribute.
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

				#endregion

				#region IEnumerator Members

				public Object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Starts at 1 so the first item of the sequence comes first.
				/// </summary>
				int state = 1;

				#endregion
			}

			/// <summary>
			/// Holds the same three nodes as seq3215_seq_: two attribute nodes and the start node
			/// for a value path.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the nodes; nothing is read until enumeration.
			/// </summary>
			public seq3223_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname,
				IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new enumerator per call, each starting at state 1 with pos 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
