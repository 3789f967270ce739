/*
 * Defines small nested enumerable helpers for MappingMapToExcel_file_3. Each helper captures two
 * IMFNode values when it is constructed and, when enumerated, yields those two nodes in order and
 * then one fixed string, giving a three-item sequence. GetEnumerator builds a fresh Enumerator
 * that holds the enumerable as its closure and runs a tiny state machine in MoveNext, so separate
 * enumerations of one instance do not share progress. The seq classes differ only in the string
 * they yield last. The partial seq287_join class adds a set of captured fields: one IEnumerable,
 * two QName values and thirty IMFNode values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Web;
using Altova;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region enumerator classes

		private partial class seq270_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores both nodes as given, with no null check; a null node is not rejected here and
			/// later comes out of MoveNext as a null item that still counts toward Position.
			/// </summary>
			public seq270_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator on every call, so the same captured pair can be walked any
			/// number of times, and each walk starts again at the first node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq270_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1, and each successful MoveNext moves it 1 to 2 to 3 to 0. Any value
				/// without a case, 0 included, falls into the default branch and ends the sequence.
				/// </summary>
				private int state = 1;

				private object current;
				/// <summary>
				/// Counts the items produced so far. It is not a zero-based index: it reads 1 after
				/// the first node, 2 after the second and 3 after the string, and stays at 3 once
				/// the sequence has ended.
				/// </summary>
				private int pos = 0;

				private seq270_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				/// <summary>
				/// Before the first MoveNext this is still null. After the sequence ends it keeps
				/// the last item, the fixed string, because the default branch does not clear it.
				/// </summary>
				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					// The loop never actually repeats, because every case either returns true
					// after setting an item or returns false.
					while (true)
					{
						// Trace for one pass: the first call yields the first node with pos 1, the
						// second yields the second node with pos 2, the third yields the string
						// with pos 3, and the fourth returns false.
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Setting state to 0 is what ends the sequence: the next call finds no
							// case for 0 and returns false.
							case 3: state = 0; current = "U80"; pos++; return true;


							// Every call after the end lands here again and leaves pos and current
							// as they were.
							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				/// <summary>
				/// Holds no resources, so there is nothing to release when a consumer disposes the
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq270_seq_
		/// <summary>
		/// Follows the same three-step sequence as seq270_seq_, two captured nodes and then a fixed
		/// string, and declares its two node fields in its own body.
		/// </summary>
		private class seq271_seq_ : IEnumerable
		{
			public seq271_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Set once in the constructor and read by the enumerator through its closure
			/// reference. Nothing in this class assigns them again, so every pass yields the same
			/// two nodes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq271_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq271_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The third item is a string, not an IMFNode, so Current holds two
							// different runtime types over one pass. A consumer that casts every
							// item to IMFNode would fail on this item.
							case 3: state = 0; current = "RRB80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq271_seq_
		/// <summary>
		/// Another two-nodes-then-string sequence; only the trailing constant separates it from its
		/// neighbours.
		/// </summary>
		private class seq272_seq_ : IEnumerable
		{
			public seq272_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq272_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq272_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				/// <summary>
				/// Because pos is incremented before each true return, a consumer can read Position
				/// right after MoveNext and get the one-based number of the item now in Current.
				/// </summary>
				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "QQB80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq272_seq_
		/// <summary>
		/// Same shape as the classes above; it yields its own trailing string after the two nodes.
		/// </summary>
		private class seq273_seq_ : IEnumerable
		{
			public seq273_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning enumerable instead of copying the nodes, so each
				/// node is read from the closure only when MoveNext reaches that node's state.
				/// </summary>
				public Enumerator( seq273_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq273_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Reached on the third call only. Afterwards the enumerator is
							// finished and a new one must come from GetEnumerator to produce the
							// items again.
							case 3: state = 0; current = "IA80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq273_seq_
		/// <summary>
		/// Two captured nodes followed by a fixed string, walked with the same state values 1, 2, 3
		/// and 0.
		/// </summary>
		private class seq274_seq_ : IEnumerable
		{
			public seq274_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq274_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq274_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Passes the constant itself as the item. It is not wrapped in a node
							// and takes no input from the captured values.
							case 3: state = 0; current = "IAB80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq274_seq_
		/// <summary>
		/// Same pattern again: the captured nodes keep their constructor order, and the string
		/// always comes third.
		/// </summary>
		private class seq275_seq_ : IEnumerable
		{
			public seq275_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq275_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq275_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							// The first node is always yielded before the second, whatever their
							// contents, because the order is fixed by the state numbers and not by
							// the data.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "IB80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq275_seq_
		/// <summary>
		/// Yields three items per pass: first node, second node, then its own fixed string.
		/// </summary>
		private class seq276_seq_ : IEnumerable
		{
			public seq276_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq276_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq276_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// After this case pos is 3 and current is the string. A caller that
							// stops enumerating here sees the same values as one that calls
							// MoveNext once more and gets false.
							case 3: state = 0; current = "IC80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq276_seq_
		/// <summary>
		/// Like its siblings, it has no branches that depend on the data: the count is always three
		/// items, even when a node is null.
		/// </summary>
		private class seq277_seq_ : IEnumerable
		{
			public seq277_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq277_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq277_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "ID80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq277_seq_
		/// <summary>
		/// The two IMFNode arguments keep their order through to the output, and the fixed string
		/// is appended last.
		/// </summary>
		private class seq278_seq_ : IEnumerable
		{
			public seq278_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq278_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq278_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Each enumerator instance gives this string exactly once, on its
							// third successful call.
							case 3: state = 0; current = "JJA80"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq278_seq_
		/// <summary>
		/// Another fixed three-item sequence built from the constructor pair and a trailing
		/// constant.
		/// </summary>
		private class seq279_seq_ : IEnumerable
		{
			public seq279_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq279_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq279_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							// The first call after GetEnumerator reaches this case because state
							// starts at 1 when the enumerator is created.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Don100T"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq279_seq_
		/// <summary>
		/// Mirrors seq279_seq_ step for step, differing only in the string yielded third.
		/// </summary>
		private class seq280_seq_ : IEnumerable
		{
			public seq280_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq280_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq280_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Don100E"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq280_seq_
		/// <summary>
		/// Captures the same two kinds of input as the other seq classes and yields them ahead of
		/// its own constant.
		/// </summary>
		private class seq281_seq_ : IEnumerable
		{
			public seq281_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq281_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq281_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Don50T"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq281_seq_
		/// <summary>
		/// The nodes come first and the string last, with Position counting 1 to 3 as in every
		/// class here.
		/// </summary>
		private class seq282_seq_ : IEnumerable
		{
			public seq282_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq282_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq282_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Don50E"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq282_seq_
		/// <summary>
		/// Another fixed-length helper: two nodes in, three items out.
		/// </summary>
		private class seq283_seq_ : IEnumerable
		{
			public seq283_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq283_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq283_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The string here goes into current as a plain object and is counted
							// in pos like the nodes.
							case 3: state = 0; current = "Don100RT"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq283_seq_
		/// <summary>
		/// Same state machine; the final item is the class's own constant.
		/// </summary>
		private class seq284_seq_ : IEnumerable
		{
			public seq284_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq284_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq284_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Don100RE"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq284_seq_
		/// <summary>
		/// Follows the shared pattern, with its own trailing string.
		/// </summary>
		private class seq285_seq_ : IEnumerable
		{
			public seq285_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq285_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq285_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Don50RT"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq285_seq_
		/// <summary>
		/// The last of the seq helpers in this section, built like the rest.
		/// </summary>
		private class seq286_seq_ : IEnumerable
		{
			public seq286_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator( seq286_seq_ closure )
				{
					this.closure = closure;
				}

				private int state = 1;

				private object current;
				private int pos = 0;

				private seq286_seq_ closure;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return this.pos; } }

				public object Current { get { return this.current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Yielded third; the next MoveNext returns false and leaves this
							// string in Current.
							case 3: state = 0; current = "Don50RE"; pos++; return true;


							default: return false;
						}
					}

				} // MoveNext

				#region IDisposable Members
				/// <summary>
				/// Empty like every Dispose here, since the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion

			} // Enumerator
		} // seq286_seq_
		
		private partial class seq287_join : IEnumerable
		{
			#region Member variables

			/// <summary>
			/// Typed only as IEnumerable, so the items it produces are untyped objects and nothing
			/// in these declarations checks their kind.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName fields in this class, the other being var5_create_qname.
			/// </summary>
			private QName var3_create_qname;
			
			/// <summary>
			/// var4 and the odd-numbered fields var7 through var63 make up thirty IMFNode fields,
			/// the same type the seq helpers above capture in pairs.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private QName var5_create_qname;
			
			private IMFNode var7_create_attribute_qname;
			
			private IMFNode var9_create_attribute_qname;
			
			private IMFNode var11_create_attribute_qname;
			
			private IMFNode var13_create_attribute_qname;
			
			private IMFNode var15_create_attribute_qname;
			
			private IMFNode var17_create_attribute_qname;
			
			private IMFNode var19_create_attribute_qname;
			
			private IMFNode var21_create_attribute_qname;
			
			private IMFNode var23_create_attribute_qname;
			
			private IMFNode var25_create_attribute_qname;
			
			private IMFNode var27_create_attribute_qname;
			
			private IMFNode var29_create_attribute_qname;
			
			private IMFNode var31_create_attribute_qname;
			
			private IMFNode var33_create_attribute_qname;
			
			private IMFNode var35_create_attribute_qname;
			
			private IMFNode var37_create_attribute_qname;
			
			private IMFNode var39_create_attribute_qname;
			
			private IMFNode var41_create_attribute_qname;
			
			private IMFNode var43_create_attribute_qname;
			
			private IMFNode var45_create_attribute_qname;
			
			private IMFNode var47_create_attribute_qname;
			
			private IMFNode var49_create_attribute_qname;
			
			private IMFNode var51_create_attribute_qname;
			
			private IMFNode var53_create_attribute_qname;
			
			private IMFNode var55_create_attribute_qname;
			
			private IMFNode var57_create_attribute_qname;
			
			private IMFNode var59_create_attribute_qname;
			
			private IMFNode var61_create_attribute_qname;
			
			private IMFNode var63_create_attribute_qname;

			#endregion
		}
		#endregion
	}
}
