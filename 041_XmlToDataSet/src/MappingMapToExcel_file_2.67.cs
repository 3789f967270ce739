/*
 * Holds nested sequence types for a partial mapping class that inherits a trace provider. Eleven
 * small enumerables each yield exactly three items in a fixed order: the first node passed to
 * their constructor, then the second node, then a string literal that differs per type. Each keeps
 * its two nodes as fields, and its enumerator reads them through a closure reference, stepping a
 * small integer state from 1 through 3 down to 0. A join type stores a filter sequence, two
 * qualified names and twenty-three attribute nodes for its partial enumerator, which keeps
 * twenty-three enumerator fields and starts in state 1.
 */
using System.Collections;


using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;


using Microsoft.CSharp;

using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// Mapping class which can either be instantiated directly or inherited.
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		/// <summary>
		/// Three-item sequence whose third item is the literal "TotalLTCG"; the items are yielded
		/// as plain objects, so a consumer sees two node objects followed by one string.
		/// </summary>
		private class seq712_seq_ : IEnumerable
		{
			/// <summary>
			/// Kept by reference on the sequence rather than on the enumerator, so every enumerator
			/// made from this instance yields these same node objects.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes; nothing is read or checked here, so a null node is kept
			/// as is and later comes out as a null item.
			/// </summary>
			public seq712_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a fresh enumerator in state 1, so the same sequence can be walked
			/// several times, and two walks never share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Hand-written state machine: state 1 yields the first node, state 2 the second, state
			/// 3 the literal, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The closure is the owning sequence; the enumerator reads the node fields through
				/// it at each step instead of copying them at construction.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq712_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets both state and position to zero; with state 0 the loop in MoveNext does not
				/// run, so later MoveNext calls on this instance return false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded so far: 0 before the first MoveNext, then 1, 2 and 3, and
				/// it stays at 3 after MoveNext returns false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last item yielded; before the first MoveNext it is null, and after the
				/// end it still holds the literal.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Trace of a full walk: state 1 gives the first node (state 2, pos 1), state 2
				/// gives the second (state 3, pos 2), state 3 gives "TotalLTCG" (state 0, pos 3);
				/// the fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Any state other than 0 to 3 would match no case and loop forever, so each
					// case must set its next state before returning.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Setting state to 0 here ends the sequence after exactly three items.
							case 3:
								state = 0;
								current = "TotalLTCG";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, whether by a finished walk or by Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release: the enumerator holds only references it does not own.
				/// </summary>
				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq712_seq_ closure;
				/// <summary>
				/// Starts at 1 rather than 0, because 0 is the finished state and would make the
				/// first MoveNext return false.
				/// </summary>
				private int state = 1;
			}
		}

		/// <summary>
		/// Same three-step shape as the types above; the third item is "TotalLTCGUS112Ex" and the
		/// first two are the constructor's nodes in argument order.
		/// </summary>
		private class seq713_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order decides item order: the first argument is yielded first.
			/// </summary>
			public seq713_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so each walk starts again at state 1 and position 0.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq713_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Leaves the enumerator finished rather than rewound; a new walk needs a new
					// GetEnumerator call.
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
				/// Three true results then false: pos goes 1, 2, 3 and current goes node, node,
				/// "TotalLTCGUS112Ex".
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "TotalLTCGUS112Ex";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq713_seq_ closure;
				/// <summary>
				/// State 1 is the entry state; MoveNext moves it to 2, 3 and finally 0.
				/// </summary>
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "TotalLTCGUS112NotEx"; otherwise identical in behaviour to the
		/// neighbouring sequence types.
		/// </summary>
		private class seq714_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq714_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns an enumerator bound to this instance, so changing this sequence's node
				// fields would change what later walks yield.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq714_seq_ closure)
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
				/// The loop runs at most once per call, since every case returns; it exits only
				/// through a case or when state is already 0.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last step: state 0 makes any further MoveNext return false, and pos
							// stays at 3.
							case 3:
								state = 0;
								current = "TotalLTCGUS112NotEx";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq714_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT10_1"; same two-node prefix and state sequence as the other three-item
		/// types.
		/// </summary>
		private class seq715_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call; enumerators from one instance do not affect each
				// other.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq715_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Zeroing state marks the walk as done, so MoveNext then returns false without
					// touching current.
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
				/// Example: a consumer that calls MoveNext four times sees first node, second node,
				/// "LT10_1", then false, with Position 1, 2, 3, 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT10_1";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq715_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT10_2"; apart from that literal, behaviour matches the "LT10_1" sequence
		/// step for step.
		/// </summary>
		private class seq716_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq716_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator starts at state 1, position 0 and a null current.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq716_seq_ closure)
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
				/// Yields node, node, "LT10_2" and then reports the end; current is not cleared at
				/// the end.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT10_2";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq716_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT10_3"; the two nodes come first, in constructor argument order.
		/// </summary>
		private class seq717_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq717_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq717_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After this, Position reads 0 while Current keeps whatever item was yielded
					// last.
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
				/// Same three-case walk; "LT10_3" is yielded on the third call, when pos becomes 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT10_3";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq717_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT10_4"; same fixed three-item layout as the other sequence types.
		/// </summary>
		private class seq718_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq718_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq718_seq_ closure)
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
				/// Yields the first node, the second node and "LT10_4", then false on every later
				/// call.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT10_4";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq718_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT20_1"; the first two items are the stored nodes.
		/// </summary>
		private class seq719_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq719_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq719_seq_ closure)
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
				/// Case order fixes item order; reordering the state assignments would change the
				/// order or the count of items yielded.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT20_1";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq719_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT20_2"; otherwise the same as the other three-item types.
		/// </summary>
		private class seq720_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq720_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq720_seq_ closure)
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
				/// Three true results with pos 1 to 3, then false; the literal here is "LT20_2".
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT20_2";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq720_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT20_3"; the two stored nodes are yielded before it.
		/// </summary>
		private class seq721_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq721_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq721_seq_ closure)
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
				/// Third call yields "LT20_3" and sets state 0, which ends the walk.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT20_3";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq721_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Third item is "LT20_4", the last of the eleven three-item sequence types.
		/// </summary>
		private class seq722_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq722_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq722_seq_ closure)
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
				/// Yields node, node, "LT20_4"; a fourth call returns false and leaves current and
				/// pos unchanged.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LT20_4";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq722_seq_ closure;
				private int state = 1;
			}
		}

		private partial class seq723_join : IEnumerable
		{
			/// <summary>
			/// The filter sequence handed in at construction; it is stored as an enumerable, and
			/// its items are not read here.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Two qualified names are kept next to the attribute nodes and are passed through
			/// unchanged from the constructor.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Twenty-three attribute nodes are stored as fields so the enumerator can reach all of
			/// them through its closure reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;

			/// <summary>
			/// Only copies the twenty-five arguments into same-named fields; it runs no checks, so
			/// null arguments are stored as given.
			/// </summary>
			public seq723_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
			}

			/// <summary>
			/// Hands this instance to a new enumerator, so all of the join's inputs are read
			/// through the closure during each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The enumerator keeps the join as its closure and holds its own iteration state,
				/// so walks made from one join stay independent.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq723_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// As in the three-item types, Reset sets state to 0 and position to 0.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads the pos field, which starts at 0 for a new enumerator.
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
				/// Last item set by the enumerator; it is null until one is set.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq723_join closure;
				/// <summary>
				/// Twenty-three enumerator fields live on the enumerator instance, so a place
				/// inside a sequence survives from one MoveNext call to the next.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				private System.Collections.IEnumerator var34_filter;
				private System.Collections.IEnumerator var36_filter;
				private System.Collections.IEnumerator var38_filter;
				private System.Collections.IEnumerator var40_filter;
				private System.Collections.IEnumerator var42_filter;
				private System.Collections.IEnumerator var44_filter;
				private System.Collections.IEnumerator var46_filter;
				private System.Collections.IEnumerator var48_filter;
				/// <summary>
				/// Begins at 1, the same entry state the three-item enumerators use; 0 is what
				/// Reset sets.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
