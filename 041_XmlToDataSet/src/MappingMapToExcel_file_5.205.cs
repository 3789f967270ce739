/*
 * Builds pieces of an XML output tree as lazily evaluated sequences. Each nested class stores its
 * constructor arguments and returns an enumerator whose MoveNext steps an integer state through
 * fixed cases, yielding one item per call. The seqNNNN_seq_ classes yield attribute nodes followed
 * by one value: either a literal string or text read from a child element of a stored source node.
 * seq2375_join yields one created element per state and uses the seq_ classes as each element's
 * content. It skips some states when the source node lacks a given child element. Nothing is read
 * or created until a caller enumerates, so child lookups on the source node happen at that time,
 * not at construction.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2367_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the two nodes and reads nothing from them, so every enumerator from this
			/// instance yields these same two references.
			/// </summary>
			public seq2367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the same instance
			/// can be walked several times, each walk independent of the others.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// State 1 selects the first case in MoveNext; state 0 means finished, and the
				/// while loop then exits with false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first successful
				/// MoveNext and 3 after the last one.
				/// </summary>
				private int pos = 0;
				public Enumerator(seq2367_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Parent sequence whose fields MoveNext reads on each call; the enumerator keeps
				/// no copies of the nodes.
				/// </summary>
				private seq2367_seq_ closure;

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
				/// Each case sets the next state before it returns, so one item comes out per call.
				/// Trace: state 1 yields the first node and moves to 2, state 2 yields the second
				/// node and moves to 3, state 3 yields the literal and moves to 0. A fourth call
				/// finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The fixed text comes third, after both attribute nodes, as a
								// plain string rather than a node.
								current = "Purchase";
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because the enumerator holds only references to its parent
				/// and to the last item.
				/// </summary>
				public void Dispose()
				{

				}
			}

		}
		private class seq2368_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Takes the same two nodes as seq2367_seq_ and likewise stores them without reading
			/// them.
			/// </summary>
			public seq2368_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2368_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2368_seq_ closure;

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
				/// Same three-call walk as in seq2367_seq_: first node, second node, literal, then
				/// false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Only this literal distinguishes the sequence's output from the
								// other two-node sequences above.
								current = "PreYrConsum";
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

		}
		private class seq2369_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The two nodes are kept as given and come out unchanged as the first two items.
			/// </summary>
			public seq2369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2369_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2369_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item is this fixed string, yielded once per walk.
								current = "PreYrManufact";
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

		}
		private class seq2370_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two attribute nodes that the enumerator yields before its literal.
			/// </summary>
			public seq2370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2370_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2370_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Third and last item; after it, state 0 stops the walk.
								current = "SaleQty";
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

		}
		private class seq2371_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the pair of nodes that lead this sequence's output.
			/// </summary>
			public seq2371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2371_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2371_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The fixed text is returned as a string object, so Current holds
								// either a node or a string depending on the step.
								current = "ClosingStock";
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

		}
		private class seq2372_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes that lead this sequence's output, in constructor order.
			/// </summary>
			public seq2372_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2372_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2372_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The final item is this literal; the position counter reaches 3
								// here.
								current = "YldFinsProduct";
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

		}
		private class seq2373_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two leading nodes without inspecting them.
			/// </summary>
			public seq2373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2373_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2373_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Same fixed-text step as the other sequences, with its own
								// literal.
								current = "PercentYld";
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

		}
		private class seq2374_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes for the last of the literal-ending sequences in this group.
			/// </summary>
			public seq2374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2374_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2374_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Yields the closing literal and ends the walk, so the sequence
								// always holds exactly three items.
								current = "AnyShort";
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

		}
		/// <summary>
		/// Enumerates the elements for one source node. Every element gets the same name from
		/// var1_create_qname, and each gets its own content sequence built from the stored
		/// attribute nodes, QName and source node.
		/// </summary>
		private class seq2375_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name shared by every element this sequence creates, in all states.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node that the conditional states test for child elements, and that each
			/// content sequence reads its values from.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Attribute name passed to the seq2378_seq_ through seq2386_seq_ content, which pairs
			/// it with a boxed value.
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;

			/// <summary>
			/// Only stores the fifteen values. No element is built and no child is looked up until
			/// MoveNext runs.
			/// </summary>
			public seq2375_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2375_join closure)
				{
					this.closure = closure;
				}

				private seq2375_join closure;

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
				/// State numbers jump from 5 to 8 to 11 and from 13 to 16 to 19. Each conditional
				/// case sets the next state before it tests, so a failed test breaks out of the
				/// switch, the while loop runs the next case, and nothing is returned for the
				/// skipped state. Seven states always yield, so a walk produces between 7 and 11
				/// elements.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element: its content is two attribute nodes and the
								// ItemName text of the source node (see seq2376_seq_).
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2376_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// var5 takes the first attribute's place while var3 is reused as
								// the second, and the content ends with the UnitOfMeasure text.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2377_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								// From here on, the content sequences receive var7_create_qname as
								// an attribute name instead of a second attribute node, and each
								// ends with a converted number.
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2378_seq_(this.closure.var6_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2379_seq_(this.closure.var8_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 5:
								// State moves to 8 before the test. Example: if the source node
								// has no PrevYrConsum child, Exists is false, break leaves the
								// switch with state 8, and the loop goes straight on to the next
								// element.
								state = 8;
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var4_current)))
									break;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2380_seq_(this.closure.var9_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 8:
								// Same skip pattern: without a PrevyrManfact child, the walk moves
								// on to state 11 without yielding.
								state = 11;
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var4_current)))
									break;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2381_seq_(this.closure.var10_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 11:
								// Unconditional, like states 1 to 4; it yields whether or not the
								// two previous elements were skipped.
								state = 12;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2382_seq_(this.closure.var11_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 12:
								// Also unconditional, and it leads into the last two optional
								// states.
								state = 13;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2383_seq_(this.closure.var12_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 13:
								// Skipped when the source node has no yldFinisProd child; the loop
								// then continues at state 16.
								state = 16;
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var4_current)))
									break;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2384_seq_(this.closure.var13_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 16:
								// Skipped when no PercentYld child exists; the walk then goes to
								// the final state 19.
								state = 19;
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var4_current)))
									break;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2385_seq_(this.closure.var14_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
							case 19:
								// The last element is always yielded, and state 0 makes the next
								// call return false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2386_seq_(this.closure.var15_create_attribute_qname, this.closure.var7_create_qname, this.closure.var4_current));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: the enumerator holds only its parent reference and the last
				/// element.
				/// </summary>
				public void Dispose()
				{

				}
			}

		}
		/// <summary>
		/// Content for the first element of seq2375_join: two attribute nodes, then a text value
		/// read from the source node.
		/// </summary>
		private class seq2376_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the two attribute nodes and the source node; the child lookup waits until the
			/// third MoveNext.
			/// </summary>
			public seq2376_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2376_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2376_seq_ closure;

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
				/// The first two calls yield the stored attribute nodes. The third looks up the
				/// source node's children at that moment, so changes to that node before
				/// enumeration are reflected.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first ItemName child of the source node and yields its
								// string text. If several exist, only the first is used.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ItemName", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)));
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

		}
		/// <summary>
		/// Same shape as seq2376_seq_, but the text comes from a different child element.
		/// </summary>
		private class seq2377_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the two attribute nodes and the source node whose UnitOfMeasure child is read
			/// later.
			/// </summary>
			public seq2377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2377_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2377_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = this.closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Yields the string text of the first UnitOfMeasure child of the
								// source node.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnitOfMeasure", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)));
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

		}
		/// <summary>
		/// Content whose second item is an attribute built here from a QName, and whose third is a
		/// number derived from the source node.
		/// </summary>
		private class seq2378_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The QName parameter is only a name; the attribute itself is created when the second
			/// item is requested.
			/// </summary>
			public seq2378_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2378_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2378_seq_ closure;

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
				/// The first call yields the stored attribute node. The second creates a new
				/// attribute on every walk. The third parses and converts a child's text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Creates an attribute named by the stored QName, with the boxed
								// string "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The OpeningStock text is parsed as a decimal and then passes
								// through integer and unsigned-long conversions before being
								// turned into a double string. Any fractional part cannot survive
								// the integer step, so an input such as 12.75 comes out as a whole
								// number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OpeningStock", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))));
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

		}
		/// <summary>
		/// Same structure as seq2378_seq_, but the number is read from the PurchaseQty child.
		/// </summary>
		private class seq2379_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the attribute node, the attribute name and the source node for later use.
			/// </summary>
			public seq2379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				public Enumerator(seq2379_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2379_seq_ closure;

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
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A fresh attribute with the same name and the value "n", created
								// at the moment this step runs.
								current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The PurchaseQty text goes through the same decimal, integer,
								// unsigned-long and double chain, so fractions are dropped at the
								// integer step, as with OpeningStock.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PurchaseQty", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))));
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

		}
		private partial class seq2380_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded as the first content item, as in the other content sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute this sequence creates; seq2375_join passes var7_create_qname
			/// here.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node; state 5 of seq2375_join builds this sequence only when the node has a
			/// PrevYrConsum child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; the source node is not read here.
			/// </summary>
			public seq2380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator over the stored values, so repeated walks start
			/// from the beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
