using System.Data.OleDb;
using System.Collections;
using System.Security.Cryptography;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private partial class seq1050_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
				public bool MoveNext()
				{
					// Across three calls this yields the first node, the second node and the code
					// "HP3", then returns false.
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
								// The fixed third item is the only thing that differs between
								// these sequence classes. Here it is "HP3".
								current = "HP3";
								++pos;
								return true;
						}
					}
					// Every call after "HP3" has been yielded ends here.
					return false;
				}

				#region IEnumerator Members

				/// <summary>
				/// Nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}

		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1051_seq_ : IEnumerable
		{
			/// <summary>
			/// Each enumerator yields exactly three items in a fixed order: the first node, the
			/// second node, then the code "HP4". After that it only returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// This is typed object because the sequence mixes two IMFNode items with a string.
				/// It keeps its last value after the sequence ends.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Every enumerator made from the same sequence shares this instance. The nodes are
				/// only read from it, never written.
				/// </summary>
				private seq1051_seq_ closure;
				/// <summary>
				/// The values 1, 2 and 3 pick the next item to yield, and 0 means finished.
				/// Starting at 1 is what makes a fresh enumerator begin with the first node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1051_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
				public bool MoveNext()
				{
					// Every case below returns, so the loop body runs at most once per call. Once
					// state is 0, each further call falls through to false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node is handed out as the same reference the constructor
								// stored. Nothing here checks it, so a null node comes out as a
								// null item.
								current = closure.var1_create_attribute_qname;
								// pos counts the items yielded so far. It is 1, 2 and 3 after the
								// first, second and third MoveNext, and it does not move on the
								// false return.
								++pos;
								return true;
							case 2:
								state = 3;
								// The second node must stay between the first node and the code.
								// Reordering these cases changes the order of the yielded items.
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// This is the only item that is not a node. Setting state to 0
								// first makes this the last true return.
								current = "HP4";
								++pos;
								return true;
						}
					}
					// This is reached on every call after the code has been yielded, and after
					// Reset. It leaves pos and current untouched.
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// State 0 is the finished state, so after Reset the next MoveNext returns
					// false at once instead of yielding the three items again. A new pass needs a
					// new enumerator from GetEnumerator.
					state = 0;
					// Position goes back to 0, but current is left as it was, so Current still
					// returns the last item yielded even after Reset.
					pos = 0;
				}

				public int Position
				{
					// This is the 1-based index of the item in Current: 0 before the first
					// MoveNext or after Reset, and 3 once the code has been yielded.
					get { return pos; }
				}

				public object Current
				{
					// Before the first MoveNext this returns null. Once MoveNext has returned
					// false, it still returns the last item, the fixed code.
					get { return current; }
				}

				/// <summary>
				/// There is nothing to release, because the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				// Each call starts a separate enumerator at state 1. The sequence can be walked
				// any number of times, and each pass yields the same three items.
				return new Enumerator(this);
			}

			/// <summary>
			/// Both nodes are kept for later enumeration without a null check. Building the
			/// sequence yields nothing until it is enumerated.
			/// </summary>
			public seq1051_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1052_seq_ : IEnumerable
		{
			/// <summary>
			/// This follows the same three-step order as seq1051_seq_, but the third item is "HP5".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1052_seq_ closure;
				private int state = 1;

				public Enumerator(seq1052_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// The state is cleared before returning, so "HP5" is yielded only
								// once per enumerator.
								current = "HP5";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Reset leaves this enumerator finished rather than rewound.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1052_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1053_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the first node, the second node, then "BP1".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1053_seq_ closure;
				private int state = 1;

				public Enumerator(seq1053_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BP1" is the last of exactly three items.
								current = "BP1";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// After Reset, MoveNext returns false until a new enumerator is taken.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1053_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1054_seq_ : IEnumerable
		{
			/// <summary>
			/// This has the same shape as the sequences above, and the third item is "BP2".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1054_seq_ closure;
				private int state = 1;

				public Enumerator(seq1054_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BP2" always comes after both nodes, never before them.
								current = "BP2";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Current keeps its last item here, because only state and pos are cleared.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1054_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1055_seq_ : IEnumerable
		{
			/// <summary>
			/// This is a three-item sequence whose fixed code is "BP3".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1055_seq_ closure;
				private int state = 1;

				public Enumerator(seq1055_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BP3" is yielded on the third MoveNext, when pos becomes 3.
								current = "BP3";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Reset ends the sequence here instead of restarting it.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1055_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1056_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the two nodes and then "BP4".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1056_seq_ closure;
				private int state = 1;

				public Enumerator(seq1056_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// After "BP4" the state is 0, and every later call returns false.
								current = "BP4";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// State 0 means finished, so this does not replay the items.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1056_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1057_seq_ : IEnumerable
		{
			/// <summary>
			/// This is a three-item sequence ending in "BP5".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1057_seq_ closure;
				private int state = 1;

				public Enumerator(seq1057_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BP5" is a string item, unlike the two node items before it.
								current = "BP5";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// A new pass needs GetEnumerator, because Reset leaves the enumerator
					// finished.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1057_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1058_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the first node, the second node, then "BS1".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1058_seq_ closure;
				private int state = 1;

				public Enumerator(seq1058_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BS1" is the final item, and the state becomes 0 before
								// returning.
								current = "BS1";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Reset here sets the finished state, so no items follow.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1058_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1059_seq_ : IEnumerable
		{
			/// <summary>
			/// This has the same order as the other sequences, and the fixed code is "BS2".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1059_seq_ closure;
				private int state = 1;

				public Enumerator(seq1059_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BS2" is yielded once per enumerator, on the third call.
								current = "BS2";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// pos returns to 0, but Current still holds the last item.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1059_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1060_seq_ : IEnumerable
		{
			/// <summary>
			/// This is a three-item sequence whose last item is "BS3".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1060_seq_ closure;
				private int state = 1;

				public Enumerator(seq1060_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// After "BS3" every further MoveNext returns false.
								current = "BS3";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// This leaves the enumerator finished, not rewound.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1060_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1061_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the two nodes and then "BS4".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1061_seq_ closure;
				private int state = 1;

				public Enumerator(seq1061_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BS4" is the third and last item, and pos becomes 3 here.
								current = "BS4";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Later MoveNext calls return false until a new enumerator is taken.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1061_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1062_seq_ : IEnumerable
		{
			/// <summary>
			/// This is a three-item sequence ending in "BS5".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1062_seq_ closure;
				private int state = 1;

				public Enumerator(seq1062_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "BS5" always comes after both nodes.
								current = "BS5";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Reset here ends the sequence instead of restarting it.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1062_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1063_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the first node, the second node, then "SF1".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1063_seq_ closure;
				private int state = 1;

				public Enumerator(seq1063_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "SF1" is the last item, and state 0 ends the sequence after it.
								current = "SF1";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// State 0 is the finished state, so nothing is replayed.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1063_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1064_seq_ : IEnumerable
		{
			/// <summary>
			/// This has the same three-step order, and the fixed code is "SF2".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1064_seq_ closure;
				private int state = 1;

				public Enumerator(seq1064_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "SF2" is yielded once, on the third MoveNext.
								current = "SF2";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Current is not cleared here, so it still holds the last item.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1064_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1065_seq_ : IEnumerable
		{
			/// <summary>
			/// This is a three-item sequence whose last item is "SF3".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1065_seq_ closure;
				private int state = 1;

				public Enumerator(seq1065_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// After "SF3" every further call returns false.
								current = "SF3";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// This leaves the enumerator finished rather than rewound.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1065_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1066_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the two nodes and then "SF4".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1066_seq_ closure;
				private int state = 1;

				public Enumerator(seq1066_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "SF4" is a string item that follows the two node items.
								current = "SF4";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// After Reset, MoveNext returns false until GetEnumerator is called again.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1066_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1067_seq_ : IEnumerable
		{
			/// <summary>
			/// This is a three-item sequence ending in "SF5".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1067_seq_ closure;
				private int state = 1;

				public Enumerator(seq1067_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "SF5" is yielded on the third call, when pos becomes 3.
								current = "SF5";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// Reset ends the sequence here instead of restarting it.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			public seq1067_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private class seq1068_seq_ : IEnumerable
		{
			/// <summary>
			/// This yields the first node, the second node, then "ST1".
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1068_seq_ closure;
				private int state = 1;

				public Enumerator(seq1068_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the next item in the sequence.
				/// </summary>
				/// <returns><code>false</code> if there are no more items, otherwise <code>true</code></returns>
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
								// "ST1" is the final item, and the state is cleared before
								// returning.
								current = "ST1";
								++pos;
								return true;
						}
					}
					return false;
				}

				#region IEnumerator Members

				public void Reset()
				{
					// State 0 means finished, so the items are not yielded again.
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

				public void Dispose()
				{
				}

				#endregion
			}



			/// <summary>
			/// Returns an <code>IEnumerator</code> that iterates over this sequence
			/// </summary>
			/// <returns>A new <code>IEnumerator</code></returns>
			public IEnumerator GetEnumerator()
			{
				// Each call gives a separate enumerator starting at state 1, sharing this
				// sequence's two nodes.
				return new Enumerator(this);
			}

			public seq1068_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Returns an <code>IEnumerable</code> representing the 
		/// "create-attribute-qname" sequence.
		/// </summary>
		/// <param name="var1_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <param name="var2_create_attribute_qname"><code>IMFNode</code> instance</param>
		/// <returns>An instance of <code>IEnumerable</code></returns>
		/// <remarks>
		/// No copy operation is performed.  The returned IEnumerable
		/// iterates over the instance which was passed in.
		/// </remarks>
		private partial class seq1069_seq_ : IEnumerable
		{
			/// <summary>
			/// Like the other sequences, this keeps both nodes by reference, with no null check,
			/// for later enumeration.
			/// </summary>
			public seq1069_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
