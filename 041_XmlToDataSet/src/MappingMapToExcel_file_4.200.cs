/*
 * Builds small fixed three-item sequences for the mapping, plus the fields of one join. Each
 * seqNNNN_seq_ class takes two attribute nodes in its constructor and yields exactly three items:
 * the first node, the second node, and then a string constant that differs from class to class.
 * GetEnumerator creates a new Enumerator bound to the instance each time it is called, so separate
 * passes share the captured nodes but keep their own state and position. The Enumerator is a state
 * machine: state 1 yields the first node, 2 the second, 3 the string, and 0 means finished.
 * seq2305_join only declares its fields here: an element sequence, a qualified name and many
 * attribute nodes.
 */
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Collections;
using System.Data.OleDb;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using Altova;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2292_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Gives one item per call and returns true until all three are out:
				/// closure.var1_create_attribute_qname, then closure.var2_create_attribute_qname,
				/// then the string constant. After that it returns false.
				/// </summary>
				public bool MoveNext()
				{
					// When state is already 0 the loop body is skipped and the method falls
					// through to return false. Every case that is reached returns, so the loop
					// never runs a second time within one call.
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								// State is advanced before returning, so the next call resumes at
								// case 2 rather than yielding the first node again.
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									// pos counts the items handed out so far. After this first
									// item it is 1.
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									// The second node comes from the same closure instance, so
									// every enumerator created from one sequence object yields the
									// same two nodes.
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								// Setting 0 ends the sequence. The next MoveNext skips the loop
								// and returns false, and so does every call after it.
								state = 0;
								{
									// The third item is a plain string rather than an IMFNode.
									// Current is typed object so that it can carry both kinds of
									// value.
									current = "Amt11c";
									++pos; return true;
								}
							}
						}
					// Reached only when the three items have already been yielded, that is, when
					// state is 0 on entry.
					return false;
				}
				
				/// <summary>
				/// Nothing to release: the enumerator holds only references to its closure and to
				/// the current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Fixed sequence of two attribute nodes followed by the string "Amt11d". The constructor
		/// arguments are yielded in the order they are passed.
		/// </summary>
		private class seq2293_seq_ : IEnumerable
		{
			/// <summary>
			/// Captured node that is yielded first. It is read through the closure reference by
			/// every enumerator this instance creates.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two references and performs no null check. A null argument would be
			/// yielded as a null Current, while MoveNext still returns true for that step.
			/// </summary>
			public seq2293_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, so two foreach loops over one instance do not
			/// disturb each other's position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-step state machine over the captured nodes and the constant. The fields below
			/// hold its progress between MoveNext calls.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first successful MoveNext. Reading Current before that
				/// returns null.
				/// </summary>
				object current = null;
				int pos = 0;
				seq2293_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first captured node.
				/// </summary>
				int state = 1;
				public Enumerator(seq2293_seq_ closure)
				{
					{ this.closure = closure; }
				}
				
				public void Reset()
				{
					state = 0;
				pos = 0;
				}
				
				/// <summary>
				/// Counts the items returned so far, from 0 before the first call up to 3 after the
				/// string.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Holds whatever the last successful MoveNext stored. After the final false it
				/// still holds "Amt11d", because the finishing call leaves current untouched.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Trace: calls one to three return true, with Current being the first node, the
				/// second node and "Amt11d", and Position being 1, 2 and 3; call four returns false
				/// and changes nothing.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									// Constant emitted as the last of the three items, after both
									// attribute nodes.
									current = "Amt11d";
									++pos; return true;
								}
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
		/// Same three-item shape as seq2293_seq_, with "Amt11e" as the final item.
		/// </summary>
		private class seq2294_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order matters: the first argument is yielded before the second.
			/// </summary>
			public seq2294_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				// Each call starts a fresh pass at state 1 and position 0.
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2294_seq_ closure;
				int state = 1;
				public Enumerator(seq2294_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Yields the first node, then the second node, then "Amt11e", and returns false on
				/// every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									// Final item of this sequence. state was already set to 0, so
									// no further items follow.
									current = "Amt11e";
									++pos; return true;
								}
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
		/// Sequence of two nodes followed by "Amt11f". Apart from that constant it matches the
		/// neighbouring seq classes.
		/// </summary>
		private class seq2295_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps references to the given nodes for every enumerator created later from this
			/// instance.
			/// </summary>
			public seq2295_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2295_seq_ closure;
				int state = 1;
				public Enumerator(seq2295_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// One item per call. pos tracks how many items have been returned, ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									// Last of the three items. After this, Current keeps this
									// string and MoveNext returns false.
									current = "Amt11f";
									++pos; return true;
								}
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
		/// Two captured nodes, then "Amt11g".
		/// </summary>
		private class seq2296_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The nodes are fixed at construction. The fields are never reassigned, so every pass
			/// yields the same two references.
			/// </summary>
			public seq2296_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2296_seq_ closure;
				int state = 1;
				public Enumerator(seq2296_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// The state moves through 1, 2, 3 and then 0, returning true at the first three
				/// steps and false once it reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									// Third and final item. Because it is a string, a consumer
									// that expects only nodes has to check the type of Current.
									current = "Amt11g";
									++pos; return true;
								}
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
		/// Two captured nodes followed by "Amt12a".
		/// </summary>
		private class seq2297_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2297_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2297_seq_ closure;
				int state = 1;
				public Enumerator(seq2297_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Yields the first node, then the second, then "Amt12a". A fourth call finds state
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									current = "Amt12a";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt12b".
		/// </summary>
		private class seq2298_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2298_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2298_seq_ closure;
				int state = 1;
				public Enumerator(seq2298_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// The switch is the only control flow. Each case sets the next state, stores the
				/// item, bumps pos and returns true.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									// Constant that closes the sequence, yielded when pos becomes
									// 3.
									current = "Amt12b";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt12c".
		/// </summary>
		private class seq2299_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2299_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2299_seq_ closure;
				int state = 1;
				public Enumerator(seq2299_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Same progression as the other seq enumerators. Only the string yielded at state
				/// 3 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									current = "Amt12c";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt12d".
		/// </summary>
		private class seq2300_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2300_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2300_seq_ closure;
				int state = 1;
				public Enumerator(seq2300_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Example: the first call returns true with Current set to the first node, and the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									current = "Amt12d";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt12e".
		/// </summary>
		private class seq2301_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2301_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2301_seq_ closure;
				int state = 1;
				public Enumerator(seq2301_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Once state is 0 the method returns false straight away, so extra calls after the
				/// end are harmless.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									current = "Amt12e";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt13".
		/// </summary>
		private class seq2302_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2302_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2302_seq_ closure;
				int state = 1;
				public Enumerator(seq2302_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Returns true exactly three times per enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									current = "Amt13";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt14".
		/// </summary>
		private class seq2303_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2303_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2303_seq_ closure;
				int state = 1;
				public Enumerator(seq2303_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// The nodes are read from the closure at the moment of each call, not copied when
				/// the enumerator is created.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									current = "Amt14";
									++pos; return true;
								}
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
		/// Three-item sequence ending in "Amt15".
		/// </summary>
		private class seq2304_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq2304_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
			{ this.var1_create_attribute_qname = var1_create_attribute_qname; }
			{ this.var2_create_attribute_qname = var2_create_attribute_qname; }
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				object current = null;
				int pos = 0;
				seq2304_seq_ closure;
				int state = 1;
				public Enumerator(seq2304_seq_ closure)
				{
					{ this.closure = closure; }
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
				/// Same three-step sequence of node, node and string as the preceding classes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1 : 
							{
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 2 : 
							{
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									++pos; return true;
								}
							}
							
							case 3 : 
							{
								state = 0;
								{
									// The last item of this class, after which Position stays at
									// 3.
									current = "Amt15";
									++pos; return true;
								}
							}
						}
					return false;
				}
				
				/// <summary>
				/// Empty, as in the other enumerators: there is nothing to close or free.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq2305_join : IEnumerable
		{
			/// <summary>
			/// Element sequence held by the join as one of its captured inputs.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Qualified name stored alongside the sequence and the attribute nodes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// From here on there is one IMFNode field per captured attribute node. None of them is
			/// assigned in this declaration.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IMFNode var36_create_attribute_qname;
			private IMFNode var38_create_attribute_qname;
			private IMFNode var40_create_attribute_qname;
			private IMFNode var42_create_attribute_qname;
			private IMFNode var44_create_attribute_qname;
			private IMFNode var46_create_attribute_qname;
			private IMFNode var48_create_attribute_qname;
			private IMFNode var50_create_attribute_qname;
			private IMFNode var52_create_attribute_qname;
			private IMFNode var54_create_attribute_qname;
			private IMFNode var56_create_attribute_qname;
			private IMFNode var58_create_attribute_qname;
			private IMFNode var60_create_attribute_qname;
			private IMFNode var62_create_attribute_qname;
			private IMFNode var64_create_attribute_qname;
			private IMFNode var66_create_attribute_qname;
			private IMFNode var68_create_attribute_qname;
			private IMFNode var70_create_attribute_qname;
			private IMFNode var72_create_attribute_qname;
			private IMFNode var74_create_attribute_qname;
			private IMFNode var76_create_attribute_qname;
			private IMFNode var78_create_attribute_qname;
			private IMFNode var80_create_attribute_qname;
			private IMFNode var82_create_attribute_qname;
			private IMFNode var84_create_attribute_qname;
			private IMFNode var86_create_attribute_qname;
			private IMFNode var88_create_attribute_qname;
			private IMFNode var90_create_attribute_qname;
			private IMFNode var92_create_attribute_qname;
			private IMFNode var94_create_attribute_qname;
			private IMFNode var96_create_attribute_qname;
			private IMFNode var98_create_attribute_qname;
			private IMFNode var100_create_attribute_qname;
			private IMFNode var102_create_attribute_qname;
			private IMFNode var104_create_attribute_qname;
			private IMFNode var106_create_attribute_qname;
			private IMFNode var108_create_attribute_qname;
			private IMFNode var110_create_attribute_qname;
			private IMFNode var112_create_attribute_qname;
			private IMFNode var114_create_attribute_qname;
			private IMFNode var116_create_attribute_qname;
			private IMFNode var118_create_attribute_qname;
			private IMFNode var120_create_attribute_qname;
			private IMFNode var122_create_attribute_qname;
			private IMFNode var124_create_attribute_qname;
			private IMFNode var126_create_attribute_qname;
			private IMFNode var128_create_attribute_qname;
			private IMFNode var130_create_attribute_qname;
			private IMFNode var132_create_attribute_qname;
			private IMFNode var134_create_attribute_qname;
			private IMFNode var136_create_attribute_qname;
			private IMFNode var138_create_attribute_qname;
			private IMFNode var140_create_attribute_qname;
			private IMFNode var142_create_attribute_qname;
			private IMFNode var144_create_attribute_qname;
			private IMFNode var146_create_attribute_qname;
			private IMFNode var148_create_attribute_qname;
			/// <summary>
			/// The last attribute node field of the join.
			/// </summary>
			private IMFNode var150_create_attribute_qname;
		}
	}
}
