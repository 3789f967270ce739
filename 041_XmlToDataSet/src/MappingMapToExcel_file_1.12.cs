/*
 * Builds small lazy sequences for a mapping class. Each seqNNN_seq_ class stores two attribute
 * nodes and, when enumerated, yields those two nodes and then one fixed string, using a
 * hand-written state machine in its nested Enumerator. seq116_join stores the inputs of a larger
 * join: an enumerable source, two qualified names and many attribute nodes. It hands them to its
 * own Enumerator through a closure reference. In every class, GetEnumerator returns a new
 * enumerator per call, and that enumerator reads the values from the owning instance at MoveNext
 * time.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : global::Altova.TraceProvider
	{

		private partial class seq112_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps both nodes exactly as given, with no null check, so a null argument becomes a
			/// null item in the sequence.
			/// </summary>
			public seq112_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call gives each foreach its own state and position, while
				// all of them read the same two stored nodes.
				return new seq112_seq_.Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; it is null until MoveNext has
				/// been called once.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first node, 2 after the second and
				/// 3 after the string.
				/// </summary>
				private int pos;

				private seq112_seq_ closure;

				/// <summary>
				/// State 1 yields the first node next, state 2 the second node, state 3 the fixed
				/// string, and state 0 means the sequence is exhausted.
				/// </summary>
				private int state = 1;

				public Enumerator(seq112_seq_ closure)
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
					// Every case returns, so the loop makes at most one pass per call; its
					// condition only matters as the exit test once state is 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Trace: the first MoveNext sets current to the first node and pos
								// to 1, then returns true with state 2.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The third item is a string, not an IMFNode, so code reading
								// Current must accept mixed item types.
								current = "TCS";
								++pos;
								return true;
						}
					}
					// Reached on the fourth call: state is 0, current keeps the string and pos
					// stays at 3.
					return false;
				}
        /// <summary>
        /// Empty because the enumerator holds only references and no resources of its own.
        /// </summary>
        public void Dispose()
        {
        }
      }
		}

		/// <summary>
		/// Same three-item shape as seq112_seq_, with its two node fields declared here and a
		/// different closing string.
		/// </summary>
		private class seq113_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Read by the enumerator through its closure reference, so the value yielded is
			/// whatever this field holds when MoveNext reaches state 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq113_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new pass over the same two stored nodes.
				return new seq113_seq_.Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq113_seq_ closure;

				/// <summary>
				/// Starts at 1 so that the very first MoveNext yields the first node rather than
				/// ending the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq113_seq_ closure)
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
					// With state 3 the loop yields the string and sets state to 0, so the next
					// call skips the loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Fixed third item of this sequence, yielded after both nodes.
								current = "SelfTax";
								++pos;
								return true;
						}
					}
					return false;
				}
        public void Dispose()
        {
        }
      }
		}

		/// <summary>
		/// Another three-item sequence: the two stored nodes followed by its own constant string.
		/// </summary>
		private class seq114_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq114_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq114_seq_.Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq114_seq_ closure;

				/// <summary>
				/// The enumeration order of node, node, string is kept by these state values (1, 2,
				/// 3, 0).
				/// </summary>
				private int state = 1;

				public Enumerator(seq114_seq_ closure)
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
					// A single MoveNext advances exactly one state, so Position and the item count
					// stay equal.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Third and last item; pos becomes 3 here.
								current = "RefundDue";
								++pos;
								return true;
						}
					}
					return false;
				}
        public void Dispose()
        {
        }
      }
		}

		/// <summary>
		/// Same pattern again: two nodes, then a constant string as the closing item.
		/// </summary>
		private class seq115_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq115_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq115_seq_.Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq115_seq_ closure;

				/// <summary>
				/// A new instance begins at state 1, so enumeration always begins with the first
				/// node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq115_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Closing string of this sequence; state drops to 0 in the same
								// step.
								current = "ExemptInc";
								++pos;
								return true;
						}
					}
					// Returning false here ends foreach loops after exactly three items.
					return false;
				}
        public void Dispose()
        {
        }
      }
		}

		private partial class seq116_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored as an unevaluated enumerable, so the work of reading it happens only when an
			/// enumerator walks it, and again for each new enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Two qualified names kept alongside the node fields and handed to the enumerator
			/// through the closure.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;

			/// <summary>
			/// Only copies every argument into the field of the same name; nothing is checked or
			/// evaluated, so an empty or null input shows up only during enumeration.
			/// </summary>
			public seq116_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator gets its own iteration state but shares this object's stored
				// inputs.
				return new seq116_join.Enumerator(this);
			}

			private partial class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq116_join closure;

				/// <summary>
				/// Kept as fields rather than locals so each enumerator held here keeps its
				/// position between separate MoveNext calls on this instance.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				System.Collections.IEnumerator var6_filter_elements_qname;
				System.Collections.IEnumerator var9_filter_elements_qname;
				System.Collections.IEnumerator var11_filter_elements_qname;
				System.Collections.IEnumerator var13_filter;
				System.Collections.IEnumerator var15_filter_elements_qname;
				System.Collections.IEnumerator var17_filter_elements_qname;
				System.Collections.IEnumerator var19_filter_elements_qname;
				System.Collections.IEnumerator var21_filter_elements_qname;
				System.Collections.IEnumerator var23_filter_elements_qname;
				System.Collections.IEnumerator var25_filter;
				System.Collections.IEnumerator var27_filter;
				System.Collections.IEnumerator var29_filter_elements_qname;
				System.Collections.IEnumerator var31_filter;
				System.Collections.IEnumerator var33_filter;
				System.Collections.IEnumerator var35_filter;
				System.Collections.IEnumerator var37_filter;
				System.Collections.IEnumerator var39_filter_elements_qname;
				System.Collections.IEnumerator var41_filter;

				/// <summary>
				/// Starts at 1 like the sequence classes, so the first MoveNext enters the first
				/// step instead of reporting an empty result.
				/// </summary>
				private int state = 1;

				public Enumerator(seq116_join closure)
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
					// Reports pos, the count of items produced so far by this enumerator.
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
			}
		}

	}
}
