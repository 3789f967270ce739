/*
 * Nested sequence classes inside the mapping class each produce a short, fixed series of items.
 * The MoveNext state machines shown here yield the two stored node values first and then a string
 * literal that belongs to that class. A caller builds a sequence object with its nodes and then
 * calls GetEnumerator, which returns a fresh Enumerator. That Enumerator keeps the sequence as its
 * closure and reads the nodes back from it at the step where they are yielded. Step and position
 * live in the Enumerator, so separate passes over one sequence do not disturb each other. The
 * nodes are shared between passes and are not reassigned after construction.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Data.SqlTypes;

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		

		private partial class seq1217_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// A new Enumerator is built on every call, so each foreach over this sequence starts
			/// again at the first node. Two loops running at once keep separate state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1217_seq_.Enumerator(this);
			}

			/// <summary>
			/// Hand-written three-step state machine. It stores no items of its own and reads each
			/// node from the sequence object only when MoveNext reaches that node's step.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The sequence that created this enumerator. Only its two node fields are read,
				/// and they are never written from here.
				/// </summary>
				private seq1217_seq_ closure;
				/// <summary>
				/// Step to run on the next MoveNext: 1 yields the first node, 2 the second node, 3
				/// the string literal, and 0 means exhausted. It starts at 1 so the very first call
				/// yields the first node.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the item from the last successful MoveNext. It is null until the first
				/// such call, because nothing assigns it earlier.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// Count of items yielded so far. It reads 1, 2 and 3 after the three successful
				/// calls and stays at 3 afterwards.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1217_seq_ closure)
				{
					this.closure = closure;
				}

				  /// <summary>
				  /// Sets state to 0, the value MoveNext treats as exhausted, and zeroes the count.
				  /// It leaves current as it was.
				  /// </summary>
				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				/// <summary>
				/// Exposes pos, the number of items handed out so far; it is 0 before the first
				/// MoveNext.
				/// </summary>
				public int Position
				{
					get
						{
								return pos;
						}
				}

				/// <summary>
				/// Returns whatever the last successful MoveNext stored. After MoveNext has
				/// returned false, this still returns the literal from the third step, because the
				/// false path never overwrites it.
				/// </summary>
				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Trace: call 1 stores the first node and returns true with pos 1. Call 2 stores
				/// the second node (pos 2) and call 3 stores the literal (pos 3). Call 4 finds
				/// state 0, skips the loop and returns false, as does every later call.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the body runs at most once per call. State 0 skips
					// the body and reaches the false return.
					while (state!=0)
				   {
					   switch (state) 
					   {
					   // First step, taken only on the first MoveNext after construction.
					   case 1:
						   // The next step is stored before returning, so the following call
						   // resumes at the second node instead of repeating the first.
						   state = 2;
							  // The node is read from the closure at this moment and yielded as an
							  // object. If the field holds null, a null item is yielded and
							  // MoveNext still returns true.
							  current = closure.var1_create_attribute_qname;
							  // Incremented in step with each yielded item, so Position equals the
							  // number of items handed out.
							  pos++;
							  return true;
					   // Second step, reached on the second call.
					   case 2:
						   state = 3;
							  current = closure.var2_create_attribute_qname;
							  pos++;
							  return true;
					   case 3:
						   // Setting state to 0 here makes this the final item, because the loop
						   // condition fails on the next call.
						   state = 0;
							  // Unlike the first two items, this one is a string rather than a
							  // node, so code reading Current has to handle both types.
							  current = @"SF6";
							  pos++;
							  return true;
					   }
				   }
				   // Reached only once state is already 0, that is after the third item. Neither
				   // pos nor current changes on this path.
				   return false;
				}
				
				/// <summary>
				/// The enumerator holds nothing that needs releasing. Dispose leaves state
				/// untouched, so MoveNext behaves the same after it.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step shape as the class above but with its own trailing literal. The two
		/// nodes given to the constructor are its only per-instance data.
		/// </summary>
		private class seq1218_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded first. It is set once in the constructor and afterwards only read, by
			/// the enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Node yielded second, straight after the first.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references exactly as given, with no null check, so a null argument
			/// reappears later as a null item in the sequence.
			/// </summary>
			public seq1218_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call gives an independent enumerator that starts at state 1, whatever other
			/// enumerators over this object have done.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1218_seq_.Enumerator(this);
			}

			/// <summary>
			/// Reads the two nodes through its closure reference rather than copying them at
			/// construction, so it always sees this sequence's fields.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1218_seq_ closure;
				/// <summary>
				/// Only the values 0 to 3 are ever assigned, and every one of them is handled by
				/// the switch or the loop test.
				/// </summary>
				private int state = 1;
				private System.Object current;
				private int pos;
				
				public Enumerator(seq1218_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Returns true exactly three times, yielding first node, second node, then the
				/// literal, and returns false from then on.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
					   // Last step; once it runs, the enumerator is finished.
					   case 3:
						   state = 0;
							  // The literal that tells this class apart from its neighbours,
							  // yielded as the third and final item.
							  current = @"ST6";
							  pos++;
							  return true;
					   }
				   }
				   // Hit on the fourth and every later call. Current keeps the literal and
				   // Position stays at 3.
				   return false;
				}
				
				/// <summary>
				/// Empty body, since only references and counters are held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// This class differs from its neighbours only in the literal it yields third. Build it
		/// with two nodes and enumerate it to get node, node, literal.
		/// </summary>
		private class seq1219_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order fixes yield order: the first parameter comes out first and the second
			/// parameter second.
			/// </summary>
			public seq1219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1219_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1219_seq_ closure;
				private int state = 1;
				/// <summary>
				/// Reading Current before the first MoveNext gives null here.
				/// </summary>
				private System.Object current;
				private int pos;
				
				public Enumerator(seq1219_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// After state reaches 0, the while test fails immediately, so extra calls do no
				/// work and return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Third item; Position reads 3 right after it is stored.
							  current = @"LT6";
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
		/// Another fixed three-item sequence. Only its trailing literal sets it apart from the one
		/// above.
		/// </summary>
		private class seq1220_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps the caller's node references; nothing here validates or changes them.
			/// </summary>
			public seq1220_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1220_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1220_seq_ closure;
				/// <summary>
				/// Begins at 1, the step that yields the first node.
				/// </summary>
				private int state = 1;
				private System.Object current;
				private int pos;
				
				public Enumerator(seq1220_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Each call moves the state forward by one step until 0, giving three true results
				/// in total.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Final literal; after it, state 0 ends the enumeration.
							  current = @"RACE6";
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
		/// Same pattern again: two stored nodes followed by this class's own literal.
		/// </summary>
		private class seq1221_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1221_seq_.Enumerator(this);
			}

			/// <summary>
			/// Its state and pos belong to this enumerator alone, so a second enumerator from the
			/// same sequence starts fresh at step 1.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1221_seq_ closure;
				private int state = 1;
				private System.Object current;
				private int pos;
				
				public Enumerator(seq1221_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   // Puts state at 0 and pos at 0; current keeps its last value.
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Same three-step walk; the switch routes each call to the step recorded in state.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Third and last item, typed as a string.
							  current = @"DT5";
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
		/// Three-item sequence whose last item is the literal below.
		/// </summary>
		private class seq1222_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The enumerator reads these two fields later, through its closure reference.
			/// </summary>
			public seq1222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1222_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1222_seq_ closure;
				private int state = 1;
				private System.Object current;
				private int pos;
				
				public Enumerator(seq1222_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Yields the two nodes in constructor order, then the literal, then reports false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // This class's trailing literal.
							  current = @"HPLS5";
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
		/// Pairs two nodes with its own closing literal, following the same shape as the classes
		/// above.
		/// </summary>
		private class seq1223_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both arguments are stored as-is and may be null.
			/// </summary>
			public seq1223_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1223_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1223_seq_ closure;
				private int state = 1;
				private System.Object current;
				private int pos;
				
				public Enumerator(seq1223_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// A null node still counts as a yielded item, so the count of true results stays
				/// at three.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Final item, after which state 0 ends the walk.
							  current = @"BP5";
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
		/// Another two-node, one-literal sequence.
		/// </summary>
		private class seq1224_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1224_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1224_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1224_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Tracks the number of items returned; the maximum it reaches is 3.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1224_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Case order fixes output order: node from step 1, node from step 2, literal from
				/// step 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // The item that closes this sequence.
							  current = @"BS5";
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
		/// Same structure as its neighbours, with its own trailing literal.
		/// </summary>
		private class seq1225_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1225_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1225_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1225_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Incremented once per true result from MoveNext.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1225_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// After the third true result, every further call returns false without touching
				/// current or pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Literal yielded third.
							  current = @"SF5";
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
		/// Two stored nodes followed by the literal below.
		/// </summary>
		private class seq1226_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1226_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1226_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1226_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Equals the number of items handed out so far.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1226_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// State goes 1 to 2 to 3 to 0; from 0 the loop is skipped.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Trailing item of this sequence.
							  current = @"ST5";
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
		/// Another instance of the pattern, differing only in its literal.
		/// </summary>
		private class seq1227_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1227_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1227_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1227_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Goes from 0 up to 3 over a full pass.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1227_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Each case stores current and returns before the loop test runs again.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Third item, ending the series.
							  current = @"LT5";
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
		/// Two-node sequence closed by the literal below.
		/// </summary>
		private class seq1228_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1228_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1228_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Not reset by reading Current; only MoveNext and Reset change it.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1228_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Three successful calls, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Last item of this sequence.
							  current = @"RACE5";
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
		/// Same shape again, with a different closing literal.
		/// </summary>
		private class seq1229_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1229_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1229_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Reaches 3 after the literal has been yielded.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1229_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Walks the same three steps as the classes above.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Closing literal for this class.
							  current = @"DT4";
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
		/// Two nodes plus the trailing literal below.
		/// </summary>
		private class seq1230_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1230_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1230_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Counts yielded items for Position.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1230_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Yields node, node, literal, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Third item of this sequence.
							  current = @"HPLS4";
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
		/// Same pattern, distinguished only by its literal.
		/// </summary>
		private class seq1231_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1231_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1231_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1231_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Stays at 3 once the sequence is exhausted.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1231_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Each call advances by exactly one step until state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Final item here.
							  current = @"BP4";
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
		/// Two stored nodes, then the literal below.
		/// </summary>
		private class seq1232_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1232_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1232_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1232_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Incremented alongside each assignment to current.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1232_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// After the literal is yielded, further calls fall straight through to false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // This class's closing literal.
							  current = @"BS4";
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
		/// Same three-step sequence type with its own literal.
		/// </summary>
		private class seq1233_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1233_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1233_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1233_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Number of items returned so far, from 0 to 3.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1233_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Same state walk: step 1, then 2, then 3, then exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Third and last item.
							  current = @"SF4";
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
		/// Two nodes followed by the literal below.
		/// </summary>
		private class seq1234_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1234_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq1234_seq_ closure;
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Starts at 0 and is advanced only by MoveNext.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1234_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   state = 0; pos=0;
				  }

				public int Position
				{
					get
						{
								return pos;
						}
				}

				public System.Object Current
				{
					get
						{
							   return current;
						}
				}

				/// <summary>
				/// Returns true three times, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
				   {
					   switch (state) 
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
							  // Closing literal for this sequence.
							  current = @"ST4";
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

		private partial class seq1235_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node this sequence hands to its enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references as given, with no checks, for the enumerator to read
			/// later.
			/// </summary>
			public seq1235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}

			/// <summary>
			/// A fresh enumerator per call, so state and position are never shared between passes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1235_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Back-reference used to read the two node fields of this sequence.
				/// </summary>
				private seq1235_seq_ closure;
				/// <summary>
				/// Starts at 1, the step for the first node; 0 marks exhaustion, as in the classes
				/// above.
				/// </summary>
				private int state = 1;
				private System.Object current;
				/// <summary>
				/// Count of items yielded; Position reports it.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1235_seq_ closure)
				{
					this.closure = closure;
				}

				  public void Reset()
				  {
					   // Zeroes both state and pos; current keeps its last value.
					   state = 0; pos=0;
				  }

				/// <summary>
				/// Number of items handed out so far; it is 0 before any MoveNext.
				/// </summary>
				public int Position
				{
					get
						{
								return pos;
						}
				}

				/// <summary>
				/// Last stored item, or null before anything has been yielded.
				/// </summary>
				public System.Object Current
				{
					get
						{
							   return current;
						}
				}
			}
		}
}}
