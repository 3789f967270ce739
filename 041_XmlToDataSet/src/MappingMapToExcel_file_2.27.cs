/*
 * Supplies seventeen small nested sequence classes in the MappingMapToExcel_file_2 part, each
 * producing exactly three items: the two nodes handed to its constructor, in that order, then one
 * fixed string literal that differs from class to class. Each class stores its two nodes, and
 * GetEnumerator gives a new state-machine enumerator a reference to that instance, so each
 * enumeration reads the stored nodes and starts from the first item on its own. The enumerators
 * step through states 1, 2, 3 and then 0, adding one to a position counter per item produced. A
 * further nested class, seq286_join, appears here only as a block of fields.
 */
namespace XmlToDataSet
{
	using System.Xml.Schema;
	using System.Collections;
	using Altova.Types;
	using Altova.Mapforce;
	using System.Xml.Serialization;
	using System.Xml.Xsl;
	using ArrayList = System.Collections.ArrayList;

	public partial class MappingMapToExcel_file_2: Altova.TraceProvider // MapForce-generated
	{

		private partial class seq269_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			/// <summary>
			/// Keeps both nodes exactly as given; there is no null check, so a null argument simply
			/// becomes a null first or second item, and MoveNext still returns true for it.
			/// </summary>
			public seq269_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            /// <summary>
            /// Each call builds a fresh enumerator bound to this instance, so two loops over the
            /// same sequence, even nested ones, never share progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 is the start; 2 and 3 say which item comes next, and 0 means the
				/// sequence is finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds the item last produced: null before the first successful MoveNext, and
				/// still the literal after MoveNext has returned false.
				/// </summary>
				object current;
                /// <summary>
                /// Counts the items produced so far and is exposed through Position.
                /// </summary>
                int pos;

				// MapForce-generated
				seq269_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq269_seq_ closure)
				{
					// Only the sequence instance is kept, not its nodes, so each step reads the
					// nodes from that instance at the moment MoveNext runs.
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

        /// <summary>
        /// After the first MoveNext this is 1, after the third it is 3, and it stays 3 once
        /// MoveNext has returned false.
        /// </summary>
        public int Position
        {
            get { return pos; }
        }

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Trace: the first call sets current to the first node and returns true, the
				/// second call the second node, the third the literal while setting state to 0, and
				/// a fourth call skips the loop and returns false. Every case returns, so the loop
				/// body runs at most once per call and its test only catches the finished state.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							// Unlike the first two items this one is a string, so a consumer of
							// Current must accept both node and string values.
							current = "U80";
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing is held that needs releasing, so disposing has no effect and does not
				/// end or rewind the enumeration.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as the sequence above; only the literal produced third differs.
		/// </summary>
		private class seq270_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			/// <summary>
			/// Assigned only in the constructor, so every enumeration of one instance produces the
			/// same two nodes.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq270_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starting at 1 rather than 0 is what lets the first MoveNext enter the loop; an
				/// enumerator created at 0 would report an empty sequence.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq270_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq270_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Produces first node, second node, literal, then false; a caller counting items
				/// always gets three.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							// The third item is a constant, identical for every instance of this
							// class regardless of the nodes passed in.
							current = "RRB80";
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
		/// Another fixed three-item sequence whose third item is its own literal.
		/// </summary>
		private class seq271_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Parameter order is output order: the first argument comes out as item one, the
			/// second as item two.
			/// </summary>
			public seq271_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq271_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq271_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Once state has reached 0, any further calls keep returning false and leave
				/// Current on the literal.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "QQB80";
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
		/// Three-item sequence of the same form, with its own literal as the last item.
		/// </summary>
		private class seq272_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq272_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// A new enumerator always begins here, so calling GetEnumerator again is how to
				/// restart from the first node.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq272_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq272_seq_ closure)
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

				/// <summary>
				/// Current does no validation: reading it before MoveNext yields null instead of
				/// throwing.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each successful call writes current, then increments pos, then returns, so
				/// Position already counts the item Current now shows.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "IA80";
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
		/// Same pattern again; this class differs from its neighbours only in the string produced
		/// after the two nodes.
		/// </summary>
		private class seq273_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both arguments are IMFNode values, while the third item is not, so the sequence
			/// mixes element types.
			/// </summary>
			public seq273_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq273_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq273_seq_ closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
						// Case 1 moves to state 2 before returning, so the next call goes on to
						// the second node rather than repeating the first.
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
							// Setting state to 0 in this same step makes the literal the final
							// item; the next MoveNext call finds the loop condition false.
							current = "IAB80";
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
		/// Yields the two constructor nodes and then its own fixed string.
		/// </summary>
		private class seq274_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq274_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            /// <summary>
            /// The enumerator is returned as the non-generic IEnumerator, so items come out typed
            /// as object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                /// <summary>
                /// Plain int with no upper check; with only three items it never exceeds 3.
                /// </summary>
                int pos;

				// MapForce-generated
				seq274_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq274_seq_ closure)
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
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while(state != 0)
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
						// The final case does not advance to a state 4; it drops straight to 0,
						// which is the only end marker the loop tests.
						case 3:
							state = 0;
							current = "IB80";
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
		/// Three items again: two nodes from the constructor, then a class-specific literal.
		/// </summary>
		private class seq275_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq275_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				// These assignments are the only writes to the fields shown, so the nodes an
				// enumerator reads never change after construction.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq275_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq275_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// A call in state 2 returns the second node and moves to state 3; a call in state
				/// 3 returns the literal and moves to 0.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							// Returned as an object reference to a string constant, so every
							// enumeration hands back the same string value.
							current = "IC80";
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
		/// Identical logic to the other sequences, with its own literal as the third and last item.
		/// </summary>
		private class seq276_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq276_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                // No state is kept on the sequence itself, so enumerating it never alters it and
                // it can be enumerated any number of times.
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq276_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq276_seq_ closure)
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
					// Only a getter is provided; the value changes solely through MoveNext.
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Stepping an exhausted enumerator is harmless: it costs one comparison and
				/// returns false each time.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "ID80";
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
		/// Same two-nodes-then-literal sequence; only the constant differs.
		/// </summary>
		private class seq277_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq277_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Initialising the field at its declaration means every construction path starts
				/// at the first item without extra code.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq277_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq277_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// If both nodes are the same object, it is still produced twice, once in each of
				/// the first two steps; no duplicate check is made.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							// The literal is fixed at compile time and does not depend on either
							// node.
							current = "JJA80";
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
		/// Produces its two nodes and then its own constant string.
		/// </summary>
		private class seq278_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq278_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Values outside 0 to 3 never occur, because the only assignments are 1 initially
				/// and 2, 3, 0 inside MoveNext; any other value would loop forever, since no case
				/// would match and return.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq278_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq278_seq_ closure)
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

				/// <summary>
				/// Between MoveNext calls this keeps returning the same item; reading it repeatedly
				/// does not advance.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Example: a foreach over this class sees the first node, the second node and the
				/// literal, in that order, and stops after three passes.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don100T";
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
		/// Same three-step sequence, ending in its own literal.
		/// </summary>
		private class seq279_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The constructor does no work beyond storing references, so creating the sequence is
			/// cheap and nothing is read until enumeration.
			/// </summary>
			public seq279_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq279_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq279_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Pos is incremented in each case rather than once after the switch, since every
				/// case returns straight away.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							// Item three is always this string; a caller telling items apart by
							// type can rely on the third being a string.
							current = "Don100E";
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
		/// Yields the two stored nodes, then a fixed string particular to this class.
		/// </summary>
		private class seq280_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq280_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each enumerator owns its own state, current and pos, so concurrent enumerators
				/// of one instance do not interfere through these fields.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq280_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq280_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// The switch has no default case; states 1 to 3 are the only ones that produce
				/// items.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don50T";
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
		/// Another three-item sequence of the same form with its own closing literal.
		/// </summary>
		private class seq281_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq281_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The first MoveNext reads this value of 1 and produces the first node.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq281_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq281_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Exactly three true results come before the first false, whatever the two nodes
				/// hold.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don50E";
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
		/// Same structure: two constructor nodes, then a constant string.
		/// </summary>
		private class seq282_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq282_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// After the third item this is 0 for good; no code path in MoveNext sets it back
				/// to a producing state.
				/// </summary>
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq282_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq282_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// The node fields are read through closure at call time, so the enumerator sees
				/// whatever the sequence instance holds when each step runs.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don100RT";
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
		/// Yields its two nodes and then its class-specific literal.
		/// </summary>
		private class seq283_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq283_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                /// <summary>
                /// Position reports this raw counter and is never reset by MoveNext itself.
                /// </summary>
                int pos;

				// MapForce-generated
				seq283_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq283_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// The second call's result is always the second constructor argument, even when
				/// the first was null.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don100RE";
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
		/// Two nodes then a fixed string, in the same order as every other sequence here.
		/// </summary>
		private class seq284_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq284_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                /// <summary>
                /// Values seen through Position run 0 before enumeration starts, then 1, 2 and 3.
                /// </summary>
                int pos;

				// MapForce-generated
				seq284_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq284_seq_ closure)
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// No exception path exists here; a null node is produced like any other value.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don50RT";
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
		/// Last of the three-item sequences; it ends with its own literal like the others.
		/// </summary>
		private class seq285_seq_ : System.Collections.IEnumerable // MapForce-generated
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public seq285_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

			// MapForce-generated
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
                int pos;

				// MapForce-generated
				seq285_seq_ closure;
                
				// MapForce-generated
				public Enumerator(seq285_seq_ closure)
				{
					// The reference to the sequence is set once here and never replaced, so the
					// enumerator stays tied to one instance.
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
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Full run: true with the first node, true with the second, true with the literal,
				/// then false on every further call.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
							current = "Don50RE";
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// An empty Dispose means a using block or foreach around this enumerator has no
				/// cleanup to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

				private partial class seq286_join : System.Collections.IEnumerable // MapForce-generated
				{
					/// <summary>
					/// Held as the non-generic IEnumerable, so anything drawn from it arrives typed
					/// as object.
					/// </summary>
					System.Collections.IEnumerable var1_filter_elements_qname;
          /// <summary>
          /// One of two QName values stored alongside the nodes; the other is var5_create_qname.
          /// </summary>
          QName var3_create_qname;
					/// <summary>
					/// First of thirty IMFNode fields in this class, the same type the sequence
					/// classes above take in their constructors.
					/// </summary>
					IMFNode var4_create_attribute_qname;
          QName var5_create_qname;
					IMFNode var7_create_attribute_qname;
					IMFNode var9_create_attribute_qname;
					IMFNode var11_create_attribute_qname;
					IMFNode var13_create_attribute_qname;
					IMFNode var15_create_attribute_qname;
					IMFNode var17_create_attribute_qname;
					IMFNode var19_create_attribute_qname;
					IMFNode var21_create_attribute_qname;
					IMFNode var23_create_attribute_qname;
					IMFNode var25_create_attribute_qname;
					IMFNode var27_create_attribute_qname;
					IMFNode var29_create_attribute_qname;
					IMFNode var31_create_attribute_qname;
					IMFNode var33_create_attribute_qname;
					IMFNode var35_create_attribute_qname;
					IMFNode var37_create_attribute_qname;
					IMFNode var39_create_attribute_qname;
					IMFNode var41_create_attribute_qname;
					IMFNode var43_create_attribute_qname;
					IMFNode var45_create_attribute_qname;
					IMFNode var47_create_attribute_qname;
					IMFNode var49_create_attribute_qname;
					IMFNode var51_create_attribute_qname;
					IMFNode var53_create_attribute_qname;
					IMFNode var55_create_attribute_qname;
					IMFNode var57_create_attribute_qname;
					IMFNode var59_create_attribute_qname;
					IMFNode var61_create_attribute_qname;
					IMFNode var63_create_attribute_qname;
				}
	}
}
