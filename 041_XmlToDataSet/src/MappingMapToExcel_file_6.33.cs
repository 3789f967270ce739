/*
 * Builds a run of small enumerable sequences inside the mapping class, each pairing two IMFNode
 * values with one constant string. A sequence object holds its two nodes. GetEnumerator builds a
 * separate Enumerator that keeps a back-reference to that sequence and walks a state machine in
 * MoveNext. Every MoveNext here yields exactly three items in a fixed order: the first node, the
 * second node, then the sequence's own string literal. Callers must call MoveNext before reading
 * Current, as with any IEnumerator, and can walk a sequence again only by asking it for a new
 * enumerator.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Altova;
	using Altova.Mapforce;
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region handling for inner sequence
		private partial class seq309_seq_ : IEnumerable
		{
			/// <summary>
			/// Every call returns a new Enumerator that starts at state 1, so the same sequence can
			/// be walked again from its first item. Enumerators share the closure's nodes but keep
			/// their own state, Current and Position, so two walks over one sequence do not disturb
			/// each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Back-reference to the owning sequence. MoveNext reads the node fields through it
				/// at the moment each item is produced.
				/// </summary>
				private seq309_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been produced yet, and 2 and 3 mean one and two items
				/// are out. State 0 means the walk is over and MoveNext returns false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Null until the first successful MoveNext. After the walk ends it still holds the
				/// last item produced, the constant string.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items produced so far: 0 before the first MoveNext, 1 after the first
				/// node, 3 after the string.
				/// </summary>
				private int pos;

				public Enumerator(seq309_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, so after Reset MoveNext returns false at once while
				/// Position reads 0 again. To restart from the first node, take a fresh enumerator
				/// from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reflects pos, which only MoveNext raises and only Reset lowers.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: the first call sees state 1, sets Current to the first node and Position
				/// to 1, and returns true. The second call produces the second node with Position
				/// 2. The third produces the string with Position 3 and leaves state 0. A fourth
				/// call skips the loop and returns false, leaving Current and Position unchanged.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							// State advances before the return so that the next call resumes with
							// the second node rather than repeating this one.
							state = 2;
								// The node is produced exactly as the closure holds it, with no
								// check, so a null node becomes a null item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							// Moving to state 3 queues the constant string as the next and final
							// item.
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							// State 0 ends the walk after this item. The string is produced as a
							// plain string rather than a node, so whatever reads Current must
							// accept both item types.
							state = 0;
								current = "TotShareCapital";
								pos++;
								return true;
						}
						break;
					}
				}
				// Reached only when state is already 0, meaning all three items were produced or
				// Reset was called.
				return false;
				}

				/// <summary>
				/// Nothing to release: the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Same three-item shape as the sequence above, ending with the string "RevResr" after the
		/// two nodes.
		/// </summary>
		private class seq310_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order fixes output order: the first argument is produced first and the
			/// second next. Neither is checked for null.
			/// </summary>
			public seq310_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call yields an independent walk starting at state 1.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq310_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq310_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Leaves state 0, so later MoveNext calls return false rather than replaying
					// the items.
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
				/// Three calls return true (node, node, "RevResr") and every later call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								// Last item. State is already 0, so the next call exits the loop
								// and returns false.
								current = "RevResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Produces its two stored nodes and then "CapResr", with the same enumerator state
		/// machine.
		/// </summary>
		private class seq311_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The nodes are kept by reference for the life of the sequence. Any enumerator made
			/// from it reads them when it reaches states 1 and 2.
			/// </summary>
			public seq311_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq311_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq311_seq_ closure)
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
				/// Position after each true result equals the number of items seen so far: 1, 2,
				/// then 3 when "CapResr" is current.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							// Clearing state first makes "CapResr" the final item of the walk.
							state = 0;
								current = "CapResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Three-item sequence whose final constant is "CapRedempResr", preceded by the two nodes
		/// passed in.
		/// </summary>
		private class seq312_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq312_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq312_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq312_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Both counters go to zero here. Because state 0 is the finished state, the
					// enumerator stays exhausted.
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
				/// Each case returns on its first pass through the switch, so one call advances
				/// exactly one state.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "CapRedempResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Yields the two nodes and then "SecurPremResr", in that order.
		/// </summary>
		private class seq313_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq313_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq313_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq313_seq_ closure)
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
				/// After the third true result, Current is "SecurPremResr" and stays so through any
				/// further false results.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "SecurPremResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Same layout, finishing with "DebunRedResr" after the pair of nodes.
		/// </summary>
		private class seq314_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq314_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The only link to the stored nodes. Many enumerators may point at one sequence at
				/// once.
				/// </summary>
				private seq314_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq314_seq_ closure)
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
				/// Trace for this sequence: node 1 (Position 1), node 2 (Position 2),
				/// "DebunRedResr" (Position 3), then false.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "DebunRedResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Produces the two given nodes and the constant "StatResr".
		/// </summary>
		private class seq315_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq315_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq315_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node instead of ending
				/// the walk.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq315_seq_ closure)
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
				/// No item is produced without MoveNext: reading Current first gives null.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "StatResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Sequence of node, node, then "GenResr".
		/// </summary>
		private class seq316_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq316_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq316_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq316_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// A reset enumerator reports Position 0 and yields nothing more.
				/// </summary>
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
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								// Final constant for this sequence. Its type is string while the
								// earlier two items are nodes.
								current = "GenResr";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Three items: the two constructor nodes, then "PLAccount".
		/// </summary>
		private class seq317_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq317_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq317_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq317_seq_ closure)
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
				/// Returns true exactly three times, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "PLAccount";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Produces the two nodes followed by "TotResrNSurp".
		/// </summary>
		private class seq318_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq318_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq318_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq318_seq_ closure)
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
				/// The state field alone decides what is produced next. Position only counts and is
				/// never consulted for control.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "TotResrNSurp";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Node pair followed by the constant "TotShareHolderFund".
		/// </summary>
		private class seq319_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq319_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq319_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq319_seq_ closure)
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
				/// Position climbs 1, 2, 3 across the three true results and holds at 3 afterwards.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "TotShareHolderFund";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Yields the two stored nodes, then "Debentures".
		/// </summary>
		private class seq320_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq320_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq320_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq320_seq_ closure)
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
				/// Items come out in storage order: var1 field, var2 field, then the literal.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "Debentures";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Same three-step sequence, ending with "ForeignCurrLoan".
		/// </summary>
		private class seq321_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq321_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq321_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq321_seq_ closure)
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
				/// A finished walk cannot restart here, as only state 1 begins the cycle and
				/// nothing sets it again.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "ForeignCurrLoan";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Produces node, node, and finally "FrmBankSecrLoan".
		/// </summary>
		private class seq322_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq322_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq322_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq322_seq_ closure)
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
				/// Each true result moves state forward by one: 1 to 2, 2 to 3, 3 to 0.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "FrmBankSecrLoan";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Two nodes then "FrmOthrsSecrLoan", using the shared enumerator pattern.
		/// </summary>
		private class seq323_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq323_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq323_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq323_seq_ closure)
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
				/// The third call leaves Current as "FrmOthrsSecrLoan" and the fourth returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "FrmOthrsSecrLoan";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Sequence whose closing constant is "TotRupeeLoanSecrLoan".
		/// </summary>
		private class seq324_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq324_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq324_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq324_seq_ closure)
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
				/// Three items at most per enumerator. Ask GetEnumerator again for another pass.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "TotRupeeLoanSecrLoan";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Yields the node pair, then "TotSecrLoan".
		/// </summary>
		private class seq325_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq325_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq325_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq325_seq_ closure)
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
				/// Trace: true with node 1, true with node 2, true with "TotSecrLoan", then false.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "TotSecrLoan";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		/// <summary>
		/// Node pair followed by the constant "FrmBankUnSecrLongTerm".
		/// </summary>
		private class seq326_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq326_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq326_seq_ closure;
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq326_seq_ closure)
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
				/// After the final constant, state 0 makes the loop condition false on entry, so
				/// the method falls through to return false.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{					switch (state)
					{
						case 1:
						{
							state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 2:
						{
							state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
						}
						break;
						case 3:
						{
							state = 0;
								current = "FrmBankUnSecrLongTerm";
								pos++;
								return true;
						}
						break;
					}
				}
				return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion

		#region handling for inner sequence
		private partial class seq327_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the two nodes that this sequence's enumerator reads. They are set once in the
			/// constructor and not changed afterwards.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order sets which node the enumerator treats as first and second. No null
			/// check is made.
			/// </summary>
			public seq327_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so each walk begins at state 1 with Position 0.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Link back to the sequence whose node fields the enumerator reads.
				/// </summary>
				private seq327_seq_ closure;
				/// <summary>
				/// Begins at 1, the state for "nothing produced yet". 0 is the finished state.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;

				public Enumerator(seq327_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts state at 0, the finished state, and sets the count back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items produced so far on this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// The item last produced, or null before any has been.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
		#endregion
	}
}
