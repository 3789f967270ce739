using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		// Mapping diagram: create node method map generator function for seq 1917.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private partial class seq1917_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Stores the two attribute nodes to be yielded later. Neither is checked for null, so
			/// a null argument becomes a null item and MoveNext still returns true for that step.
			/// </summary>
			public seq1917_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			/// <summary>
			/// Each call creates a new enumerator in state 1, so the sequence can be walked any
			/// number of times and each pass yields the same three items. Nothing is produced until
			/// MoveNext is called.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1917_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				/// <summary>
				/// Starting in state 1 makes the first MoveNext yield the first attribute node.
				/// </summary>
				public Enumerator(seq1917_seq_ closure)
				{
					this.state = 1;
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of the item in Current, matching XPath position(). It is 0
				/// before the first MoveNext.
				/// </summary>
				public int Position
				{
					get 
					{
						return pos;
					}
				}

				/// <summary>
				/// Null until the first MoveNext, then the last item yielded. It is not cleared
				/// when the sequence ends.
				/// </summary>
				public object Current
				{
					get 
					{
						return current;
					}
				}

				/// <summary>
				/// Yields exactly three items per pass: the first attribute node, the second
				/// attribute node, then the label. Each of the first three calls returns true, and
				/// every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// exists so that state 0 skips the switch and reaches the final return false.
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							// The state is advanced before returning, so the next call resumes at
							// the following item instead of yielding this one again.
							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								// pos counts the items yielded so far, starting at 1, so Position
								// reads 1, 2 and 3 after the three steps.
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Setting state to 0 makes this the last item. The label always
								// comes after both attribute nodes.
								state = 0;	
								current="UnionExciseDuty"; 
								pos++;
								return true;
							}
							#endregion

							// Apart from 0, which the loop condition excludes, the cases above
							// only ever assign states 2 and 3, so the shown transitions never
							// reach this branch.
							default:
								return false;
						}
					}

 					// Reached once state is 0, after the label has been yielded. Repeated calls
 					// keep returning false and leave Current holding the label.
 					return false;
				}

				/// <summary>
				/// There is nothing to release, because the enumerator holds only references and
				/// integer state.
				/// </summary>
				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1918.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1918_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor, so every enumerator from GetEnumerator yields this
			/// same pair.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1918_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1918_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1918_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the two attribute nodes and then "ServiceTax". It returns true three
				/// times and false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// After this step Position is 3 and state is 0, so further
								// MoveNext calls return false without changing Current.
								state = 0;	
								current="ServiceTax"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1919.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1919_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. Every pass over this sequence yields these two
			/// nodes, in this order.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1919_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1919_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1919_seq_ closure)
				{
					this.state = 1;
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
				/// Three steps: the first node, the second node, then "VATorSaleTax". The label is
				/// always the third item, at position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Terminal step. State 0 ends the loop, so later calls return
								// false.
								state = 0;	
								current="VATorSaleTax"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1920.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1920_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. A null argument is stored as is and later yielded
			/// as a null item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1920_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1920_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1920_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the two attribute nodes followed by "OthDutyTaxCess". Position goes 1, 2,
				/// 3 across the three true results.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Setting state to 0 here ends the sequence after three items.
								state = 0;	
								current="OthDutyTaxCess"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1921.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1921_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor and shared by every enumerator this sequence
			/// creates.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1921_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1921_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1921_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the first node, the second node and "TotExciseCustomsVAT", then returns
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Last step. Current keeps this label after the sequence ends.
								state = 0;	
								current="TotExciseCustomsVAT"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1922.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1922_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. Both nodes come before the label in every pass.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1922_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1922_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1922_seq_ closure)
				{
					this.state = 1;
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
				/// Three true results, with the nodes at positions 1 and 2 and "RentInc" at
				/// position 3, and false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State 0 stops the loop, so this label is the final item.
								state = 0;	
								current="RentInc"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1923.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1923_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. Each new enumerator yields this same pair again.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1923_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1923_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1923_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the two nodes and then "Comissions", with the label spelled exactly as
				/// written here.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Terminal step. Any further MoveNext call returns false.
								state = 0;	
								current="Comissions"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1924.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1924_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor and read again on every pass.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1924_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1924_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1924_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the first node, the second node, then "Dividends". Position reaches 3 on
				/// the label.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Setting state to 0 makes "Dividends" the last item of the pass.
								state = 0;	
								current="Dividends"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1925.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1925_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. They are yielded in the order they were passed in.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1925_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1925_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1925_seq_ closure)
				{
					this.state = 1;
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
				/// Three steps ending with "InterestInc", and false on every call after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Terminal step. Current remains "InterestInc" once the sequence
								// is exhausted.
								state = 0;	
								current="InterestInc"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1926.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1926_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor and shared by all enumerators of this sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1926_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1926_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1926_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the two attribute nodes, then "ProfitOnSaleFixedAsset" at position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State 0 ends the sequence after this item.
								state = 0;	
								current="ProfitOnSaleFixedAsset"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1927.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1927_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. A null argument is yielded as a null item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1927_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1927_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1927_seq_ closure)
				{
					this.state = 1;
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
				/// Yields both nodes, then "ProfitOnInvChrSTT", then returns false on later calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Last step of the pass, with Position at 3.
								state = 0;	
								current="ProfitOnInvChrSTT"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1928.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1928_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor, so every pass yields the same pair.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1928_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1928_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1928_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the first node, the second node, then "ProfitOnOthInv".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Terminal step. Later calls return false and leave Current on
								// this label.
								state = 0;	
								current="ProfitOnOthInv"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1929.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1929_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor and read on each pass.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1929_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1929_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1929_seq_ closure)
				{
					this.state = 1;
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
				/// Three items, ending with "ProfitOnCurrFluct" at position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Setting state to 0 makes this the final item.
								state = 0;	
								current="ProfitOnCurrFluct"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1930.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1930_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. Their order here fixes the order in which they are
			/// yielded.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1930_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1930_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1930_seq_ closure)
				{
					this.state = 1;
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
				/// Yields both nodes, then "ProfitOnAgriIncome", and false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Terminal step of the sequence.
								state = 0;	
								current="ProfitOnAgriIncome"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1931.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1931_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor and shared by every enumerator.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1931_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1931_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1931_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the first node, the second node and "MiscOthIncome" at positions 1 to 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State 0 ends the pass after this label.
								state = 0;	
								current="MiscOthIncome"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1932.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1932_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. Each pass yields this same pair.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1932_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1932_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1932_seq_ closure)
				{
					this.state = 1;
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
				/// Three true results ending with "TotOthIncome", and false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Last item. Current keeps it after the sequence ends.
								state = 0;	
								current="TotOthIncome"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1933.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1933_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. A null argument is yielded as is.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1933_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1933_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1933_seq_ closure)
				{
					this.state = 1;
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
				/// Yields both attribute nodes and then "ClosingStock".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Terminal step, with Position at 3 and every later call returning
								// false.
								state = 0;	
								current="ClosingStock"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1934.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private class seq1934_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor and read on every pass.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1934_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1934_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				public Enumerator(seq1934_seq_ closure)
				{
					this.state = 1;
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
				/// Yields the first node, the second node, then "TotCreditsToPL" at position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							#region Statement List (user-defined code)

							case 1:
							{
								state = 2;	
								current=closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;	
								current=closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Setting state to 0 makes this label the final item.
								state = 0;	
								current="TotCreditsToPL"; 
								pos++;
								return true;
							}
							#endregion

							default:
								return false;
						}
					}

 					return false;
				}

				public void Dispose()
				{
				}

				#region Methods (user-defined code)
				#endregion
			}
		}
		// Mapping diagram: create node method map generator function for seq 1935.
		/// <summary>
		/// Generates a sequence of node-values that are used for output.
		/// 
		///				Note: This method must return an IEnumerable that lazily-evaluates the node values to be written,
		///              otherwise values to be generated will already be held in memory before writing the actual file.
		/// </summary>
		private partial class seq1935_seq_: IEnumerable
		{

			#region Initializations

			/// <summary>
			/// Assigned only in the constructor. The enumerator reads them through its closure
			/// reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes without checking them for null.
			/// </summary>
			public seq1935_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#endregion

			/// <summary>
			/// Each call returns a fresh enumerator, so the sequence can be enumerated again from
			/// the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{

				#region Explicit state variables

				// the current state variable. retrieves a new value of task_group_var once exhausted.
				private object current;
				
				// the position within the sample group. required for XPath position() function.
				private int pos;
				
				// nested generator closure
				private seq1935_seq_ closure;

				// termination state code.
				private int state;

				#endregion

				/// <summary>
				/// Starting in state 1 makes the first MoveNext begin at the first attribute node.
				/// </summary>
				public Enumerator(seq1935_seq_ closure)
				{
					this.state = 1;
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			}
		}
	}
}
