/*
 * Lazy enumerators that select nodes from an XML tree and build the values for output rows, doing
 * no work until MoveNext is first called. Each enumerator runs a small state machine: state 1 sets
 * up, state 2 produces or filters items, state 3 releases the inner enumerator, and state 0 means
 * finished. Position counts the items handed out so far. seq2343_filter, seq2346_filter and
 * seq2349_filter take the first input node, walk its ITR6 children and keep those with a
 * ScheduleCG child; seq2342_filter, seq2345_filter and seq2348_filter wrap them and keep only
 * nodes whose ScheduleCG/AccruOrRecOfCG path reaches a Short-Term or Short-Term-Under-111A
 * element. seq2341_seq_, seq2344_seq_ and seq2347_seq_ each yield three items in a fixed order: a
 * caller-supplied attribute node, a new attribute with the value "n", and a number string read
 * from a DateRange leaf under the node they were given.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using Microsoft.Win32;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: TraceProvider
	{
		partial class seq2339_filter: System.Collections.IEnumerable
		{
			partial class Enumerator: IMFEnumerator
			{
				#region IDisposable Members

				/// <summary>
				/// Releases the inner enumerator held in var2_filter, if one was opened, and clears
				/// the field so the enumerator no longer holds on to it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields every ITR6 child of the first node in the input sequence that has at least one
		/// ScheduleCG child, keeping document order.
		/// </summary>
		class seq2340_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence to search. Only its first item is read, when enumeration starts, so
			/// any further items have no effect.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2340_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Single-pass filtering enumerator. Each call to GetEnumerator creates a new one with
			/// its own state, so two enumerations of the same sequence do not interfere.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the ITR6 child enumeration. 2 means
				/// iterating, 3 means cleaning up, and 0 means done.
				/// </summary>
				private int state = 1;

				private seq2340_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2340_filter closure)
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
				/// Loops through the states until it can return. Candidates that fail the
				/// ScheduleCG test jump back to state 2 instead of returning, so one call can skip
				/// any number of nodes before it yields one or reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// var2_filter
								state = 2;
								// Opens the ITR6 children of the input's first node once and keeps
								// them in a field, so later calls resume from the same point
								// instead of restarting.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								// The end of the ITR6 children goes to state 3, which disposes the
								// child enumerator before reporting false.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The ScheduleCG name has a namespace different from ITR6's.
								// Core.Exists only checks that the filtered sequence is non-empty,
								// so a node with several ScheduleCG children is still yielded
								// once.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									goto case 2;
								}
								// The candidate node itself is yielded, not its ScheduleCG child,
								// so callers navigate from the ITR6 element.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reached only once, on the call that hits the end. The state is
								// already 0 at that point, so later MoveNext calls skip the switch
								// and return false from the end of the method.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// Disposing early, before the end is reached, still releases the open child
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields exactly three items, then stops: the attribute node given to the constructor, a
		/// new attribute named by var2_create_qname with the value "n", and a string computed from
		/// var3_current.
		/// </summary>
		class seq2341_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// The first yielded item, handed out unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name of the attribute created in the second step. A new attribute object is
			/// built on every enumeration.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node under which the
			/// ScheduleCG/AccruOrRecOfCG/Short-Term/DateRange/Up16Of6To15Of9 path is looked up for
			/// the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2341_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2341_seq_ closure;

				public Enumerator(seq2341_seq_ closure)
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
				/// Each state produces one item and sets the next state before returning. After the
				/// third item the state is 0, so the next call returns false.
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
								// The attribute is created lazily, only when the second MoveNext
								// happens.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								// CreateElement0
								state = 0;
								// At each step down the path only the first matching child is
								// used. The leaf's text is parsed as a decimal and passed through
								// integer and unsigned long forms before it becomes a double and
								// then a string. For example, leaf text "1500" goes 1500m → 1500 →
								// 1500UL → 1500m → 1500.0, and the string of 1500 is yielded. The
								// integer stages mean no fractional part reaches the output.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Up16Of6To15Of9", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once the state is 0, whether because all three items were yielded or
					// because Reset set it to 0.
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only the
				/// closure's fields.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Wraps seq2343_filter and keeps only the ITR6 nodes whose first ScheduleCG child has a
		/// first AccruOrRecOfCG child that contains a Short-Term element.
		/// </summary>
		class seq2342_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2342_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2342_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2342_filter closure)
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
								// var2_filter
								state = 2;
								// The inner sequence receives the same input, so this filter adds
								// a second test on top of the ScheduleCG check done by
								// seq2343_filter.
								var2_filter = new seq2343_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The path follows only the first ScheduleCG and first
								// AccruOrRecOfCG child. A Short-Term element under a second
								// AccruOrRecOfCG sibling does not make the node pass.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Disposes the wrapped seq2343_filter enumerator, which in turn
								// releases its own ITR6 child enumerator.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same ITR6-with-ScheduleCG selection as seq2340_filter. It is used as the inner stage of
		/// seq2342_filter.
		/// </summary>
		class seq2343_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2343_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2343_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2343_filter closure)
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
								// var2_filter
								state = 2;
								// Run on the first MoveNext only. If the input sequence is never
								// enumerated, no node is read from it.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Nodes without a ScheduleCG child are skipped by jumping back to
								// state 2 without changing pos.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item sequence as seq2341_seq_. The only difference is that the third item
		/// reads the Up16Of9To15Of12 leaf under DateRange.
		/// </summary>
		class seq2344_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2344_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2344_seq_ closure;

				public Enumerator(seq2344_seq_ closure)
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
				/// Three calls return true, in the fixed order attribute node, "n" attribute,
				/// number string. Every later call returns false.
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								// CreateElement0
								state = 0;
								// Uses the same first-match navigation and decimal → integer →
								// unsigned long → decimal → double → string chain as the
								// Up16Of6To15Of9 case, applied to the Up16Of9To15Of12 leaf.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Up16Of9To15Of12", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// No inner enumerator to close.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Wraps seq2346_filter and applies the same Short-Term test as seq2342_filter to each ITR6
		/// node it yields.
		/// </summary>
		class seq2345_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2345_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2345_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2345_filter closure)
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
								// var2_filter
								state = 2;
								// A new inner enumerator is built for each enumeration of this
								// sequence, so the ITR6 children are walked again every time.
								var2_filter = new seq2346_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Skipped nodes cost no position, so pos counts only the ITR6
								// nodes that pass both the ScheduleCG and Short-Term tests.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reached only after the inner enumerator is exhausted. It is
								// released here so a finished enumeration holds no reference to
								// it.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Inner stage for seq2345_filter. It keeps ITR6 children of the first input node that have
		/// a ScheduleCG child.
		/// </summary>
		class seq2346_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2346_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2346_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2346_filter closure)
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
								// var2_filter
								state = 2;
								// If the input's first node has no ITR6 children, the first
								// MoveNext goes straight through state 2 to state 3 and returns
								// false.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence like seq2341_seq_, with the third item taken from the
		/// Up16Of12To15Of3 leaf under DateRange.
		/// </summary>
		class seq2347_seq_: System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2347_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2347_seq_ closure;

				public Enumerator(seq2347_seq_ closure)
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
				/// Each call advances exactly one state, so the three items are always produced in
				/// this order and never repeated.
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								// CreateElement0
								state = 0;
								// Same first-match path and numeric chain as the other DateRange
								// readers, applied to the Up16Of12To15Of3 leaf. For example, leaf
								// text "20" yields the string of 20.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Up16Of12To15Of3", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateRange", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Short-Term", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Wraps seq2349_filter and keeps the ITR6 nodes whose first ScheduleCG/AccruOrRecOfCG path
		/// contains a Short-Term-Under-111A element, not a Short-Term one.
		/// </summary>
		class seq2348_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2348_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2348_filter closure)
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
								// var2_filter
								state = 2;
								// seq2349_filter performs the ITR6-with-ScheduleCG check, so this
								// loop only has to test for the Short-Term-Under-111A element.
								var2_filter = new seq2349_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the last element name differs from the test in
								// seq2342_filter. A node that has only a Short-Term element, and
								// no Short-Term-Under-111A, fails here.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"Short-Term-Under-111A", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AccruOrRecOfCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// Inner stage for seq2348_filter, with the same ITR6-with-ScheduleCG selection as the
		/// other inner filters.
		/// </summary>
		class seq2349_filter: System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname; // filter

			public seq2349_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;

				private seq2349_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2349_filter closure)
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
								// var2_filter
								state = 2;
								// Core.First takes only the first item of the input sequence, and
								// the cast assumes that item is a node.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// end var2_filter
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The ScheduleCG check decides only whether the node passes. The
								// yielded value is still the ITR6 node.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		partial class seq2350_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Captured so the enumerator can yield it as its first item, following the pattern of
			/// the other *_seq_ classes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the enumerator reads its values.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2350_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Same fields as the other *_seq_ enumerators: current holds the last item
				/// returned, pos counts the items returned, and state starts at 1.
				/// </summary>
				private object current;
				private int pos;
				private int state = 1;

				private seq2350_seq_ closure;

				public Enumerator(seq2350_seq_ closure)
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
			}
		}
		
	}

}
