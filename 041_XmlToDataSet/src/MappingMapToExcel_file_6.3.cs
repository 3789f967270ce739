/*
 * Builds small fixed sequences for the mapping. The enumerators nested in seq3_seq_ through
 * seq21_seq_ each yield exactly three items: two IMFNode values, then a string literal fixed per
 * class. Some literals, such as "City", "StateCode" and "AddrDetail", appear in two classes.
 * seq4_seq_ through seq21_seq_ take the two nodes in their constructor and keep them in private
 * fields. GetEnumerator hands each loop a fresh Enumerator that holds a reference back to the
 * sequence and reads those fields as it goes. MoveNext steps a private state counter from 1
 * through 3, setting Current and incrementing Position on each step, and returns false once the
 * counter is 0. Enumerators share no state with one another, so two loops over the same sequence
 * object advance independently.
 */
using System.Collections.Generic;
using System;
using Altova;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		partial class seq3_seq_: System.Collections.IEnumerable
		{
			partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node. The value 0 means
				/// the sequence is finished, and it is what stops the while loop.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Stores only a reference to the sequence object, so each step reads
				/// var1_create_attribute_qname and var2_create_attribute_qname when that step runs,
				/// not when the enumerator is built.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq3_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far, so after a successful MoveNext it is the
				/// 1-based index of Current: 1 for the first node, 2 for the second, 3 for the
				/// literal. A MoveNext that returns false leaves it as it was.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Returns whatever the latest successful MoveNext stored. A MoveNext that returns
				/// false does not overwrite it, so after the end it still holds the string literal.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call yields one item and advances state. Call one sets Current to the first
				/// node with Position 1, and call two the second node with Position 2. Call three
				/// sets "Plant50PerTotal" with Position 3 and state 0, and call four finds state 0
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Here state only takes the values 0 to 3 and every case returns, so the loop
					// body runs at most once per call. The condition only sends a finished
					// enumerator straight to return false.
					while(state != 0)
					{
						switch(state)
						{
						// Setting state to 2 before returning makes the next call resume at the
						// second item.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Reads the second field through the closure at this moment, and moves
						// state to 3 so the literal comes next.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// Setting state to 0 here ends the sequence after this item, yet this call
						// still returns true so the caller receives the literal.
						case 3:
							state = 0;
							current = "Plant50PerTotal";
							pos++;
							return true;
						}
					}

					// Reached only when state is 0 on entry, so every call after the third returns
					// false without touching Position or Current.
					return false;
				}

				#region IDisposable Members

				/// <summary>
				/// The enumerator holds only references to the sequence and to the current item, so
				/// there is nothing to release.
				/// </summary>
				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "Code". The two nodes passed to the
		/// constructor come first, in argument order.
		/// </summary>
		class seq4_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are stored as given, null included; MoveNext later hands them out as
			/// Current without inspecting them.
			/// </summary>
			public seq4_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Private and assigned only in the constructor, so every enumerator of this object
			/// yields the same reference as its first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Returns a new enumerator on each call, starting at state 1, so the sequence can be
			/// looped over any number of times and yields the same three items each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq4_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext; afterwards it holds either one of the
				/// two nodes or the string.
				/// </summary>
				private object current;

				/// <summary>
				/// Starts at 0 and rises by one per item yielded, so it never goes above 3.
				/// </summary>
				private int pos;

				/// <summary>
				/// Back-reference to the sequence whose two node fields MoveNext reads.
				/// </summary>
				private MappingMapToExcel_file_6.seq4_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq4_seq_ closure)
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
				/// Same three-step walk as its siblings: first node, second node, then "Code",
				/// after which each further call returns false.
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
							// The only value that sets this class apart from its siblings. It is a
							// plain string, so a consumer of Current sees two IMFNode values
							// followed by a string.
							current = "Code";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields its two constructor nodes and then "Plant15PerTotal", three items in all.
		/// </summary>
		class seq5_seq_: System.Collections.IEnumerable
		{
			public seq5_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Each enumerator gets this object as its closure, so both nodes are read from here at
			/// the step that yields them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq5_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq5_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq5_seq_ closure)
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
				/// Trace: Position goes 1, 2, 3 over the first three calls with Current set to
				/// var1, var2, then the literal; the fourth call returns false.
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
							// After this item Position is 3 and state is 0, so the next MoveNext
							// returns false.
							current = "Plant15PerTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Sequence of the two stored nodes followed by "StateCode". seq9_seq_ ends with the same
		/// literal, so the two give equal output for the same pair of nodes.
		/// </summary>
		class seq6_seq_: System.Collections.IEnumerable
		{
			public seq6_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq6_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq6_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq6_seq_ closure)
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
				/// The switch picks the step from state; because every case returns, no case runs
				/// twice within one call.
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
							// Third and last item; state 0 ends the walk before the method returns
							// true.
							current = "StateCode";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "Plant40PerTotal".
		/// </summary>
		class seq7_seq_: System.Collections.IEnumerable
		{
			public seq7_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq7_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq7_seq_ closure;

				/// <summary>
				/// Initial value 1 selects the first case on the first MoveNext; only the walk
				/// through cases 2 and 3 brings it to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq7_seq_ closure)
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
				/// A new enumerator from GetEnumerator starts this walk from the first node again,
				/// since state is per enumerator.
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
							// Last item of this sequence; the string itself is the only difference
							// from the neighbouring classes.
							current = "Plant40PerTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Three items: the two stored nodes and the literal "PAN", which is yielded as it stands.
		/// </summary>
		class seq8_seq_: System.Collections.IEnumerable
		{
			public seq8_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates an independent enumerator, so nested or repeated loops over
				// this object do not disturb one another.
				return new MappingMapToExcel_file_6.seq8_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq8_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq8_seq_ closure)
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
							// After this step Position reads 3 and further MoveNext calls return
							// false.
							current = "PAN";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Same output shape as seq6_seq_: first node, second node, "StateCode".
		/// </summary>
		class seq9_seq_: System.Collections.IEnumerable
		{
			public seq9_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq9_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq9_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq9_seq_ closure)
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
				/// The first call returns var1_create_attribute_qname, the second
				/// var2_create_attribute_qname, the third "StateCode", and later calls return
				/// false.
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
							// Equal to the literal used by seq6_seq_, so code that tells these
							// sequences apart must go by the object, not by this value.
							current = "StateCode";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields both stored nodes, then "Plant100PerTotal".
		/// </summary>
		class seq10_seq_: System.Collections.IEnumerable
		{
			public seq10_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq10_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq10_seq_ closure;

				/// <summary>
				/// Reaches 0 only after the third item, so a full loop always sees exactly three
				/// values.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq10_seq_ closure)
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
							// Final item; state 0 makes the while condition false on the next
							// call.
							current = "Plant100PerTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Sequence of the two nodes followed by "City"; seq20_seq_ has the same literal.
		/// </summary>
		class seq11_seq_: System.Collections.IEnumerable
		{
			public seq11_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq11_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq11_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq11_seq_ closure)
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
				/// Three successful calls, each adding one to pos, then false from the fourth call
				/// on.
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
							// Yielded as the third item with Position 3, the same string as in
							// seq20_seq_.
							current = "City";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Two stored nodes, then "AddrDetail"; seq21_seq_ ends the same way.
		/// </summary>
		class seq12_seq_: System.Collections.IEnumerable
		{
			public seq12_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq12_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq12_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq12_seq_ closure)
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
				/// The first node comes from the closure at the first call, the second at the
				/// second call; the literal needs no closure read.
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
							// After this, Current keeps "AddrDetail" even when MoveNext later
							// returns false.
							current = "AddrDetail";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "Plant80PerTotal".
		/// </summary>
		class seq13_seq_: System.Collections.IEnumerable
		{
			public seq13_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq13_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq13_seq_ closure;

				/// <summary>
				/// The counter runs 1, 2, 3, 0; the states between are never skipped, since each
				/// case sets the next one directly.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq13_seq_ closure)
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
							// Last of the three items; the next MoveNext returns false.
							current = "Plant80PerTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Two stored nodes followed by "Plant60PerTotal", three items in total.
		/// </summary>
		class seq14_seq_: System.Collections.IEnumerable
		{
			public seq14_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq14_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq14_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq14_seq_ closure)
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
				/// Trace for one full loop: true with var1, true with var2, true with
				/// "Plant60PerTotal", then false.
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
							// Ends the sequence; Position stays at 3 from here on.
							current = "Plant60PerTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "Pin", used as it stands.
		/// </summary>
		class seq15_seq_: System.Collections.IEnumerable
		{
			public seq15_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq15_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq15_seq_ closure;

				/// <summary>
				/// Begins at 1 so the first item is the first constructor argument.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq15_seq_ closure)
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
							// Third item and end of the sequence; this call still returns true.
							current = "Pin";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Sequence of the two stored nodes followed by "PlantTotal".
		/// </summary>
		class seq16_seq_: System.Collections.IEnumerable
		{
			public seq16_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq16_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq16_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq16_seq_ closure)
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
				/// Each successful call both sets Current and increments pos, so Position always
				/// matches the number of items seen.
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
							// After this item state is 0, so any further MoveNext call returns
							// false.
							current = "PlantTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields both stored nodes, then "State".
		/// </summary>
		class seq17_seq_: System.Collections.IEnumerable
		{
			public seq17_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq17_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq17_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq17_seq_ closure)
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
				/// Three steps, one item per call, then false; the literal is always last.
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
							// Third and final item of this sequence.
							current = "State";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Two stored nodes followed by "FurnSummary".
		/// </summary>
		class seq18_seq_: System.Collections.IEnumerable
		{
			public seq18_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq18_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq18_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq18_seq_ closure)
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
				/// Position runs 1, 2, 3 as var1, var2 and "FurnSummary" are yielded; the fourth
				/// call returns false.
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
							// Final item; state 0 stops the loop on the next call.
							current = "FurnSummary";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "BuildTotal".
		/// </summary>
		class seq19_seq_: System.Collections.IEnumerable
		{
			public seq19_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq19_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq19_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq19_seq_ closure)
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
				/// Same walk as the other sequences: node, node, literal, then false.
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
							// Last item; Current keeps this string after the sequence ends.
							current = "BuildTotal";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Same output shape as seq11_seq_: first node, second node, "City".
		/// </summary>
		class seq20_seq_: System.Collections.IEnumerable
		{
			public seq20_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq20_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq20_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq20_seq_ closure)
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
				/// Each call either yields the next of the three items or, once state is 0, returns
				/// false.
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
							// Same literal as seq11_seq_; only the enclosing object distinguishes
							// them.
							current = "City";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		/// <summary>
		/// Same output shape as seq12_seq_: the two nodes followed by "AddrDetail".
		/// </summary>
		class seq21_seq_: System.Collections.IEnumerable
		{
			public seq21_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq21_seq_.Enumerator(this);
			}

			class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private MappingMapToExcel_file_6.seq21_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq21_seq_ closure)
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
				/// After three true results the enumerator is finished and stays finished.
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
							// Same literal as seq12_seq_, yielded third with Position 3.
							current = "AddrDetail";
							pos++;
							return true;
						}
					}

					return false;
				}

				#region IDisposable Members

				public void Dispose()
				{
					;
				}


				#endregion
			}
		}
		partial class seq22_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Same field pair as the other sequence classes, where var1_create_attribute_qname is
			/// the first item an enumerator yields.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Counterpart to the field above; in the sibling classes this node is yielded second,
			/// before the literal.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

	}
}
