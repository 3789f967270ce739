/*
 * Builds lazy sequences over XML data held as IMFNode trees. Filter sequences walk the ITR2
 * children of the first input node and pass on only those whose ScheduleCYLA child has certain
 * descendants. Seq sequences yield three items for one selected node. Each IEnumerable keeps its
 * constructor arguments as a closure and gives every GetEnumerator call a fresh state-machine
 * Enumerator, so no work happens until MoveNext is called. Filters can nest: seq906_filter and
 * seq909_filter draw from seq907_filter and seq910_filter and add a deeper test, while
 * seq904_filter and seq912_filter stand alone.
 */
using System;
using Altova;
using System.Collections;
using System.Web;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region Inner Types
		#endregion Inner Types
		
		private partial class seq903_seq_ : System.Collections.IEnumerable	{
			
			/// <summary>
			/// Stores the attribute node, the attribute name and the context node. Nothing is read
			/// from the document here; the path under var3_current is looked up only when the third
			/// MoveNext reaches state 3.
			/// </summary>
			public seq903_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator over the same closure, so two loops over one
			/// instance run independently and each builds its own second and third items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State 1 and state 2 yield the two attributes, state 3 yields the converted number,
			/// and state 0 means finished; the closure fields are only read, never changed.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq903_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns pos, the count of items handed out so far, so it is 1 while the first
				/// item is Current.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}

				#region Enumerator implementation
				/// <summary>
				/// Each call moves one state forward and returns true with Current set, so a full
				/// walk returns true three times and then false. For example, the first call yields
				/// var1_create_attribute_qname, the second the new attribute and the third the
				/// converted text. The fourth finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while state is non-zero, and every case here returns, so
					// each call passes through the switch once.
					while (state != 0) 
					{
						switch (state) 
						{
						// The attribute node given to the constructor is yielded as it is, as the
						// first item.
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;							
							this.pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// The new attribute takes its name from var2_create_qname and always
							// carries the boxed string "n". It is created again on every pass
							// through this state.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));							
							this.pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Walks var3_current down ScheduleCYLA, Salary, IncCYLA and
							// IncOfCurYrAfterSetOff, taking the first match at each level. It then
							// turns the node text into a decimal, an integer and a ulong, and back
							// through decimal and double into a string. Because the value passes
							// through ulong, any text this produces is that of a non-negative
							// whole number. Example: text "2500" becomes decimal 2500, then ulong
							// 2500, then double 2500 before formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		closure.var3_current
																		)))))))))))))));							
							this.pos++;
							return true;
						}
						} // switch
					} // while

					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			  
				#region Private data members
				/// <summary>
				/// Holds the item that Current returns; it keeps the last yielded value after
				/// MoveNext has returned false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded; the first successful MoveNext raises it to 1.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters the first case; 0 ends the walk.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The owning sequence, read only for its constructor arguments.
				/// </summary>
				private seq903_seq_ closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Lazily yields those ITR2 children of the first node of the input sequence that have an
		/// HP element under their first ScheduleCYLA child.
		/// </summary>
		private class seq904_filter : System.Collections.IEnumerable	{
			
			/// <summary>
			/// Only the first item of this sequence is used, through First; later items are never
			/// read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq904_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Gives every caller its own scan state, so parallel loops over one filter do not
			/// share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Keeps the child enumerator in a field between calls, so the scan resumes where it
			/// stopped instead of restarting.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq904_filter closure)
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

				#region Enumerator implementation
				/// <summary>
				/// State 1 opens the child enumerator and loops on into state 2. State 2 pulls
				/// children until one passes the test or the source runs out, and state 3 disposes
				/// the source and ends. Because break leaves only the switch, a child that fails
				/// the test makes the while loop run state 2 again within the same call. A single
				/// MoveNext can therefore skip many children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						// Runs once per enumerator; the break sends control back through the while
						// loop into state 2 in the same call.
						case 1:
						{
							state = 2;
							// First picks the leading item of the input, and FilterElements lists
							// its ITR2 children. The enumerator is stored so that later calls
							// continue from it.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							// Staying in state 2 means the next call continues the scan with the
							// following child.
							state = 2;
							// When the children run out, state 3 is taken on the next loop pass,
							// which releases the enumerator and returns false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Passes only when the first ScheduleCYLA child of this ITR2 element
							// has at least one HP child. A child without one is skipped, not
							// yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						}
						// Reached once, after the last child; it sets state to 0, so every later
						// call returns false without touching the source.
						case 3:
						{
							state = 0;
							// Releasing and clearing the field here means the enumerator holds no
							// source after a complete walk.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						} // switch
					} // while
					return false;
				}
				#endregion					

				#region IDisposable members

				/// <summary>
				/// Lets a caller that stops early release the child enumerator that MoveNext
				/// opened.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				// while
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq904_filter closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Like seq903_seq_, it yields the given attribute, a new "n" attribute and a number. Here
		/// the number is read from the IncOfCurYrUnderThatHead path under HP.
		/// </summary>
		private class seq905_seq_ : System.Collections.IEnumerable	{
			
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute that is built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleCYLA subtree supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq905_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq905_seq_ closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;							
							this.pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));							
							this.pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Uses the same conversion chain as the other seq enumerators, applied
							// to ScheduleCYLA, HP, IncCYLA and IncOfCurYrUnderThatHead under
							// var3_current. The lookup runs only when this third state is reached.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		closure.var3_current
																		)))))))))))))));							
							this.pos++;
							return true;
						}
						} // switch
					} // while

					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq905_seq_ closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Passes on items from seq907_filter, which already have ScheduleCYLA with HP. It keeps
		/// only those where the path ScheduleCYLA, HP, IncCYLA also leads to a BusLossSetoff
		/// element.
		/// </summary>
		private class seq906_filter : System.Collections.IEnumerable	{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq906_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq906_filter closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							// The inner filter gets the same input sequence, so both layers work
							// on the ITR2 children of its first node.
							var2_filter = new MappingMapToExcel_file_2.seq907_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Takes the first match at each of ScheduleCYLA, HP and IncCYLA and
							// checks that BusLossSetoff exists under the last. An item that fails
							// is dropped, and the loop asks the inner filter for its next item.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						} // switch
					} // while
					return false;
				}
				#endregion					

				#region IDisposable members

				/// <summary>
				/// Releases the inner filter's enumerator when a caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				// while
				private System.Collections.IEnumerator var2_filter;
				private seq906_filter closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Applies the same test as seq904_filter, keeping ITR2 children of the first input node
		/// whose first ScheduleCYLA child holds an HP element. Here it feeds seq906_filter.
		/// </summary>
		private class seq907_filter : System.Collections.IEnumerable	{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq907_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq907_filter closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						} // switch
					} // while
					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				// while
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq907_filter closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Yields the given attribute, a new "n" attribute and the number at ScheduleCYLA, HP,
		/// IncCYLA, BusLossSetoff under var3_current. This is the same path whose existence
		/// seq906_filter tests.
		/// </summary>
		private class seq908_seq_ : System.Collections.IEnumerable	{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq908_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq908_seq_ closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;							
							this.pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// Second item: a fresh attribute named by var2_create_qname whose
							// value is always "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));							
							this.pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Example: if BusLossSetoff holds "750", the chain gives decimal 750,
							// ulong 750 and double 750 before the value is turned back into text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		closure.var3_current
																		)))))))))))))));							
							this.pos++;
							return true;
						}
						} // switch
					} // while

					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq908_seq_ closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Like seq906_filter, but the extra test looks for OthSrcLossNoRaceHorseSetoff under
		/// ScheduleCYLA, HP and IncCYLA; its source is seq910_filter.
		/// </summary>
		private class seq909_filter : System.Collections.IEnumerable	{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq909_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq909_filter closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							// The input goes unchanged to seq910_filter, which makes the ITR2 and
							// HP selection.
							var2_filter = new MappingMapToExcel_file_2.seq910_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						}
						case 2:
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// An item is yielded only when the first-match path ends in at least
							// one OthSrcLossNoRaceHorseSetoff element. Otherwise the while loop
							// asks the inner enumerator again.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						} // switch
					} // while
					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				// while
				private System.Collections.IEnumerator var2_filter;
				private seq909_filter closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Applies the same ITR2 and HP test as seq904_filter; here it is the source for
		/// seq909_filter.
		/// </summary>
		private class seq910_filter : System.Collections.IEnumerable	{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq910_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq910_filter closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						} // switch
					} // while
					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				// while
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq910_filter closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Yields the given attribute, a new "n" attribute and the number at the
		/// OthSrcLossNoRaceHorseSetoff path that seq909_filter tests for.
		/// </summary>
		private class seq911_seq_ : System.Collections.IEnumerable	{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq911_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq911_seq_ closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;							
							this.pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));							
							this.pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Uses the same decimal, ulong and double chain. Values above 2^53,
							// about 9 quadrillion, can lose low digits in the double step before
							// formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), 
																		closure.var3_current
																		)))))))))))))));							
							this.pos++;
							return true;
						}
						} // switch
					} // while

					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq911_seq_ closure;
				#endregion
			}
		}
		
		/// <summary>
		/// Another standalone copy of the ITR2 and HP test, with its own closure and enumerator
		/// state.
		/// </summary>
		private class seq912_filter : System.Collections.IEnumerable	{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq912_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq912_filter closure)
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

				#region Enumerator implementation
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state) 
						{
						case 1:
						{
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						}
						case 2:
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						} // switch
					} // while
					return false;
				}
				#endregion					

				#region IDisposable members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			  
				#region Private data members
				private object current;
				private int pos = 0;
				private int state = 1;
				// while
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq912_filter closure;
				#endregion
			}
		}
		
		private partial class seq913_seq_ : System.Collections.IEnumerable	{
			
			/// <summary>
			/// Attribute node that the enumerator hands out unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Keeps the three arguments for the Enumerator, which reads them through its closure
			/// field.
			/// </summary>
			public seq913_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Binds the enumerator to the sequence whose arguments it reads.
				/// </summary>
				public Enumerator(seq913_seq_ closure)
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

				#region Private data members
				/// <summary>
				/// The same per-enumerator fields as in the other seq enumerators: the current
				/// item, the count of items yielded, the state starting at 1, and the closure.
				/// </summary>
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq913_seq_ closure;
				#endregion
			}
		}
		#region Private data members
		#endregion		
	}
}
