	/*
	 * Builds small fixed sequences, each holding two IMFNode values from its constructor and
	 * producing them followed by one string constant that is different for each class.
	 * GetEnumerator passes the sequence instance to a new nested Enumerator, which reads the two
	 * node fields through that reference as it advances, so each enumeration starts from the
	 * beginning and keeps its own progress. The Enumerator is a state machine driven by MoveNext:
	 * state 1 yields the first node, state 2 the second, state 3 the string constant, and state 0
	 * ends the sequence. Current exposes the last item produced, and Position counts how many
	 * items have been produced. The items are typed object because nodes and a string share one
	 * sequence.
	 */
	using System.Collections;
	using Altova.Mapforce;
	
	namespace XmlToDataSet
	{
		public partial class MappingMapToExcel_file_4  : Altova.TraceProvider
		{
			private partial class seq1321_seq_ : IEnumerable
			{
				/// <summary>
				/// Returns a new Enumerator on every call, so two loops over the same sequence each
				/// see all three items and never share a position.
				/// </summary>
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
	
				/// <summary>
				/// Keeps its own state, position and current item, and holds a reference to the
				/// owning sequence instead of the node values, so each step reads the sequence's
				/// fields at the moment MoveNext runs.
				/// </summary>
				private class Enumerator : IMFEnumerator
				{
					#region IMFEnumerator Members
	
					/// <summary>
					/// Returns null until the first MoveNext that returns true, because current
					/// starts unset. After the sequence ends it keeps returning the last item, the
					/// string constant, since the end case does not clear it.
					/// </summary>
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Advances exactly one item per call. Each case sets the next state before
					/// returning true, so calls one to three yield the first node, the second node
					/// and "HPLS1". The fourth call finds state 0, skips the loop and returns
					/// false.
					/// </summary>
					public bool MoveNext()
					{
						// State 0 is the end marker. Because every case returns, at most one case
						// runs per call, and the loop body never repeats within a single call.
						while ( state != 0 )
						{
							switch ( state )
							{
								// The first item is the sequence's first node. The state moves to
								// 2 before returning, so the next call resumes at the second item.
								case 1:
									state = 2;
									current = closure.var1_create_attribute_qname;
									// pos counts the items produced: Position reads 1 after this
									// step, 2 after the next one and 3 after the last one.
									pos++;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// The last item sets the state to 0. Every later MoveNext then
								// returns false and leaves current and pos as they were.
								case 3:
									state = 0;
									current = "HPLS1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					/// <summary>
					/// Empty because the enumerator holds only a reference and counters, with
					/// nothing to release.
					/// </summary>
					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					/// <summary>
					/// Ranges from 0 on a fresh enumerator to 3 once the constant has been
					/// produced. Calls that return false do not change it.
					/// </summary>
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1321_seq_ closure;
	
					/// <summary>
					/// Starts at 1 so the first MoveNext yields the first node. The field
					/// initializer runs for each enumerator, so every GetEnumerator call starts at
					/// the first item again.
					/// </summary>
					private int state = 1;
	
					/// <summary>
					/// Stores the owning sequence, which is the only way MoveNext reaches the two
					/// node fields.
					/// </summary>
					public Enumerator(seq1321_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BP1".
			/// </summary>
			private class seq1322_seq_ : IEnumerable
			{
		
				/// <summary>
				/// Stores the arguments as given, with no null check. A null argument later appears
				/// as a null item, and MoveNext still returns true for it.
				/// </summary>
				public seq1322_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
	
				public IEnumerator GetEnumerator()
				{
					// Passes this instance, so the enumerator reads the nodes supplied to this
					// constructor.
					return new Enumerator(this);
				}
	
				private class Enumerator : IMFEnumerator
				{
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Worked trace for nodes a and b: call 1 sets state 2, Current a, Position 1.
					/// Call 2 sets state 3, Current b, Position 2. Call 3 sets state 0, Current
					/// "BP1", Position 3. Call 4 returns false.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									current = "BP1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1322_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1322_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				/// <summary>
				/// The constructor writes these fields and MoveNext reads them on each step, so
				/// together they fix the first two items of this sequence.
				/// </summary>
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BS1".
			/// </summary>
			private class seq1323_seq_ : IEnumerable
			{
		
				public seq1323_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					/// <summary>
					/// Declared as object because the first two items are IMFNode values and the
					/// third is a string, so callers must test the type of each item before using
					/// it as a node.
					/// </summary>
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
							{
								// State 1 yields the first stored node and sets state 2, which
								// selects the second node on the next call.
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
								// Reaching this case means two nodes have already been produced.
								// After this step Position is 3 and the enumerator is finished.
								case 3:
									state = 0;
									current = "BS1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1323_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1323_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "SF1".
			/// </summary>
			private class seq1324_seq_ : IEnumerable
			{
		
				/// <summary>
				/// The order of the parameters is the order of the output: the first argument
				/// becomes item 1 and the second becomes item 2.
				/// </summary>
				public seq1324_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
							{
								case 1:
									state = 2;
									// Reads the field through closure at call time rather than
									// from a copy taken when the enumerator was created.
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								// The constant "SF1" is produced last, after both nodes, and moves
								// the state to 0.
								case 3:
									state = 0;
									current = "SF1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1324_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1324_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "ST1".
			/// </summary>
			private class seq1325_seq_ : IEnumerable
			{
		
				public seq1325_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// A call that returns true always leaves a new value in current and raises pos
					/// by exactly one. A call that returns false changes neither.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
								// The third call produces "ST1". Any call after this one returns
								// false.
								case 3:
									state = 0;
									current = "ST1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1325_seq_ closure;
	
					/// <summary>
					/// Each enumerator has its own state field, so advancing one enumerator of this
					/// sequence does not move another.
					/// </summary>
					private int state = 1;
	
					public Enumerator(seq1325_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "LT1".
			/// </summary>
			private class seq1326_seq_ : IEnumerable
			{
		
				public seq1326_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Moves from state 1 to 2, from 2 to 3 and from 3 to 0, with one transition
					/// per call that returns true.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// The trailing string is "LT1". It is written to current and
									// the state becomes 0.
									current = "LT1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1326_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1326_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "RACE1".
			/// </summary>
			private class seq1327_seq_ : IEnumerable
			{
		
				/// <summary>
				/// Even if the same node is passed for both parameters, it is stored twice and
				/// produced twice, once as item 1 and once as item 2.
				/// </summary>
				public seq1327_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// After "RACE1", Current keeps that string even if further
									// MoveNext calls return false.
									current = "RACE1"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1327_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1327_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "HPLSTOT".
			/// </summary>
			private class seq1328_seq_ : IEnumerable
			{
		
				public seq1328_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Three calls return true and then every call returns false. Position follows
					/// the sequence 1, 2, 3 and then stays at 3.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// "HPLSTOT" is the third and last item of this sequence.
									current = "HPLSTOT"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1328_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1328_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "HPLSA".
			/// </summary>
			private class seq1329_seq_ : IEnumerable
			{
		
				public seq1329_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Case 2 yields the second node, and the case order matches the constructor's
					/// parameter order.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									current = "HPLSA"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1329_seq_ closure;
	
					/// <summary>
					/// A fresh value of 1 for each enumerator means a new GetEnumerator call always
					/// yields the first node again.
					/// </summary>
					private int state = 1;
	
					public Enumerator(seq1329_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "HPLSCU".
			/// </summary>
			private class seq1330_seq_ : IEnumerable
			{
		
				public seq1330_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// The constant "HPLSCU" comes after both nodes, so it is item
									// 3 and Position becomes 3.
									current = "HPLSCU"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1330_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1330_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "HPLSCF".
			/// </summary>
			private class seq1331_seq_ : IEnumerable
			{
		
				public seq1331_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Each case both chooses the item and moves to the next state before
					/// returning, so re-entering MoveNext continues where the last call stopped.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									current = "HPLSCF"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1331_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1331_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BPLSTOT".
			/// </summary>
			private class seq1332_seq_ : IEnumerable
			{
		
				public seq1332_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// For nodes x and y, a caller collecting the items gets the list x, y,
					/// "BPLSTOT".
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									current = "BPLSTOT"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1332_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1332_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BPLSA".
			/// </summary>
			private class seq1333_seq_ : IEnumerable
			{
		
				public seq1333_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// "BPLSA" closes the sequence. The state becomes 0 and
									// Position becomes 3.
									current = "BPLSA"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1333_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1333_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BPLSCU".
			/// </summary>
			private class seq1334_seq_ : IEnumerable
			{
		
				public seq1334_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// The first call returns the first node, the second call the second node, the
					/// third call "BPLSCU", and any later call returns false.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									current = "BPLSCU"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1334_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1334_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BPLSCF".
			/// </summary>
			private class seq1335_seq_ : IEnumerable
			{
		
				public seq1335_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// "BPLSCF" is produced only after both stored nodes, never
									// before them.
									current = "BPLSCF"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1335_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1335_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BSLSTOT".
			/// </summary>
			private class seq1336_seq_ : IEnumerable
			{
		
				public seq1336_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					/// <summary>
					/// Works the same way as the other enumerators here: states 1, 2 and 3 each
					/// produce one item, and state 0 ends the sequence.
					/// </summary>
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									current = "BSLSTOT"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1336_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1336_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BSLSA".
			/// </summary>
			private class seq1337_seq_ : IEnumerable
			{
		
				public seq1337_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// "BSLSA" is item 3. After this step the enumerator only
									// returns false.
									current = "BSLSA"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1337_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1337_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			/// <summary>
			/// Produces its two constructor nodes and then the constant "BSLSCU".
			/// </summary>
			private class seq1338_seq_ : IEnumerable
			{
		
				public seq1338_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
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
					#region IMFEnumerator Members
	
					public object Current
					{
						get { return current; }
					}
	
					public bool MoveNext()
					{
						while ( state != 0 )
						{
							switch ( state )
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
									// "BSLSCU" is item 3 and the final value of Current for this
									// enumerator.
									current = "BSLSCU"; 
									pos++;
									return true;
							}
						}
	
						return false;
					}

					public void Dispose()
					{
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1338_seq_ closure;
	
					private int state = 1;
	
					public Enumerator(seq1338_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
	
			private partial class seq1339_seq_ : IEnumerable
			{
		
				/// <summary>
				/// Stores the two nodes that the enumerator reads through closure, with no null
				/// check.
				/// </summary>
				public seq1339_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
	
				public IEnumerator GetEnumerator()
				{
					// Each call returns a separate Enumerator that starts at state 1 with Position
					// 0.
					return new Enumerator(this);
				}
	
				private partial class Enumerator : IMFEnumerator
				{
					#region IMFEnumerator Members
	
					/// <summary>
					/// Returns null until current is first assigned, and after that the most
					/// recently assigned item.
					/// </summary>
					public object Current
					{
						get { return current; }
					}

					public void Reset()
					{
						state = 0;
						pos = 0;
					}
	
					/// <summary>
					/// Counts the items produced by this enumerator, starting at 0.
					/// </summary>
					public int Position
					{
						get {return pos;}
					}
					#endregion
	
					#region Private members
	
					private object current;
					private int pos = 0;
					private seq1339_seq_ closure;
	
					/// <summary>
					/// Starts at 1, the state that selects the first node, and a new value is
					/// created for each enumerator.
					/// </summary>
					private int state = 1;
	
					/// <summary>
					/// Keeps the owning sequence so the enumerator can read its two node fields.
					/// </summary>
					public Enumerator(seq1339_seq_ closure)
					{
						this.closure = closure;
					}
					
					#endregion
				}
				/// <summary>
				/// These two fields are the values the enumerator reads through its closure
				/// reference.
				/// </summary>
				private IMFNode var1_create_attribute_qname;
				private IMFNode var2_create_attribute_qname;
			}
		}
	}
