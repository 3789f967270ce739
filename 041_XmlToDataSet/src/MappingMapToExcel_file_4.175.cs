/*
 * Builds a series of small nested sequence classes inside the mapping class, each holding two
 * IMFNode values passed to its constructor. The classes seq1922_seq_ through seq1939_seq_
 * enumerate exactly three items in a fixed order: the first node, the second node, then a constant
 * string that differs per class. GetEnumerator returns a new Enumerator bound to the owning
 * sequence. Its MoveNext is a small state machine that steps state from 1 to 2 to 3 and then to 0,
 * adding one to pos for each item it yields. Callers should read Current and Position only after
 * MoveNext has returned true. Separate enumerators share nothing except the two node references
 * held by the sequence they read from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Mapforce = Altova.Mapforce;
namespace XmlToDataSet
{
		public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1922_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that every enumerator of this sequence will yield first and
			/// second; no null check is made, so a null node is yielded as a null item.
			/// </summary>
			public seq1922_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked any number of times and each walk is independent of the others.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written iterator that keeps its progress in the state field rather than using
			/// yield return.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded, as object because the items mix IMFNode values and
				/// a string; it is null until the first successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so after the first, second and third MoveNext
				/// it reads 1, 2 and 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Back-reference to the owning sequence; the node fields are read from it at the
				/// moment each item is produced, not copied when the enumerator is created.
				/// </summary>
				private seq1922_seq_ closure = null;
				/// <summary>
				/// State 1 means the first node is next, 2 the second node, 3 the constant string,
				/// and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1922_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;

				}
				/// <summary>
				/// Reports how many items have been yielded, which equals the 1-based index of
				/// Current once MoveNext has returned true.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns whatever the last successful MoveNext stored; after MoveNext returns
				/// false it still holds the final string.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace: call 1 sets state 2, Current to the first node and pos to 1 and returns
				/// true; call 2 yields the second node with pos 2; call 3 yields "BalWithRevAuth"
				/// with pos 3 and sets state to 0; call 4 skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only serves to skip straight to false once state is 0.
					while (state != 0)
					{
						switch(state)
						{
						// Each case sets the next state before returning, so the following call
						// resumes at the next item.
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
						// Moving to state 0 here ends the sequence after this third item, so it
						// yields three items and no more.
						case 3:
						state = 0;
						current = "BalWithRevAuth";
						pos++;
						return true;
						}
					}
					// Reached only when state is already 0; Current and pos are left as they were.
					return false;
				}
				#region IDisposable Members
				/// <summary>
				/// There are no resources to release, so disposing leaves the enumerator's state
				/// unchanged.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			} // Enumerator
		} // seq1922_seq_
		/// <summary>
		/// Same three-item shape as seq1922_seq_: first node, second node, then "TotLoanAdv".
		/// </summary>
		private class seq1923_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both node fields are set only by the constructor and are read again on each walk.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1923_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Starts at state 1 and ends at state 0 after three successful MoveNext calls.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1923_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1923_seq_ closure)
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
				/// Yields var1, var2, then the string, so a caller doing foreach sees exactly three
				/// items with Position 1, 2 and 3.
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
						// The constant is the only thing that sets this sequence apart from its
						// siblings.
						current = "TotLoanAdv";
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
			} // Enumerator
		} // seq1923_seq_
		/// <summary>
		/// Yields the first node, the second node, then the fixed text "TotCurrAssetLoanAdv".
		/// </summary>
		private class seq1924_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1924_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1924_seq_ closure = null;
				/// <summary>
				/// Initialised to 1 so the first MoveNext produces the first node without any setup
				/// call.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1924_seq_ closure)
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
				/// The order of the three cases fixes the item order; swapping the state
				/// assignments would change which value appears at each Position.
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
						current = "TotCurrAssetLoanAdv";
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
			} // Enumerator
		} // seq1924_seq_
		/// <summary>
		/// Three items: the two constructor nodes in order, then "SundryCred".
		/// </summary>
		private class seq1925_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1925_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1925_seq_ closure = null;
				/// <summary>
				/// Starts at 1; no shown path sets this field back to 1, so a finished enumerator
				/// stays finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1925_seq_ closure)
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
				/// A fourth and later call returns false because state has become 0.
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
						current = "SundryCred";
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
			} // Enumerator
		} // seq1925_seq_
		/// <summary>
		/// Emits the first node, the second node, then "LiabForLeasedAsset".
		/// </summary>
		private class seq1926_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1926_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				/// <summary>
				/// Incremented in each case just before returning true, never on the false path.
				/// </summary>
				private int pos = 0;
				private seq1926_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1926_seq_ closure)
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
				/// Control falls into the case that matches state, yields one item, and leaves;
				/// there is no default case, so only states 1 to 3 produce items.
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
						current = "LiabForLeasedAsset";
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
			} // Enumerator
		} // seq1926_seq_
		/// <summary>
		/// Emits the two nodes followed by "AccrIntonLeasedAsset".
		/// </summary>
		private class seq1927_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				/// <summary>
				/// Points at the owning sequence whose node fields are read by cases 1 and 2.
				/// </summary>
				private seq1927_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1927_seq_ closure)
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
				/// After the third item Current keeps the string and pos stays at 3 on every later
				/// call.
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
						current = "AccrIntonLeasedAsset";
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
			} // Enumerator
		} // seq1927_seq_
		/// <summary>
		/// Emits the two nodes followed by "AccrIntNotDue".
		/// </summary>
		private class seq1928_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1928_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1928_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1928_seq_ closure)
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
				/// Each successful call moves state forward by one step until the string has been
				/// yielded.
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
						current = "AccrIntNotDue";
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
			} // Enumerator
		} // seq1928_seq_
		/// <summary>
		/// Emits the two nodes followed by "TotCurrLiabilities".
		/// </summary>
		private class seq1929_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1929_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1929_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1929_seq_ closure)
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
				/// Three true results and then false, the same pattern as the sibling sequences.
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
						current = "TotCurrLiabilities";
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
			} // Enumerator
		} // seq1929_seq_
		/// <summary>
		/// Emits the two nodes followed by "ITProvision".
		/// </summary>
		private class seq1930_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1930_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1930_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1930_seq_ closure)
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
				/// Cases 1 and 2 yield the nodes by reference from the sequence; case 3 yields the
				/// string literal.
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
						current = "ITProvision";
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
			} // Enumerator
		} // seq1930_seq_
		/// <summary>
		/// Emits the two nodes followed by "WTProvision".
		/// </summary>
		private class seq1931_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1931_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1931_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1931_seq_ closure)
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
				/// State 3 is the last state that yields; after it the loop is skipped.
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
						current = "WTProvision";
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
			} // Enumerator
		} // seq1931_seq_
		/// <summary>
		/// Emits the two nodes followed by "ELSuperAnnGratProvision".
		/// </summary>
		private class seq1932_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1932_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1932_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1932_seq_ closure)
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
				/// Walks state 1, 2, 3 and then 0, adding one to pos for each item.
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
						current = "ELSuperAnnGratProvision";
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
			} // Enumerator
		} // seq1932_seq_
		/// <summary>
		/// Emits the two nodes followed by "OthProvision".
		/// </summary>
		private class seq1933_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1933_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1933_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1933_seq_ closure)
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
				/// Yields the first node, the second node, then the string, and afterwards returns
				/// false.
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
						current = "OthProvision";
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
			} // Enumerator
		} // seq1933_seq_
		/// <summary>
		/// Emits the two nodes followed by "TotProvisions".
		/// </summary>
		private class seq1934_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1934_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1934_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1934_seq_ closure)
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
				/// Position 3 always belongs to the string; Positions 1 and 2 belong to the nodes.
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
						current = "TotProvisions";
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
			} // Enumerator
		} // seq1934_seq_
		/// <summary>
		/// Emits the two nodes followed by "TotCurrLiabilitiesProvision".
		/// </summary>
		private class seq1935_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1935_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1935_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1935_seq_ closure)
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
				/// Same state walk as the siblings; only the literal in case 3 differs.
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
						current = "TotCurrLiabilitiesProvision";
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
			} // Enumerator
		} // seq1935_seq_
		/// <summary>
		/// Emits the two nodes followed by "NetCurrAsset".
		/// </summary>
		private class seq1936_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1936_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1936_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1936_seq_ closure)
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
				/// Yields three items per walk and keeps the last one in Current after finishing.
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
						current = "NetCurrAsset";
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
			} // Enumerator
		} // seq1936_seq_
		/// <summary>
		/// Emits the two nodes followed by "MiscExpndr".
		/// </summary>
		private class seq1937_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1937_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1937_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1937_seq_ closure)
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
				/// A new enumerator from GetEnumerator is needed to walk the items again.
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
						current = "MiscExpndr";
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
			} // Enumerator
		} // seq1937_seq_
		/// <summary>
		/// Emits the two nodes followed by "DefTaxAsset".
		/// </summary>
		private class seq1938_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1938_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1938_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1938_seq_ closure)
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
				/// Each call produces at most one item, chosen by the current state.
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
						current = "DefTaxAsset";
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
			} // Enumerator
		} // seq1938_seq_
		/// <summary>
		/// Emits the two nodes followed by the string "AccumaltedLosses" exactly as spelled here.
		/// </summary>
		private class seq1939_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1939_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1939_seq_ closure = null;
				private int state = 1;
				public Enumerator(seq1939_seq_ closure)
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
						// The literal is yielded exactly as written, so any consumer that compares
						// against it must use the same spelling.
						current = "AccumaltedLosses";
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
			} // Enumerator
		} // seq1939_seq_
		private partial class seq1940_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two node fields are filled by the constructor below and read through the closure
			/// by each enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps the two nodes as given, with no null check and no copy.
			/// </summary>
			public seq1940_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Hands out a new enumerator each time, so separate walks do not affect each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until an item has been produced.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far; it starts at 0.
				/// </summary>
				private int pos = 0;
				private seq1940_seq_ closure = null;
				/// <summary>
				/// Begins at 1, the state for the first node.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Binds the enumerator to its owning sequence so it can read the two node fields
				/// later.
				/// </summary>
				public Enumerator(seq1940_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;

				}
			} // Enumerator
		} // seq1940_seq_
	} // class MappingMapToExcel_file_4
} //namespace XmlToDataSet
