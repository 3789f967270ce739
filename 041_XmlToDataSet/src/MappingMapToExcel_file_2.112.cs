/*
 * Sequence classes nested in the mapping class capture two attribute-name nodes and hand them out
 * one at a time, followed by a fixed string literal that differs from class to class. Enumeration
 * runs through a nested state-machine Enumerator. GetEnumerator creates a fresh Enumerator that
 * keeps a reference back to its sequence object. Each MoveNext then moves the state from 1 to 2 to
 * 3 to 0, setting Current and advancing Position. Most classes yield three items: an IMFNode, a
 * second IMFNode, then a string, so callers receive them as object and must handle both types.
 */
using System;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Data.SqlClient;
using Altova;
using Altova.Mapforce;
using System.Collections;


namespace XmlToDataSet
{
	/// <summary>
	/// Represents generated MapForce mapping. 
	/// This is a partial class - it can be customized by creating a partial class.
	/// </summary>
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		private partial class seq1225_seq_ : IEnumerable
		{
			

			#region IEnumerable Members

			/// <summary>
			/// Returns a new Enumerator on each call, so every foreach over this sequence starts
			/// again from the first item instead of sharing progress with an earlier enumeration.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 yields the first captured node, state 2 the second, state 3 the literal
			/// "HPLS1", and state 0 means the sequence is finished.
			/// </summary>
			class Enumerator : IMFEnumerator // State machine
			{
				/// <summary>
				/// Holds the item set by the latest successful MoveNext; it is null before the
				/// first call and still holds "HPLS1" after MoveNext has returned false.
				/// </summary>
				object current;
				/// <summary>
				/// Values 1, 2 and 3 select which item the next MoveNext yields; 0 skips the loop
				/// so MoveNext returns false.
				/// </summary>
				int state;
				/// <summary>
				/// Number of items yielded so far; it starts at 0 and reaches 3 once the whole
				/// sequence has been read.
				/// </summary>
				int pos;

				// Gets a copy of the closure
				seq1225_seq_ closure;
				
				/// <summary>
				/// Starting in state 1 makes the first MoveNext yield the first node; pos and
				/// current keep their defaults of 0 and null.
				/// </summary>
				public Enumerator(seq1225_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns pos, which numbers the current item from 1: after the first MoveNext it
				/// is 1, after the third it is 3.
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
				/// Each case sets the following state before it returns true, so one call yields
				/// exactly one item. The while test only decides the finished case: with state 0
				/// the body is skipped and false is returned. Trace: calls one to three return true
				/// with Position 1, 2 and 3; the fourth call finds state 0 and returns false, and
				/// Position stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								// The node is read from the sequence object during this call, so
								// whatever that field holds at this moment is what gets yielded,
								// including null.
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Unlike the first two items, this one is a string, so code
								// consuming Current must not cast every item to IMFNode.
								current = "HPLS1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release; the enumerator only holds references and counters.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields the two nodes passed to the constructor and then the literal "BP1", using the
		/// same three-step enumerator as the other sequence classes.
		/// </summary>
		private class seq1226_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded by state 1 of the enumerator.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded by state 2 of the enumerator.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Only stores the two nodes; nothing is evaluated until MoveNext runs, and a null
			/// argument is stored as is and later yielded as a null item.
			/// </summary>
			public seq1226_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				// Each enumeration gets its own state and counter, so two loops over the same
				// instance do not interfere.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1226_seq_ closure;
				
				public Enumerator(seq1226_seq_ closure)
				{
					this.closure = closure;
					// State 1 is the entry point; a state of 0 here would make the sequence yield
					// nothing.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Three calls return true, yielding the first node, the second node and "BP1"; any
				/// later call returns false without changing current or pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// The final state is cleared to 0 before returning, so the next
								// call ends the enumeration.
								current = "BP1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Same three-item pattern; the closing item is the literal "BS1".
		/// </summary>
		private class seq1227_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Keeps both nodes for the enumerator to read through its reference to this object.
			/// </summary>
			public seq1227_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				// Hands the enumerator this instance so its cases can read the two stored fields.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1227_seq_ closure;
				
				public Enumerator(seq1227_seq_ closure)
				{
					this.closure = closure;
					// The first MoveNext takes case 1 because of this starting value.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Progress depends only on state: 1 to 2 yields the first node, 2 to 3 the second,
				/// 3 to 0 the string "BS1", and 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								// pos becomes 1 right after this item is set.
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// pos becomes 3 with this item, the last one this enumerator
								// produces.
								current = "BS1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence whose last item is the literal "SF1".
		/// </summary>
		private class seq1228_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Both nodes may be the same object; they are then simply yielded twice in a row.
			/// </summary>
			public seq1228_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call keeps each traversal starting from state 1.
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1228_seq_ closure;
				
				public Enumerator(seq1228_seq_ closure)
				{
					this.closure = closure;
					// Nonzero starting state lets the while loop run on the first call.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// The switch has no default branch, so only states 1, 2 and 3 yield items; state 0
				/// leaves the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// After this case the enumerator has yielded its final item and
								// Position reads 3.
								current = "SF1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields the two stored nodes and then the literal "ST1".
		/// </summary>
		private class seq1229_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// No validation is done; the arguments are stored exactly as received.
			/// </summary>
			public seq1229_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1229_seq_ closure;
				
				public Enumerator(seq1229_seq_ closure)
				{
					this.closure = closure;
					// With state 1 the enumerator is positioned before the first item, and Current
					// is still null.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Trace of a full loop: the first call yields the first node with Position 1, the
				/// second yields the second node with Position 2, the third yields "ST1" with
				/// Position 3, and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// The string is yielded after both nodes because state 3 is
								// reached only through states 1 and 2.
								current = "ST1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence closing with the literal "LT1".
		/// </summary>
		private class seq1230_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Stored nodes are read lazily by the enumerator, never at construction time.
			/// </summary>
			public seq1230_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1230_seq_ closure;
				
				public Enumerator(seq1230_seq_ closure)
				{
					this.closure = closure;
					// Begins at the first case, so the first node always comes out before the
					// second.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// One item per true result, and pos is incremented together with every assignment
				/// to current so the two stay in step.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// After this assignment state is 0, so the enumerator yields
								// nothing more.
								current = "LT1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields the first node, the second node and then the literal "RACE1".
		/// </summary>
		private class seq1231_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Keeps the nodes for later; this constructor has no other effect.
			/// </summary>
			public seq1231_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1231_seq_ closure;
				
				public Enumerator(seq1231_seq_ closure)
				{
					this.closure = closure;
					// State 1 means the first node has not yet been yielded.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Calls after the end keep returning false, because state stays 0 and no case can
				/// run again.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Third and last item; Position reads 3 once it is set.
								current = "RACE1";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Same pattern with the closing literal "HPLSTOT".
		/// </summary>
		private class seq1232_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// A caller that passes null gets null as the first or second item rather than an
			/// exception here.
			/// </summary>
			public seq1232_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1232_seq_ closure;
				
				public Enumerator(seq1232_seq_ closure)
				{
					this.closure = closure;
					// The starting value decides that enumeration always begins with the first
					// node.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Each case returns at once, so the loop body runs at most once per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// The string item follows the two nodes, giving exactly three
								// items per enumeration.
								current = "HPLSTOT";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence ending with the literal "HPLSA".
		/// </summary>
		private class seq1233_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Stores the two nodes that states 1 and 2 later yield.
			/// </summary>
			public seq1233_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1233_seq_ closure;
				
				public Enumerator(seq1233_seq_ closure)
				{
					this.closure = closure;
					// The enumerator starts before the first item, with pos 0.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Trace: states 1, 2 and 3 each yield one item and return true; the next call sees
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Setting state to 0 first ensures this string is yielded only
								// once per enumerator.
								current = "HPLSA";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields the two nodes and then the literal "HPLSCU".
		/// </summary>
		private class seq1234_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Construction is cheap; all work happens in the enumerator's MoveNext.
			/// </summary>
			public seq1234_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1234_seq_ closure;
				
				public Enumerator(seq1234_seq_ closure)
				{
					this.closure = closure;
					// Starting in state 1 makes Position count 1, 2, 3 across the three items.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// current changes only on successful calls, so after false it still holds
				/// "HPLSCU".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Last item of this sequence; state 0 then ends the enumeration.
								current = "HPLSCU";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence whose last item is the literal "HPLSCF".
		/// </summary>
		private class seq1235_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// The two nodes keep the order given here, which is the order in which they are
			/// yielded.
			/// </summary>
			public seq1235_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1235_seq_ closure;
				
				public Enumerator(seq1235_seq_ closure)
				{
					this.closure = closure;
					// State 1 is required for the first call to yield the first node.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Items come out in a fixed order: the first node, the second node, then "HPLSCF".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// State 0 is set together with this item, so no further items
								// follow.
								current = "HPLSCF";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Same pattern ending in the literal "BPLSTOT".
		/// </summary>
		private class seq1236_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Fields are written only here, so every enumerator sees the same two nodes.
			/// </summary>
			public seq1236_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1236_seq_ closure;
				
				public Enumerator(seq1236_seq_ closure)
				{
					this.closure = closure;
					// Fresh enumerators always begin at the first item.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Three true results, then false on every further call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Yielded with Position 3, after both nodes.
								current = "BPLSTOT";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields both nodes and then the literal "BPLSA".
		/// </summary>
		private class seq1237_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Nodes are kept for the enumerator to read during MoveNext.
			/// </summary>
			public seq1237_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1237_seq_ closure;
				
				public Enumerator(seq1237_seq_ closure)
				{
					this.closure = closure;
					// The first call of MoveNext will take case 1.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// pos rises by one with each yielded item, ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Final item; the next MoveNext finds state 0 and returns false.
								current = "BPLSA";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence closing with the literal "BPLSCU".
		/// </summary>
		private class seq1238_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Stores both nodes with no checks or copying into other structures.
			/// </summary>
			public seq1238_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1238_seq_ closure;
				
				public Enumerator(seq1238_seq_ closure)
				{
					this.closure = closure;
					// Starting state 1 puts the first node first.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// States advance strictly 1, 2, 3, 0, so no item is skipped or repeated within one
				/// enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Yielding this string changes the item type from IMFNode to
								// string for the last position.
								current = "BPLSCU";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields the two nodes and then the literal "BPLSCF".
		/// </summary>
		private class seq1239_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Nodes are stored for later lazy reading by the enumerator.
			/// </summary>
			public seq1239_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1239_seq_ closure;
				
				public Enumerator(seq1239_seq_ closure)
				{
					this.closure = closure;
					// Enumeration begins at state 1 with Current still null.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Trace: three calls return true with Position 1, 2 and 3; the fourth returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Third item, after which state 0 stops the enumeration.
								current = "BPLSCF";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence ending with the literal "BSLSTOT".
		/// </summary>
		private class seq1240_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Keeps both nodes; enumerators read them through their reference to this object.
			/// </summary>
			public seq1240_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1240_seq_ closure;
				
				public Enumerator(seq1240_seq_ closure)
				{
					this.closure = closure;
					// State 1 selects the first node for the first MoveNext.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Each call yields at most one item, and false is returned only once state has
				/// reached 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Last of the three items; Position reads 3 afterwards.
								current = "BSLSTOT";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Yields the two nodes and then the literal "BSLSA".
		/// </summary>
		private class seq1241_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Stores the arguments unchanged, nulls included.
			/// </summary>
			public seq1241_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1241_seq_ closure;
				
				public Enumerator(seq1241_seq_ closure)
				{
					this.closure = closure;
					// New enumerators start at the first item with pos 0.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Order of items: first node, second node, then "BSLSA"; after that only false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// State 0 is set here so that this is the final item.
								current = "BSLSA";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		/// <summary>
		/// Three-item sequence closing with the literal "BSLSCU".
		/// </summary>
		private class seq1242_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Nodes saved here are yielded by states 1 and 2 of the enumerator.
			/// </summary>
			public seq1242_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator // State machine
			{
				object current;
				int state;
				int pos;

				// Gets a copy of the closure
				seq1242_seq_ closure;
				
				public Enumerator(seq1242_seq_ closure)
				{
					this.closure = closure;
					// Starting in state 1 makes Position 1 refer to the first node.
					this.state = 1;
				}

				#region IEnumerator Members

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
				/// Every successful call sets both current and pos before returning true.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
								
								current = closure.var1_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 2:
								state = 3;
								
								
								current = closure.var2_create_attribute_qname; // apply-templates
								pos++;
								return true;
							case 3:
								state = 0;
								// Third and final item of this sequence.
								current = "BSLSCU";
								pos++;
								return true;
						}
					}
					return false; // done with enumeration
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion
			}

			#endregion
		}


		private partial class seq1243_seq_ : IEnumerable
		{
			/// <summary>
			/// Read by the enumerator as its first node item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Read by the enumerator as its second node item.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			

			/// <summary>
			/// Only stores the two nodes; enumeration reads them later through the Enumerator's
			/// reference to this object.
			/// </summary>
			public seq1243_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call starts an independent traversal beginning in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator // State machine
			{
				/// <summary>
				/// Item exposed by Current; null until the enumerator first sets it.
				/// </summary>
				object current;
				/// <summary>
				/// Selects the next step of the state machine; the constructor puts it at 1.
				/// </summary>
				int state;
				/// <summary>
				/// Count of items produced so far, returned by Position.
				/// </summary>
				int pos;

				// Gets a copy of the closure
				seq1243_seq_ closure;
				
				/// <summary>
				/// Keeps this sequence for later reads and starts the state machine at state 1,
				/// with pos 0 and current null.
				/// </summary>
				public Enumerator(seq1243_seq_ closure)
				{
					this.closure = closure;
					this.state = 1;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns pos, which is 0 before any item has been produced.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Returns the stored item without advancing; reading it several times gives the
				/// same value.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				#endregion
			}

			#endregion
		}
	}
}
