#pragma warning disable 1591

namespace XmlToDataSet {

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1248_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Advances by one item per call: state 1 emits the sequence's first stored value,
				/// state 2 its second, and state 3 the literal string. Each of these moves state on
				/// and increments pos before returning true.
				/// </summary>
				public bool MoveNext()
				{
					// For states 1 to 3 every case returns, so the loop body runs at most once per
					// call. Once state is 0 the loop is skipped and the method falls through to
					// report the end.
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
								// Setting state to 0 before returning makes the string the final
								// item, so the next call goes straight to return false.
								current = "BSLSCF";
								++pos;
								return true;
						}
					}
					// Reached only after the third item has been emitted. current and pos are left
					// as they were, so Current still returns the string and Position does not
					// grow.
					return false;
				}


				/// <summary>
				/// There is nothing to release here, because the enumerator only holds references
				/// to its sequence and to the current item.
				/// </summary>
				public void Dispose ()
				{
				}
			}
		}
		/// <summary>
		/// Holds two IMFNode references and enumerates them, followed by a constant string, as a
		/// three-item sequence. The object itself keeps no iteration state, so it can be enumerated
		/// any number of times.
		/// </summary>
		private class seq1249_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both nodes as given, without a null check. A null node would simply be
			/// emitted as a null item, with MoveNext still returning true for it.
			/// </summary>
			public seq1249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Both fields are read by the nested Enumerator through its closure reference on each
			/// MoveNext call, rather than being copied into the enumerator when it is created.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			/// <summary>
			/// Returns a new Enumerator on every call, starting at state 1 and position 0, so
			/// separate loops over the same sequence do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1249_seq_ closure)
				{
					// The owning sequence is kept so that MoveNext can reach its two private node
					// fields, which a nested class is allowed to access.
					this.closure = closure;
				}

				seq1249_seq_ closure;
				/// <summary>
				/// Holds the last item emitted. It is null before the first MoveNext call, since
				/// fields of reference type start out null.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items emitted so far, starting from 0.
				/// </summary>
				int pos;
				/// <summary>
				/// Selects the next item to emit: 1 means the first node, 2 the second node, 3 the
				/// string, and 0 means the sequence is finished.
				/// </summary>
				int state = 1;


				public void Reset()
				{
					state = 0;
					pos = 0;
				}


				/// <summary>
				/// Counts from 1 once the first item has been read. After three successful MoveNext
				/// calls it is 3, and it stays 3 on the call that returns false.
				/// </summary>
				public int Position 
				{
					get { return pos; }
				}


				/// <summary>
				/// The return type is object because the items differ in type: IMFNode for the
				/// first two and string for the third.
				/// </summary>
				public object Current
				{
					get { return current; }
				}


				/// <summary>
				/// Traced for a fresh enumerator. Call one sets state to 2, current to the first
				/// node and pos to 1. Call two sets state to 3, current to the second node and pos
				/// to 2. Call three sets state to 0, current to the string and pos to 3. Call four
				/// returns false.
				/// </summary>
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
								// This constant is the only thing that sets this class apart from
								// its neighbours, and it is always the last item emitted.
								current = "SFLSTOT";
								++pos;
								return true;    
						}
					}
					// Repeated calls after the end keep returning false, because nothing moves
					// state away from 0 in this method.
					return false;
				}


				/// <summary>
				/// Dispose does nothing, because the enumerator owns no resources.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Has the same shape as the sequence above: the two constructor nodes are enumerated in
		/// order, and a fixed string ends the sequence.
		/// </summary>
		private class seq1250_seq_ : System.Collections.IEnumerable
		{
			public seq1250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator reads the nodes live from this instance, and no code here
				// reassigns them after construction.
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1250_seq_ closure)
				{
					this.closure = closure;
				}

				seq1250_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
				/// Returns true exactly three times for a fresh enumerator. The third step both
				/// emits the string and sets state to 0, so the fourth call returns false.
				/// </summary>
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
								// This is the string item for this class, emitted once as the
								// third and final element.
								current = "SFLSA";
								++pos;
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
		/// A three-item sequence made of the two given nodes followed by its own constant string.
		/// Callers receive every item typed as object.
		/// </summary>
		private class seq1251_seq_ : System.Collections.IEnumerable
		{
			public seq1251_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1251_seq_ closure)
				{
					this.closure = closure;
				}

				seq1251_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
					{
						switch (state)
						{
							// The first node is fetched from the owning sequence at this step, so
							// the value returned is whatever the constructor stored in that field.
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
								// This literal is emitted as the last element. Changing it changes
								// only the third item, never the two nodes.
								current = "SFLSCU";
								++pos;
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
		/// Another node, node, string sequence. Only the literal in the third state differs from
		/// the other classes here.
		/// </summary>
		private class seq1252_seq_ : System.Collections.IEnumerable
		{
			public seq1252_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1252_seq_ closure)
				{
					this.closure = closure;
				}

				seq1252_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
							// This is the third and last state. Reordering these cases would
							// change the order in which the items come out.
							case 3:        
								state = 0;
								current = "SFLSCF";
								++pos;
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
		/// Enumerates its two IMFNode arguments and then a fixed string. Each enumeration starts
		/// again from state 1 through a fresh enumerator.
		/// </summary>
		private class seq1253_seq_ : System.Collections.IEnumerable
		{
			public seq1253_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1253_seq_ closure)
				{
					this.closure = closure;
				}

				seq1253_seq_ closure;
				object current;
				int pos;
				int state = 1;


				public void Reset()
				{
					state = 0;
					pos = 0;
				}


				/// <summary>
				/// Equals the number of items returned so far. For example, it is 2 right after the
				/// second node has been emitted.
				/// </summary>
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
								current = "STLSTOT";
								++pos;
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
		/// A sequence of exactly three items. The node arguments are kept by reference and handed
		/// out unchanged.
		/// </summary>
		private class seq1254_seq_ : System.Collections.IEnumerable
		{
			public seq1254_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1254_seq_ closure)
				{
					this.closure = closure;
				}

				seq1254_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
								// After this step current keeps the string, so reading Current
								// after the final false still yields it.
								current = "STLSA";
								++pos;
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
		/// Follows the same two-nodes-then-string pattern. Its enumerator's position counter ends
		/// at 3 when the sequence is exhausted.
		/// </summary>
		private class seq1255_seq_ : System.Collections.IEnumerable
		{
			public seq1255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1255_seq_ closure)
				{
					this.closure = closure;
				}

				seq1255_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
				/// Each call performs a single transition. Nothing is computed ahead, so an item is
				/// produced only when MoveNext is asked for it.
				/// </summary>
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
								current = "STLSCU";
								++pos;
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
		/// Stores two nodes and yields them ahead of its constant string. Two enumerators over one
		/// instance advance independently, since state lives in each enumerator.
		/// </summary>
		private class seq1256_seq_ : System.Collections.IEnumerable
		{
			public seq1256_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1256_seq_ closure)
				{
					this.closure = closure;
				}

				seq1256_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
				/// Yields node, node, then the string literal, with pos going 1, 2, 3 along the
				/// way.
				/// </summary>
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
								current = "STLSCF";
								++pos;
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
		/// A three-element sequence whose order is fixed: the first constructor argument, then the
		/// second, then this class's string.
		/// </summary>
		private class seq1257_seq_ : System.Collections.IEnumerable
		{
			public seq1257_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1257_seq_ closure)
				{
					this.closure = closure;
				}

				seq1257_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
							// The final state sets state to 0 first, so the sequence ends after
							// this single string.
							case 3:        
								state = 0;
								current = "LTLSTOT";
								++pos;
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
		/// The same pattern again. The enumerator obtained from GetEnumerator starts in state 1, so
		/// the first MoveNext yields the first node.
		/// </summary>
		private class seq1258_seq_ : System.Collections.IEnumerable
		{
			public seq1258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1258_seq_ closure)
				{
					this.closure = closure;
				}

				seq1258_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
					{
						switch (state)
						{
							case 1:        
								state = 2;
								// Reads the first node field from the closure. If that field is
								// null, a null item is emitted and iteration continues.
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
								current = "LTLSA";
								++pos;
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
		/// Yields its two node arguments followed by a constant string. No item is produced before
		/// the first MoveNext call.
		/// </summary>
		private class seq1259_seq_ : System.Collections.IEnumerable
		{
			public seq1259_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1259_seq_ closure)
				{
					this.closure = closure;
				}

				seq1259_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
				/// The same three-step state machine: states 1 and 2 emit the nodes and state 3
				/// emits the string and finishes.
				/// </summary>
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
								current = "LTLSCU";
								++pos;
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
		/// A sequence of two nodes plus one string. The nodes are whatever the caller passed,
		/// including null.
		/// </summary>
		private class seq1260_seq_ : System.Collections.IEnumerable
		{
			public seq1260_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1260_seq_ closure)
				{
					this.closure = closure;
				}

				seq1260_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
							// Moving to state 0 here ends the sequence, so a fourth call finds the
							// loop condition false.
							case 3:        
								state = 0;
								current = "LTLSCF";
								++pos;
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
		/// Holds two node references for its enumerator and finishes with its own literal string as
		/// the third item.
		/// </summary>
		private class seq1261_seq_ : System.Collections.IEnumerable
		{
			public seq1261_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1261_seq_ closure)
				{
					this.closure = closure;
				}

				seq1261_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
								// Emits this class's string as the last element and marks the
								// enumerator finished in the same step.
								current = "RACELSTOT";
								++pos;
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
		/// Another fixed-order triple. The position counter of its enumerator tracks how many of
		/// the three have been returned.
		/// </summary>
		private class seq1262_seq_ : System.Collections.IEnumerable
		{
			public seq1262_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1262_seq_ closure)
				{
					this.closure = closure;
				}

				seq1262_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
				/// One item per call. The fourth and any later calls return false without changing
				/// Current or Position.
				/// </summary>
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
								current = "RACELSA";
								++pos;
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
		/// Yields the first node, the second node and then a literal string, each enumeration
		/// getting its own enumerator state.
		/// </summary>
		private class seq1263_seq_ : System.Collections.IEnumerable
		{
			public seq1263_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1263_seq_ closure)
				{
					this.closure = closure;
				}

				seq1263_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
								// Only this constant distinguishes the class, and it is emitted
								// third.
								current = "RACELSCU";
								++pos;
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
		/// The last of these sequences, with the same layout: two stored IMFNode values and then a
		/// closing string.
		/// </summary>
		private class seq1264_seq_ : System.Collections.IEnumerable
		{
			public seq1264_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;


			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq1264_seq_ closure)
				{
					this.closure = closure;
				}

				seq1264_seq_ closure;
				object current;
				int pos;
				int state = 1;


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
				/// States advance 1, 2, 3 and then 0, emitting one item at each of the first three
				/// steps and ending after the string.
				/// </summary>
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
								// Switching to state 0 before this string is returned means the
								// next call reports the end.
								state = 0;
								current = "RACELSCF";
								++pos;
								return true;    
						}
					}
					// Reached once all three items are out. Current still refers to the string at
					// this point.
					return false;
				}


				/// <summary>
				/// Has nothing to clean up, because the enumerator holds only references and
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
	}
}

#pragma warning restore 1591
