/*
 * Nested sequence types inside the mapping class, most of which yield exactly three items in a
 * fixed order: the two IMFNode values held by the sequence, then a string literal that differs
 * from one type to the next. GetEnumerator hands out a new Enumerator bound to the owning
 * sequence, stored in its closure field. The enumerator's MoveNext walks a small state counter 1,
 * 2, 3, 0, setting Current and advancing Position on each step. Items are produced lazily: the
 * nodes are read from the closure only when the caller advances. Callers must call MoveNext before
 * reading Current, which is null until then.
 */
namespace XmlToDataSet
{
	// base class: Altova.TraceProvider
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq184_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call builds a fresh enumerator over the same instance, so two loops over one
			/// sequence keep separate state and position and do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq184_seq_.Enumerator(this);
			}
			/// <summary>
			/// Hand-written state machine with one case per item, kept in the state field. It reads
			/// its values through the closure reference rather than storing them itself.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds either an IMFNode or a string, so it is typed as object. It is null before
				/// the first MoveNext and keeps the last item after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out so far: 0 before the first MoveNext, then 1, 2 and
				/// 3. It is not advanced again once the end is reached.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence instance whose node fields are read at each step. The constructor
				/// sets it, and nothing later reassigns it.
				/// </summary>
				private seq184_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. The value 0 means
				/// finished, and the while loop in MoveNext tests for it.
				/// </summary>
				private int state = 1;

				public Enumerator(seq184_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Read this only after a successful MoveNext. With three items it never exceeds 3,
				/// so there is no overflow concern.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns whatever the last MoveNext stored without further work. Repeated reads
				/// between moves return the same object.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Trace: call 1 moves state 1→2, sets current to var1_create_attribute_qname, pos
				/// 1, returns true. Call 2 moves 2→3 with var2_create_attribute_qname, pos 2. Call
				/// 3 moves 3→0 with "AggregateIncome", pos 3. Call 4 sees state 0, skips the loop
				/// and returns false, leaving current and pos as they were.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. When state
					// is already 0, control falls straight through to return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The field is fetched from closure at this step, not captured
								// when the enumerator was built. The value yielded is whatever the
								// sequence holds at that moment.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The last item is a plain string rather than a node. Consumers
								// iterating the sequence must therefore handle both IMFNode and
								// string elements.
								this.current = "AggregateIncome";
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because the enumerator holds only references and a few integers, with
				/// nothing to release. A foreach that disposes it has no side effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape as the sequence above: two constructor nodes, then the literal
		/// "LSCuYrCFwd". A foreach over an instance runs its body three times.
		/// </summary>
		private class seq185_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Assigned only in the constructor and never changed afterwards. Every enumerator
			/// created from one instance therefore yields the same pair of nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two references as given, with no check. A null argument is simply yielded
			/// later as a null Current value in its slot.
			/// </summary>
			public seq185_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this as the closure ties the enumerator to this instance's two node
				// fields.
				return new seq185_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq185_seq_ closure;
				private int state = 1;

				public Enumerator(seq185_seq_ closure)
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
				/// Yields three times, returning true each time, then returns false on every later
				/// call. A caller's loop condition therefore sees false after exactly three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// When this literal is current, Position reads 3. It is the final
								// item, so the next MoveNext returns false.
								this.current = "LSCuYrCFwd";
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
		/// Yields its two constructor nodes followed by "NoSpecBus". Only the literal distinguishes
		/// its output from the neighbouring sequence types.
		/// </summary>
		private class seq186_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq186_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq186_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq186_seq_ closure;
				/// <summary>
				/// Starts at 1 rather than 0 because 0 already means finished in the loop test of
				/// MoveNext.
				/// </summary>
				private int state = 1;

				public Enumerator(seq186_seq_ closure)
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
				/// Order matters to consumers: the two nodes always precede the literal. Swapping
				/// the case targets would change the order in which items reach the caller.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Setting state to 0 in this final case is what ends the sequence.
								// Without it, later calls would yield this string again.
								this.current = "NoSpecBus";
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
		/// Two-node-plus-literal sequence whose third item is "SpecBus".
		/// </summary>
		private class seq187_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq187_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq187_seq_ closure;
				/// <summary>
				/// Moves through 1, 2 and 3 and ends at 0. No code path here sets it back to 1.
				/// </summary>
				private int state = 1;

				public Enumerator(seq187_seq_ closure)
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
								// First item: the node stored from the constructor's first
								// argument, yielded with Position 1.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Third and last item of this sequence; Position becomes 3 here.
								this.current = "SpecBus";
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
		/// Yields the two nodes and then "SpecifiedBus". This is a different literal from the
		/// "SpecBus" sequence above, so the two must not be swapped.
		/// </summary>
		private class seq188_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq188_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq188_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq188_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Keeps only a reference to the sequence; the node fields are not duplicated into
				/// the enumerator.
				/// </summary>
				public Enumerator(seq188_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// At this point pos goes from 2 to 3, which matches the three-item
								// count.
								this.current = "SpecifiedBus";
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
		/// Three-item sequence ending in the literal "TotProfBus".
		/// </summary>
		private class seq189_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq189_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq189_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq189_seq_ closure;
				private int state = 1;

				public Enumerator(seq189_seq_ closure)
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
				/// Same state order as the other enumerators. Only the literal assigned in case 3
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Returning true here still counts as a successful move, even
								// though this is the final item.
								this.current = "TotProfBus";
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
		/// Yields both nodes, then "TotalCapGains".
		/// </summary>
		private class seq190_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq190_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq190_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq190_seq_ closure;
				private int state = 1;

				public Enumerator(seq190_seq_ closure)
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
								// Reads the first node through the closure. Position becomes 1
								// after this step.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "TotalCapGains";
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
		/// Yields both nodes, then "ShortTermUs111A".
		/// </summary>
		private class seq191_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq191_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq191_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq191_seq_ closure;
				private int state = 1;

				public Enumerator(seq191_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The literal is returned exactly as written, including its digits
								// and letter case.
								this.current = "ShortTermUs111A";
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
		/// Yields both nodes, then "ShortTermOther".
		/// </summary>
		private class seq192_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq192_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq192_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq192_seq_ closure;
				private int state = 1;

				public Enumerator(seq192_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// After this step current stays "ShortTermOther" even when a later
								// MoveNext returns false.
								this.current = "ShortTermOther";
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
		/// Yields both nodes, then "TotalShortTerm".
		/// </summary>
		private class seq193_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq193_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq193_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq193_seq_ closure;
				private int state = 1;

				public Enumerator(seq193_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "TotalShortTerm";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0. The fields are left untouched, so Position
					// still reports 3.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields both nodes, then "LongTermIndexation".
		/// </summary>
		private class seq194_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq194_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq194_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq194_seq_ closure;
				private int state = 1;

				public Enumerator(seq194_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// This literal and "LongTermWOIndexation" in the next sequence
								// differ only in the middle. Each belongs to its own type.
								this.current = "LongTermIndexation";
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
		/// Yields both nodes, then "LongTermWOIndexation".
		/// </summary>
		private class seq195_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq195_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq195_seq_ closure;
				private int state = 1;

				public Enumerator(seq195_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "LongTermWOIndexation";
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
		/// Yields both nodes, then "TotalLongTerm".
		/// </summary>
		private class seq196_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq196_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq196_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq196_seq_ closure;
				private int state = 1;

				public Enumerator(seq196_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "TotalLongTerm";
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
		/// Yields both nodes, then "IncomeOthSrc".
		/// </summary>
		private class seq197_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq197_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq197_seq_ closure;
				private int state = 1;

				public Enumerator(seq197_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "IncomeOthSrc";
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
		/// Yields both nodes, then "FromOwnRaceHorse".
		/// </summary>
		private class seq198_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq198_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq198_seq_ closure;
				private int state = 1;

				public Enumerator(seq198_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "FromOwnRaceHorse";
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
		/// Yields both nodes, then "TaxAtNormalRates".
		/// </summary>
		private class seq199_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq199_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq199_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq199_seq_ closure;
				private int state = 1;

				public Enumerator(seq199_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "TaxAtNormalRates";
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
		/// Yields both nodes, then "TaxAtSpecialRates".
		/// </summary>
		private class seq200_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq200_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq200_seq_ closure;
				private int state = 1;

				public Enumerator(seq200_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "TaxAtSpecialRates";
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
		/// Yields both nodes, then "RebateOnAgriInc".
		/// </summary>
		private class seq201_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq201_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq201_seq_ closure;
				private int state = 1;

				public Enumerator(seq201_seq_ closure)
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
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								this.current = "RebateOnAgriInc";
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
		private partial class seq202_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the two nodes handed to the constructor. The enumerator below reads them
			/// through its closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, starting in state 1, with Position 0 and Current
				// null.
				return new seq202_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq202_seq_ closure;
				/// <summary>
				/// Initial state 1 marks that nothing has been yielded yet.
				/// </summary>
				private int state = 1;

				public Enumerator(seq202_seq_ closure)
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
			}
		}
	}
}
