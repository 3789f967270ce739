/*
 * Provides small fixed sequences that the mapping class enumerates, each written as a hand-made
 * state machine instead of an iterator block. Each seqN_seq_ stores the values passed to its
 * constructor, and GetEnumerator returns a new Enumerator that points back at that instance. Most
 * of these sequences yield their first node, then their second node, then one fixed string, and
 * then report the end. seq20_seq_ builds on three of them: each of its steps calls
 * Altova.Functions.Core.CreateElement with one shared QName and a new seq21_seq_, seq22_seq_ or
 * seq23_seq_. No enumerator shares its state, position or current value with another.
 */
using System.Collections;
using System.Collections.Generic;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq5_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IMFEnumerator Members

				/// <summary>
				/// Yields three items for seq5_seq_: the closure's first node, then its second
				/// node, then the fixed string "TotalInvest". Each call moves state one step and
				/// returns true, and once state is 0 the loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished. Every case below returns, so the loop body runs at
					// most once per call and only selects the current step.
					while (state != 0)
					{
						switch (state)
						{

							// State 1 is where a walk starts. Setting 2 before returning makes the
							// next call yield the second item instead of this one again.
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

							// The last item is a string literal, not a node, so whatever reads
							// Current must accept both kinds of object in one sequence.
							case 3:
								state = 0;
								current = "TotalInvest";
								pos++;
								return true;

						}
					}
					// Reached only after the third item. pos and current keep their last values,
					// so Current still returns "TotalInvest" after this false.
					return false;
				}

				/// <summary>
				/// Nothing to release: the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields three items: the two nodes given to the constructor, in argument order, followed
		/// by the string "Country". Enumerating it twice gives two separate enumerators, and each
		/// one starts again from the first node.
		/// </summary>
		private class seq6_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored exactly as passed, with no null check, and read by the enumerator only when
			/// the matching step runs. A null node is yielded as null, and MoveNext still returns
			/// true for it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order is output order: var1 is yielded first and var2 second.
			/// </summary>
			public seq6_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a new Enumerator over this same instance, so several walks can run
			/// side by side without disturbing each other. They share only the two node fields,
			/// which nothing here changes after construction.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Nested types are private by default, so only GetEnumerator above creates one. state
			/// says which item comes next, pos counts the items already yielded, and current holds
			/// the latest one.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext. After that it holds the latest item: a
				/// node for steps one and two, and a string for step three.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts successful MoveNext calls: 0 before the first, then 1, 2 and 3. It never
				/// goes past 3 because state 0 stops further increments.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Reference to the owning sequence, through which the node fields are read at each
				/// step.
				/// </summary>
				private seq6_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. Values 2 and 3
				/// select the later items, and 0 marks the end.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps the sequence it was created from. GetEnumerator is the only caller here.
				/// </summary>
				public Enumerator(seq6_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Sets state to 0, the same value it has after the last item, not back to 1. As a
				/// result, MoveNext after Reset returns false, and a fresh pass needs a new
				/// enumerator from GetEnumerator. current is left unchanged.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, from 0 to 3. Example: after two successful calls
				/// it is 2 and Current is the second node.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Not checked against state. It returns null before the first MoveNext and the
				/// last item after the end, rather than throwing.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// A full walk traces as true/first node, true/second node, true/"Country", then
				/// false. Position reads 1, 2, 3 and then stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					// Any nonzero state reaches the switch, and only 0 through 3 are ever assigned
					// in this class.
					while (state != 0)
					{
						switch (state)
						{

							// Advances state before returning so that the caller's next MoveNext
							// continues at step two.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							// Yields the second constructor argument; pos becomes 2.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							// Final step: state is set to 0 here, so every later call skips the
							// loop and returns false.
							case 3:
								state = 0;
								current = "Country";
								pos++;
								return true;

						}
					}
					// End of the sequence; pos stays at 3 and current still holds "Country".
					return false;
				}

				/// <summary>
				/// Empty because there is nothing to release.
				/// </summary>
				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Same shape as seq6_seq_: yields its two nodes in constructor order, then the string
		/// "Code", then ends.
		/// </summary>
		private class seq7_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq7_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// A separate class that refers only to seq7_seq_, so changes here affect no other
			/// sequence.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq7_seq_ closure;
				private int state = 1;

				public Enumerator(seq7_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;

							// The literal is yielded as it stands. Changing it changes only the
							// third item of this sequence.
							case 3:
								state = 0;
								current = "Code";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Nature".
		/// </summary>
		private class seq8_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq8_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq8_seq_ closure;
				private int state = 1;

				public Enumerator(seq8_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
				/// A full walk returns true three times and then false. Calling it again after
				/// false changes nothing, because state stays 0.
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
								current = "Nature";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Plant15PerTotal".
		/// </summary>
		private class seq9_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq9_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Private to seq9_seq_ and created only by its GetEnumerator.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq9_seq_ closure;
				private int state = 1;

				public Enumerator(seq9_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "Plant15PerTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "BuildTotal".
		/// </summary>
		private class seq10_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq10_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq10_seq_ closure;
				private int state = 1;

				public Enumerator(seq10_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "BuildTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Plant30PerTotal".
		/// </summary>
		private class seq11_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq11_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq11_seq_ closure;
				private int state = 1;

				public Enumerator(seq11_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "Plant30PerTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Plant40PerTotal".
		/// </summary>
		private class seq12_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq12_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq12_seq_ closure;
				private int state = 1;

				public Enumerator(seq12_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "Plant40PerTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Plant50PerTotal".
		/// </summary>
		private class seq13_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq13_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq13_seq_ closure;
				private int state = 1;

				public Enumerator(seq13_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
				/// Each successful step updates state, current and pos together before returning. A
				/// caller reading Current after a true result therefore sees the item for that
				/// step.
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
								current = "Plant50PerTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Plant80PerTotal".
		/// </summary>
		private class seq14_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq14_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq14_seq_ closure;
				private int state = 1;

				public Enumerator(seq14_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "Plant80PerTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "Plant100PerTotal".
		/// </summary>
		private class seq15_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq15_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq15_seq_ closure;
				private int state = 1;

				public Enumerator(seq15_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
				/// After the third item, further calls return false without touching current or
				/// pos.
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
								current = "Plant100PerTotal";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "FurnSummary".
		/// </summary>
		private class seq16_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq16_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq16_seq_ closure;
				private int state = 1;

				public Enumerator(seq16_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "FurnSummary";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "IntangSummary".
		/// </summary>
		private class seq17_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq17_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq17_seq_ closure;
				private int state = 1;

				public Enumerator(seq17_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "IntangSummary";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "ShipsSummary".
		/// </summary>
		private class seq18_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq18_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq18_seq_ closure;
				private int state = 1;

				public Enumerator(seq18_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "ShipsSummary";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields its two nodes in constructor order, then the string "TotalDep".
		/// </summary>
		private class seq19_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq19_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq19_seq_ closure;
				private int state = 1;

				public Enumerator(seq19_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "TotalDep";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Yields three elements rather than raw items. Each step builds one element with the same
		/// QName, whose content is a new two-node-plus-string sequence from seq21_seq_, seq22_seq_
		/// or seq23_seq_.
		/// </summary>
		private class seq20_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Shared by all three elements built below, so they all get this one name.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first node to every child sequence, so it goes into all three
			/// elements. By contrast, var3, var4 and var5 each go into just one element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;

			/// <summary>
			/// Argument order fixes the pairing: var3 goes with the first element built, var4 with
			/// the second and var5 with the third.
			/// </summary>
			public seq20_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator per call, and each one calls CreateElement afresh for its
			/// own three steps.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Uses the same state layout as the other enumerators, but current holds the result of
			/// CreateElement rather than a stored field.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq20_seq_ closure;
				private int state = 1;

				public Enumerator(seq20_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
				/// Builds each element only when its step is reached. A caller that stops after one
				/// successful MoveNext triggers only one CreateElement call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								state = 2;
								// The child sequence is created here and handed to CreateElement.
								// Given var2 and var3, it yields var2, var3 and then "AmtDebPL".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq21_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;

							case 2:
								state = 3;
								// Same QName, now paired with var4 through seq22_seq_, which
								// yields var2, var4 and then "AmtUs35Allowable".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq22_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;

							case 3:
								state = 0;
								// The last element uses var5 through seq23_seq_. state goes to 0
								// first, so the next call returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq23_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;

						}
					}
					// After three elements the sequence is exhausted; current still refers to the
					// third element.
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Content for the first element built by seq20_seq_: its two nodes, then "AmtDebPL".
		/// </summary>
		private class seq21_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq21_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq21_seq_ closure;
				private int state = 1;

				public Enumerator(seq21_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "AmtDebPL";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		/// <summary>
		/// Content for the second element built by seq20_seq_: its two nodes, then
		/// "AmtUs35Allowable".
		/// </summary>
		private class seq22_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq22_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq22_seq_ closure;
				private int state = 1;

				public Enumerator(seq22_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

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
								current = "AmtUs35Allowable";
								pos++;
								return true;

						}
					}
					return false;
				}

				public void Dispose() { }

				#endregion
			}
		}
		private partial class seq23_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Nodes for the content of the third element built by seq20_seq_, stored in
			/// constructor order.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// seq20_seq_ constructs it with its own var2 and var5.
			/// </summary>
			public seq23_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// As in the sibling sequences, each call returns a new Enumerator over this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same four fields as the other enumerators. state starts at 1, so a walk begins
				/// with the first node.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq23_seq_ closure;
				private int state = 1;

				public Enumerator(seq23_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Puts state at 0, the finished value, and pos back to 0. state is not returned to
				/// 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Items yielded so far: 0 before any step and after Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				#endregion
			}
		}
	}
}
