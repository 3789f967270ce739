/*
 * Builds lazy, pull-based node sequences for the mapping class. Filter sequences take the first
 * node of an input sequence, list its ITR5 child elements, and keep only those whose nested
 * ScheduleCYLA, SpecifiedBusIncome and IncCYLA children contain a particular element. Filters are
 * layered: an outer filter builds the next inner filter over the same input on its first MoveNext,
 * then applies one more existence test to each item the inner one yields. The three-item sequences
 * yield an attribute node, a new attribute, and the text of one nested amount element. Every
 * enumerator runs a state machine (1 start, 2 iterating, 3 cleanup, 0 finished) and counts yielded
 * items in Position.
 */
using System.Collections;

using System.CodeDom.Compiler;
using System.Resources;
using System.Web.Services;
using System.Web.Services.Protocols;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Filter sequence compositions
		private partial class seq867_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks the inner seq868 filter and yields only the ITR5 nodes whose first
				/// ScheduleCYLA child has at least one SpecifiedBusIncome child. The outer while
				/// loop lets case 1 break and fall straight into case 2 within the same call, so
				/// the first call both builds the inner enumerator and returns the first match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The inner filter gets the same input sequence, so both layers
								// start from the same first node. Moving to state 2 before the
								// break means this setup runs only once per enumerator.
								state = 2; var2_filter = new seq868_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleCYLA child is tested; a second
									// ScheduleCYLA with SpecifiedBusIncome under the same ITR5
									// node has no effect on the result.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										// Returning from inside the loop leaves state at 2, so the
										// next MoveNext resumes pulling from var2_filter where it
										// stopped rather than restarting.
										current = var2_filter.Current; pos++; return true;
									}
								}
								// Reached only when the inner filter is exhausted; cleanup is a
								// separate state so the loop runs it on the next pass of the
								// while.
								state = 3;
								break;
							case 3:
								// Releases the inner enumerator and sets state 0, so every later
								// call skips the loop and returns false.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, before state 3 has
				/// run; it also clears the field so the enumerator no longer holds it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Innermost filter of the first chain: yields the ITR5 children of the first input node
		/// that have at least one ScheduleCYLA child. Outer filters rely on this guarantee before
		/// testing deeper descendants.
		/// </summary>
		private class seq868_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the sequence without reading it; nothing is evaluated until an enumerator's
			/// first MoveNext.
			/// </summary>
			public seq868_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq868_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Only the first item of the input is used; any later items in
								// var1_filter_elements_qname are ignored. The ITR5 element list is
								// enumerated lazily from here on.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Existence of any ScheduleCYLA child is enough; the element's
									// content is not inspected at this layer.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// Position counts yielded nodes, so after the second
										// matching ITR5 node is returned Position reads 2.
										current = var2_filter_elements_qname.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								// Runs once the ITR5 list is exhausted; the element enumerator is
								// released and the state set to 0, so repeated calls after the end
								// return false without touching it again.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext performs the setup step; 0 means the sequence
				/// is finished.
				/// </summary>
				private int state = 1;
				private seq868_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 elements, created in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}

			/// <summary>
			/// Input sequence whose first item supplies the parent node of the ITR5 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Fixed three-item sequence: the supplied attribute node, a new attribute named by
		/// var2_create_qname with the value "n", and the text form of the IncOfCurYrUnderThatHead
		/// element found under var3_current.
		/// </summary>
		private class seq869_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The three values are stored as given and read only when the matching state is
			/// reached, so the amount is not read until the third MoveNext.
			/// </summary>
			public seq869_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq869_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Yields the caller's attribute node unchanged as the first item.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// A new attribute is created on each enumeration, so two enumerators
							// over the same sequence yield two distinct attribute nodes.
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Follows the first ScheduleCYLA, then the first SpecifiedBusIncome,
							// the first IncCYLA and the first IncOfCurYrUnderThatHead below
							// var3_current. Its text is parsed as a decimal and converted through
							// integer and unsigned long types before being formatted from a
							// double, so the emitted text is that of a whole-number value. Setting
							// state to 0 here ends the sequence after exactly three items.
							case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq869_seq_ closure;
			}

			/// <summary>
			/// Returned as-is as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the amount element's path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

		}
		/// <summary>
		/// Outermost filter of the second chain: keeps ITR5 nodes whose first ScheduleCYLA, first
		/// SpecifiedBusIncome and first IncCYLA lead to at least one HPlossCurYrSetoff element. It
		/// pulls candidates from seq871, which already guarantees that ScheduleCYLA and
		/// SpecifiedBusIncome exist.
		/// </summary>
		private class seq870_filter : System.Collections.IEnumerable
		{
			public seq870_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq870_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Builds the middle layer of the chain over the unchanged input,
								// deferring all element lookups to that layer.
								state = 2; var2_filter = new seq871_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Each step takes only the first matching child, so an IncCYLA
									// that is not the first under its SpecifiedBusIncome is never
									// examined.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								// Same cleanup as the other filters: release, clear, and stay
								// finished.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq870_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}

			/// <summary>
			/// Each call creates an independent enumerator with its own state, so the sequence can
			/// be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Middle layer of the second chain: passes on the ITR5 nodes from seq872 whose first
		/// ScheduleCYLA has a SpecifiedBusIncome child.
		/// </summary>
		private class seq871_filter : System.Collections.IEnumerable
		{
			public seq871_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq871_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Innermost layer is seq872, which supplies ITR5 nodes already
								// known to have a ScheduleCYLA child.
								state = 2; var2_filter = new seq872_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The test is repeated by the outer layer's longer path; this
									// layer only removes nodes lacking SpecifiedBusIncome.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq871_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Innermost layer of the second chain; it behaves exactly like seq868, yielding ITR5
		/// children of the first input node that have a ScheduleCYLA child.
		/// </summary>
		private class seq872_filter : System.Collections.IEnumerable
		{
			public seq872_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq872_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Only the first input item is read here as well; an empty input
								// leaves nothing to search.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq872_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Three-item sequence matching seq869, except the third item is the text of the
		/// HPlossCurYrSetoff element under ScheduleCYLA, SpecifiedBusIncome and IncCYLA.
		/// </summary>
		private class seq873_seq_ : System.Collections.IEnumerable
		{
			public seq873_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq873_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Created fresh each time this state is reached, with the same name
							// and the value "n" as in the other three-item sequences.
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Same conversion chain as seq869, applied to HPlossCurYrSetoff, the
							// element whose existence seq870 checks, so a node that passed that
							// filter has a value at this path.
							case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq873_seq_ closure;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

		}
		/// <summary>
		/// Outermost filter of the third chain: keeps ITR5 nodes whose nested IncCYLA has at least
		/// one OthSrcLossNoRaceHorseSetoff element, pulling candidates from seq875.
		/// </summary>
		private class seq874_filter : System.Collections.IEnumerable
		{
			public seq874_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq874_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Middle layer seq875 is built lazily on the first MoveNext, like
								// the other chains.
								state = 2; var2_filter = new seq875_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// The path matches the one read by seq877, with only the first
									// element taken at each level.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq874_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Middle layer of the third chain: keeps ITR5 nodes from seq876 whose first ScheduleCYLA
		/// has a SpecifiedBusIncome child.
		/// </summary>
		private class seq875_filter : System.Collections.IEnumerable
		{
			public seq875_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq875_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The innermost layer, seq876, receives the original input
								// unchanged.
								state = 2; var2_filter = new seq876_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq875_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Innermost layer of the third chain, yielding ITR5 children of the first input node that
		/// have a ScheduleCYLA child.
		/// </summary>
		private class seq876_filter : System.Collections.IEnumerable
		{
			public seq876_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq876_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// ITR5 elements are taken only from the first input item.
								state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current; pos++; return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq876_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Three-item sequence matching seq869, except the third item is the text of the
		/// OthSrcLossNoRaceHorseSetoff element under the same ScheduleCYLA, SpecifiedBusIncome and
		/// IncCYLA path.
		/// </summary>
		private class seq877_seq_ : System.Collections.IEnumerable
		{
			public seq877_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq877_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Reads the element that seq874 requires, parsing and converting it to
							// a whole-number text value the same way as the other three-item
							// sequences.
							case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private int pos;
				private object current;
				private int state = 1;
				private seq877_seq_ closure;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

		}
		private partial class seq878_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input lazily; like the other filters, no element is read until
			/// enumeration starts.
			/// </summary>
			public seq878_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq878_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					pos = 0;
					state = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private int pos;
				private object current;
				/// <summary>
				/// Starts in the setup state, so the first MoveNext builds var2_filter.
				/// </summary>
				private int state = 1;
				private seq878_filter closure;
				/// <summary>
				/// Inner filter enumerator, held between MoveNext calls so matching resumes where
				/// it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}
		#endregion
	}
}
