/*
 * Builds short, fixed sequences for the partial MappingMapToExcel_file_2 class, which derives from
 * Altova.TraceProvider. Each seqN_seq_ class keeps two IMFNode values from its constructor and,
 * when enumerated, yields them in constructor order followed by one literal string such as "PAN"
 * or "Gender". The enumeration runs in a nested Enumerator that tracks an integer state: states 1
 * and 2 hand out the stored nodes, 3 hands out the string, and 0 means finished. seq32_join keeps
 * a source IEnumerable together with QName and IMFNode values, and its Enumerator holds Current,
 * Position and a set of IEnumerator fields in the same state-and-position pattern.
 */
using Altova.Mapforce;
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{

		/// <summary>
		/// Yields three items in a fixed order: the first node, the second node, then the string
		/// "PAN". Each GetEnumerator call starts an independent pass, so the same instance can be
		/// read any number of times.
		/// </summary>
		private class seq18_seq_ : System.Collections.IEnumerable  
		{
			/// <summary>
			/// First item of the sequence. It is stored exactly as passed, so a null here is handed
			/// out as a null Current while MoveNext still returns true.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item, returned by the MoveNext call that follows the one returning the first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only assigns the two nodes; nothing is read, checked or enumerated until an
			/// Enumerator runs.
			/// </summary>
			public seq18_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new Enumerator starts at state 1 and pos 0 from its field initializers, so two
			/// loops over the same instance never share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq18_seq_.Enumerator(this);
			}

			/// <summary>
			/// Step machine over the outer instance: state names the next item to hand out, and 0
			/// means the sequence is exhausted.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				/// <summary>
				/// Item most recently returned by MoveNext. It is null before the first call, and
				/// it still holds the string after the last one because the final call that returns
				/// false does not clear it.
				/// </summary>
				private Object current;
				/// <summary>
				/// Number of items yielded so far. After a successful MoveNext it equals the
				/// 1-based position of Current: 1, 2, then 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so that the first MoveNext emits the first node; states 2 and 3 emit
				/// the second node and the string.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Outer instance whose node fields are read at the moment their state is reached.
				/// </summary>
				private seq18_seq_ closure;

				public Enumerator(seq18_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Returns pos, which is 0 before any item has been produced.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call runs exactly one case, returns true and moves state from 1 to 2 to 3
				/// to 0. Trace: call 1 sets Current to the first node with pos 1; call 2 sets the
				/// second node with pos 2; call 3 sets "PAN" with pos 3 and state 0; call 4 finds
				/// state 0, skips the loop and returns false, leaving Current and pos as they were.
				/// </summary>
				public bool MoveNext()
				{
					// Every case ends in return, so the loop body runs at most once per call; the
					// loop test only lets a call with state 0 fall through to false.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Setting state to 0 before returning makes this the last item. The
							// string is a literal, so it is the same on every pass.
							state = 0;
							current = "PAN";
							pos++;
							return true;
						};
					}
					// Reached only when state is 0, so every later call also returns false.
					return false;
				}

				/// <summary>
				/// The enumerator holds only references, so there is nothing to release here.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step shape as seq18_seq_, but the closing item is "EmpStatus"; the two nodes
		/// still come first, in constructor order.
		/// </summary>
		private class seq19_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes unchanged; a caller that passes the same node twice gets it
			/// yielded twice.
			/// </summary>
			public seq19_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call, so an interrupted loop does not affect the next one.
				return new seq19_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				/// <summary>
				/// Initial value 1 means no item has been produced yet and the first node is next.
				/// </summary>
				private int state = 1;
				private seq19_seq_ closure;

				public Enumerator(seq19_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// One step per call: the first two calls return the stored nodes and the third
					// returns the string.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// On the third MoveNext pos becomes 3 and state 0, so a fourth call
							// returns false.
							state = 0;
							current = "EmpStatus";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Produces the first node, the second node and then "Gender", in that order, three items
		/// per pass.
		/// </summary>
		private class seq20_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Two nodes kept for later reads; neither is inspected here.
			/// </summary>
			public seq20_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq20_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq20_seq_ closure;

				public Enumerator(seq20_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Moves through states 1, 2 and 3, handing out one item each time, then
					// reports false once state is 0.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Final step of the pass; Current keeps "Gender" after enumeration
							// ends.
							state = 0;
							current = "Gender";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with the literal "Status" after the two constructor nodes.
		/// </summary>
		private class seq21_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps references only; the node objects themselves are not copied by this
			/// assignment.
			/// </summary>
			public seq21_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq21_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq21_seq_ closure;

				public Enumerator(seq21_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// For example, a foreach over this class sees exactly three values: the first
					// node, the second node, and "Status".
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// After this step Position reads 3, matching the count of items
							// returned.
							state = 0;
							current = "Status";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two stored nodes followed by the string "Ward".
		/// </summary>
		private class seq22_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The argument order decides the output order: the first parameter is yielded first.
			/// </summary>
			public seq22_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq22_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq22_seq_ closure;

				public Enumerator(seq22_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// With state at 2, for instance, this call returns the second node and
					// advances state to 3.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Leaving state at 0 is what stops any further item from being
							// produced.
							state = 0;
							current = "Ward";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Sequence of the first node, the second node and "AsseseeRepFlg".
		/// </summary>
		private class seq23_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq23_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each pass owns its own state and pos, so concurrent loops on one instance do not
				// interfere through those fields.
				return new seq23_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq23_seq_ closure;

				public Enumerator(seq23_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// State 1 yields the first node, state 2 the second, state 3 the literal;
					// state 0 makes the call return false.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Third and last item of the pass; pos goes from 2 to 3 here.
							state = 0;
							current = "AsseseeRepFlg";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two nodes given at construction, then "RepName".
		/// </summary>
		private class seq24_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// No validation is done, so whatever the caller passes, null included, is what
			/// enumeration returns.
			/// </summary>
			public seq24_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq24_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq24_seq_ closure;

				public Enumerator(seq24_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Current is set before pos is incremented, so both reflect the same item when
					// the call returns true.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Ends the pass with the literal after both nodes have been yielded.
							state = 0;
							current = "RepName";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three items per pass: first node, second node, "RepAddress".
		/// </summary>
		private class seq25_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Holds the two nodes for the lifetime of the instance and every enumerator it
			/// creates.
			/// </summary>
			public seq25_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq25_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq25_seq_ closure;

				public Enumerator(seq25_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// The sequence length is fixed at three and does not depend on the node
					// values.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// State 0 after this step; the next MoveNext returns false without
							// touching Current.
							state = 0;
							current = "RepAddress";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Two stored nodes followed by the string "RepPAN".
		/// </summary>
		private class seq26_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Nodes are kept by reference and read again on each pass, one read per pass.
			/// </summary>
			public seq26_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq26_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq26_seq_ closure;

				public Enumerator(seq26_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// On the first call state is 1, so Current becomes the first node and pos
					// becomes 1.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// The fixed literal is always the third item and is never followed by
							// another.
							state = 0;
							current = "RepPAN";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the first node, then the second, then "AssesseeVerName".
		/// </summary>
		private class seq27_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the pair that every pass returns in the same order.
			/// </summary>
			public seq27_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq27_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq27_seq_ closure;

				public Enumerator(seq27_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Returns true three times per pass, then false.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// With this assignment Position moves to 3 and the state machine
							// finishes.
							state = 0;
							current = "AssesseeVerName";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Sequence of the two nodes followed by "FatherName".
		/// </summary>
		private class seq28_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only field assignments happen here; enumeration work starts with the first MoveNext.
			/// </summary>
			public seq28_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq28_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq28_seq_ closure;

				public Enumerator(seq28_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// After the second node has been returned, state 3 is next and yields the
					// literal.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// State 0 from here on, so the loop in later calls is skipped.
							state = 0;
							current = "FatherName";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three values in order: first node, second node, "AssesseeVerPAN".
		/// </summary>
		private class seq29_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both nodes are fixed at construction; this class offers no way to change them
			/// afterwards.
			/// </summary>
			public seq29_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq29_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq29_seq_ closure;

				public Enumerator(seq29_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Trace for a full pass: pos goes 1, 2, 3 across three true results, and the
					// fourth call returns false.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// The literal is returned last, after both nodes.
							state = 0;
							current = "AssesseeVerPAN";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes, then "AssetOutIndiaFlag".
		/// </summary>
		private class seq30_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps the pair for every enumerator this instance creates.
			/// </summary>
			public seq30_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq30_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq30_seq_ closure;

				public Enumerator(seq30_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Each call hands out exactly one item, or none once state is 0.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Final item; Current still holds it after the pass ends.
							state = 0;
							current = "AssetOutIndiaFlag";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// First node, second node, then "ResidentialStatus", three items per pass.
		/// </summary>
		private class seq31_seq_ : System.Collections.IEnumerable  
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the nodes without checks, so a null argument appears as a null item.
			/// </summary>
			public seq31_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq31_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				private Object current;
				private int pos = 0;
				private int state = 1;
				private seq31_seq_ closure;

				public Enumerator(seq31_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public Object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// States 1 and 2 read the stored nodes from closure, and state 3 returns the
					// fixed string.
					while (state != 0) switch (state)
					{
						case 1:
						{

							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						};
						case 2:
						{

							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						};
						case 3:
						{

							// Setting state to 0 here ends the sequence after three items.
							state = 0;
							current = "ResidentialStatus";
							pos++;
							return true;
						};
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq32_join : System.Collections.IEnumerable  
		{
			/// <summary>
			/// Source sequence passed in by the caller; the remaining fields keep the QName and
			/// IMFNode values given with it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName values stored with the nodes; the constructor does not check any
			/// argument for null.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;

			/// <summary>
			/// Copies each argument into the field of the same name, in parameter order. The source
			/// sequence is stored as an IEnumerable and is not enumerated in the constructor.
			/// </summary>
			public seq32_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator bound to this instance, so separate passes keep
			/// their own state, pos and IEnumerator fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq32_join.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator  
			{
				/// <summary>
				/// Null until an item is produced, as in the three-item enumerators above.
				/// </summary>
				private Object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1, the same initial state used by the seqN_seq_ enumerators.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Gives the enumerator access to the source sequence, QNames and nodes held by the
				/// outer instance.
				/// </summary>
				private seq32_join closure;
				/// <summary>
				/// IEnumerator fields are not set by the constructor, so each one is null when a
				/// new Enumerator is created.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var15_filter_elements_qname;
				private System.Collections.IEnumerator var17_filter_elements_qname;
				private System.Collections.IEnumerator var19_filter_elements_qname;
				private System.Collections.IEnumerator var21_filter_elements_qname;
				private System.Collections.IEnumerator var23_filter_elements_qname;
				private System.Collections.IEnumerator var25_filter;
				private System.Collections.IEnumerator var27_filter;
				private System.Collections.IEnumerator var29_filter;
				private System.Collections.IEnumerator var31_filter;
				private System.Collections.IEnumerator var33_filter;
				private System.Collections.IEnumerator var35_filter_elements_qname;
				private System.Collections.IEnumerator var37_filter_elements_qname;
				private System.Collections.IEnumerator var39_filter_elements_qname;
				private System.Collections.IEnumerator var41_filter_elements_qname;
				private System.Collections.IEnumerator var43_filter_elements_qname;

				/// <summary>
				/// Only stores the outer instance; every other field keeps its initial value.
				/// </summary>
				public Enumerator(seq32_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Exposes pos, which is 0 on a new enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Returns the stored current item, null on a new enumerator.
				/// </summary>
				public Object Current
				{
					get { return current; }
				}
			}
		}
	}

}
