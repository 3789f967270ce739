/*
 * Builds, on demand, a sequence of thirty XML elements that share one element name, each holding
 * two attribute nodes and a fixed string. seq221_seq_ stores a qualified name and thirty-one
 * attribute nodes from its constructor. On each MoveNext its enumerator calls
 * Functions.Core.CreateElement with that name and a new small sequence object, seq222_seq_ through
 * seq251_seq_. Each small sequence pairs the shared second node with one node of its own. Each
 * small sequence yields its first node, its second node and then a string literal, and stops.
 * Every enumerator here is a counter-driven state machine: a state value picks the next item, and
 * state 0 ends the walk.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Functions = Altova.Functions;
	
	/// <summary>
	/// Mapping code for Map XML structure to Excel format tabular file
	/// </summary>
	public partial class MappingMapToExcel_file_1 : TraceProvider
	{

		private partial class seq221_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the element name and the 31 nodes; no element is built until the
			/// sequence is enumerated. var2 is paired with every element, while var3 through var32
			/// each feed exactly one element in order. For example, var3 goes to the first element,
			/// var12 to the tenth and var32 to the thirtieth.
			/// </summary>
			public seq221_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1. Two loops over one
			/// instance therefore each build thirty new elements and new child sequence objects,
			/// while reading the same stored node references.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks the thirty element-building steps. state holds the case to run on the next
			/// MoveNext, and 0 means the walk is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the last element built. It is null before the first MoveNext and keeps the
				/// thirtieth element after the walk ends, because the final false return does not
				/// overwrite it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items handed out. It is incremented before each true return, so Position
				/// reads 1 after the first element and 30 after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read for the element name and the attribute nodes on every
				/// step.
				/// </summary>
				private seq221_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext run case 1, which builds the first
				/// element.
				/// </summary>
				private int state = 1;

				public Enumerator(seq221_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Each case sets the next state, builds one element, increments pos and returns
				/// true, so the while body never runs twice in one call. Once case 30 sets state to
				/// 0, the loop is skipped on the next call and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
							// Case k, from 1 to 29, builds its element from seq(221+k)_seq_ with
							// var2 and var(k+2), then moves to state k+1. For example, case 1 uses
							// seq222_seq_ with var3, and case 29 uses seq250_seq_ with var31.
							case 1:
								state = 2;
								// The child sequence is created here and handed to CreateElement
								// with the shared var2 node as its first item and this case's node
								// as its second.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq222_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// The second element has the same name and the same first node;
								// only the second node (var4) and the child class's closing
								// literal differ from the first element.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq223_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq224_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq225_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq226_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq227_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq228_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								// Case 8: the eighth element takes var10 through seq229_seq_; pos
								// becomes 8 before returning.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq229_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq230_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq231_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq232_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq233_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq234_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								// Case 14 pairs var16 with the shared node through seq235_seq_;
								// the pattern of case number plus two for the node index holds
								// throughout.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq235_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq236_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq237_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq238_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq239_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq240_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								// Case 20 builds the twentieth element from var22 and seq241_seq_;
								// Position reads 20 afterwards.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq241_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq242_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq243_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq244_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq245_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq246_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq247_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								// Case 27 uses var29 with seq248_seq_, leaving three elements
								// still to come.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq248_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq249_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq250_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							#endregion
							#region endnode
							// Final step: uses the last stored node, var32, with seq251_seq_. It
							// sets state to 0 before returning true, so this thirtieth element is
							// still delivered and the following call ends the walk.
							case 30:
								state = 0;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq251_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							#endregion
						}
					}
					// Reached only when state is already 0 on entry; no element is built and
					// current is left unchanged.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources of its own, so disposal does nothing and is
				/// not required before dropping it.
				/// </summary>
				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Three-item child content for the first element: the two nodes passed in, then the string
		/// literal "C80". In seq221_seq_ the two nodes are the shared var2 and var3.
		/// </summary>
		private class seq222_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first; in the caller this is the shared var2 node, the same reference for
			/// all thirty elements.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; in the caller this is var3, used only by the first element.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two references as they are; the enumerator later returns these same
			/// references, not copies made here.
			/// </summary>
			public seq222_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator at state 1, so the three items can be walked again by a
			/// separate enumeration.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				/// <summary>
				/// Advances 1, 2, 3 as the items are returned, so Position reaches 3 when the
				/// string is handed out.
				/// </summary>
				private int pos;
				private seq222_seq_ closure;
				private int state = 1;

				public Enumerator(seq222_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Yields the first node, the second node and then the string, one per call. The
				/// string case sets state to 0, so the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// The literal is returned as a plain string object rather than an
								// IMFNode, which is why Current is typed as object.
								current = "C80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Same three-step layout as seq222_seq_ but closes with "CCC80". It serves the second
		/// element, with var4 from seq221_seq_ as its second node.
		/// </summary>
		private class seq223_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq223_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq223_seq_ closure;
				/// <summary>
				/// Starts at 1; each MoveNext moves it one step, reaching 0 after the literal.
				/// </summary>
				private int state = 1;

				public Enumerator(seq223_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Three true returns (node, node, literal) and then false. Position reads 1, 2 and
				/// 3 along the way.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Only this closing literal distinguishes this class's output from
								// the other two-node sequences.
								current = "CCC80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the third element: the shared node, var5 from the caller, and then
		/// "CCC180".
		/// </summary>
		private class seq224_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq224_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq224_seq_ closure;
				private int state = 1;

				public Enumerator(seq224_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// The while loop runs its body at most once per call, because every case returns;
				/// state 0 falls straight through to false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Handed out third, after both nodes, and the state set to 0 just
								// above ends the sequence.
								current = "CCC180";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the fourth element: the shared node, then var6, then "CCC280".
		/// </summary>
		private class seq225_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq225_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq225_seq_ closure;
				/// <summary>
				/// Only values 1, 2, 3 and 0 occur; there is no case for any other value, and 0
				/// stops the loop.
				/// </summary>
				private int state = 1;

				public Enumerator(seq225_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Closing literal for the fourth element; pos becomes 3 here.
								current = "CCC280";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the fifth element: the shared node, var7 from the caller, then "CCF80".
		/// </summary>
		private class seq226_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq226_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Stays null until the first MoveNext and keeps the literal after the final false
				/// return.
				/// </summary>
				private object current;
				private int pos;
				private seq226_seq_ closure;
				private int state = 1;

				public Enumerator(seq226_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Third and last item; any further MoveNext returns false without
								// changing current.
								current = "CCF80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the sixth element: the shared node, then var8, then "D80".
		/// </summary>
		private class seq227_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq227_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq227_seq_ closure;
				private int state = 1;

				public Enumerator(seq227_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Order matters to CreateElement's input: both attribute nodes are yielded before
				/// the string literal.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Closing literal for the sixth element, returned as a string
								// object.
								current = "D80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the seventh element: the shared node, var9 from the caller, then
		/// "DD80".
		/// </summary>
		private class seq228_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq228_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq228_seq_ closure;
				private int state = 1;

				public Enumerator(seq228_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Same three-step walk: each call moves to the next state, and the call after the
				/// literal returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Last item for the seventh element; state 0 set just above makes
								// the next call return false.
								current = "DD80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the eighth element: the shared node, var10, then "DDB80".
		/// </summary>
		private class seq229_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq229_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq229_seq_ closure;
				/// <summary>
				/// Begins at 1 for every fresh enumerator, so each enumeration starts again from
				/// the first node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq229_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Closing literal for the eighth element; Position reads 3 after
								// it.
								current = "DDB80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the ninth element: the shared node, var11 from the caller, then "E80".
		/// </summary>
		private class seq230_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq230_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq230_seq_ closure;
				private int state = 1;

				public Enumerator(seq230_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Hands out the node fields first and the string last, one item per call, then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Third item; after this the enumerator is finished and current
								// stays on this string.
								current = "E80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		/// <summary>
		/// Child content of the tenth element: the shared node, var12, then "G80".
		/// </summary>
		private class seq231_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq231_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq231_seq_ closure;
				private int state = 1;

				public Enumerator(seq231_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset ()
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
				/// Same pattern as the other two-node sequences. Three true returns are followed by
				/// false once state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							#region startnode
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
							#endregion
							#region endnode
							case 3:
								state = 0;
								// Closing literal for the tenth element, yielded after both nodes.
								current = "G80";
								pos++;
								return true;
							#endregion
						}
					}
					return false;
				}

				public void Dispose()
				{}
			}
		}

		private partial class seq232_seq_ : IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 node from case 11 of seq221_seq_'s enumerator, for the
			/// eleventh element.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var13 from that same case, the node used only by the eleventh element.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references unchanged, so each enumeration reads the same two nodes.
			/// </summary>
			public seq232_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
