/*
 * Builds nested XML output content lazily: each private class is an enumerable sequence whose
 * nested Enumerator yields one item per MoveNext call, and nothing is evaluated until enumeration
 * reaches it. The four-step sequences (seq3604_seq_, seq3609_seq_, seq3613_seq_) each yield a
 * marker attribute, a node prepared by the caller, an element with fixed content and an element
 * with content derived from the source. The map classes walk a fixed chain of child elements from
 * a source node and yield one element per final match, whose content comes from a three-item
 * sequence that ends with that match's text converted to a number string. seq3608_filter picks
 * ITR4 elements that contain a Schedule10BA child. Every enumerator reads its inputs only from the
 * fields its parent sequence set in the constructor, and callers must call MoveNext before reading
 * Current.
 */
namespace XmlToDataSet 
{
	using System;
	using System.Collections;
	using Microsoft.Win32;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_4 :
		Altova.TraceProvider
	{	//class seq3604_seq_.
		
		/// <summary>
		/// A four-item sequence. MoveNext yields, in this order: an attribute named
		/// var1_create_qname with the value "10B"; the node var2_create_element_qname; an element
		/// var3 that wraps one element var4 built from seq3605_seq_; and a second element var3
		/// whose children come from seq3606_map. Each enumerator calls the create functions again
		/// as it reaches each step, so walking the sequence twice creates the nodes twice.
		/// </summary>
		private class seq3604_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3604_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				// The eight arguments are only stored and none is checked here. Each one is read
				// only when MoveNext reaches the step that uses it.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a separate enumerator that starts at state 1, so the sequence
				// can be walked more than once. The enumerators share only this object's fields,
				// which are set once in the constructor.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3604_seq_ closure)
				{
					// All inputs are read through this back-reference to the parent sequence,
					// never copied into the enumerator.
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// pos is incremented just before each true return. It is therefore 1 after the
				/// first item and 4 after the last one.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// state names the next step to run: 1 to 4 are pending items and 0 means
					// finished. Each case sets the following state before it builds its item, so
					// the next call resumes at the right step. Once case 4 sets 0, the loop is
					// skipped and the method returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The attribute's content is the fixed string "10B", passed
								// through Box before it goes to CreateAttribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("10B"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The caller's node is yielded as the same object reference that
								// the constructor received.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// The inner element var4 takes its content from seq3605_seq_ built
								// on var5 and var6. That element is boxed so that the outer
								// element var3 gets it as its single piece of content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3605_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							}
							case 4:
							{
								state = 0;
								// seq3606_map receives var4 as the name of each element it
								// creates, and var6 and var8 as their attribute nodes. So var6
								// appears both here and in the case 3 element, var5 only in case
								// 3, and var8 only here. var7_current is the source node that the
								// map searches.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3606_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Reached when state is already 0 on entry, which happens after the fourth
					// item has been returned.
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3604_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext call yields the attribute.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2, var5, var6 and var8 are nodes built by the caller, var7 is the source node,
			/// and var1, var3 and var4 are names for nodes created during enumeration.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_current;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

		}

		
		//class seq3605_seq_.
		
		private class seq3605_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3605_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				// A three-item sequence: the two attribute nodes in constructor order, then the
				// string "DedFromUndertaking". Both nodes are stored as the references given.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a fresh enumerator at state 1 on every call.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3605_seq_ closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// After the third and last item, pos is 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// Three steps, each setting the next state before it returns. The case 3 step
					// sets 0, so the next call leaves the loop at once and returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Unlike the first two items, this item is a plain string, not a
								// node.
								current = "DedFromUndertaking";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Has nothing to dispose, because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3605_seq_ closure;
				/// <summary>
				/// The initial value 1 makes the first call yield the first attribute node.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Both fields are set only by the constructor and are read by the case 1 and case 2
			/// steps.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		}

		
		//class seq3606_map.
		
		private class seq3606_map : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3606_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
			{
				// The parameter names differ from the caller's: seq3604_seq_ passes its var7,
				// var4, var6 and var8 into these four slots. var3_create_qname is the name given
				// to every element this map yields.
				this.var1_current = var1_current;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator evaluates the search path again on its own first MoveNext.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3606_map closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// pos counts only the elements returned. Case 3 does not increment it, so after
				/// the walk it equals the number of DedFromUndertaking elements found.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// State 1 means the path has not been evaluated yet, 2 means matches are being
					// walked, 3 runs the cleanup and 0 means finished.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// From var1_current this takes the first Schedule10B child, then
								// that element's first DeductEOU child, then the first
								// DedUs10Detail, then the first Undertaking, and finally
								// enumerates every DedFromUndertaking child of that Undertaking.
								// Only the first element is followed at each intermediate level.
								// For example, if DedUs10Detail has two Undertaking children with
								// three and two DedFromUndertaking children, only the first three
								// are yielded.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Undertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEOU", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10B", "http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))).GetEnumerator();
								// Falling straight into case 2 lets the first call already return
								// the first element instead of an empty step.
								goto case 2;
							}
							case 2:
							{
								// Keeping state at 2 makes each later call resume the same inner
								// enumerator.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									// When the matches are used up, the cleanup runs in the same
									// call rather than on a further call.
									state = 3;
									goto case 3;
								}
								// Each match becomes one element named var3_create_qname. Its
								// content is a seq3607_seq_ holding the two attribute nodes and
								// the match itself, whose text becomes the number string. The cast
								// assumes the inner enumerator yields nodes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3607_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								pos++;
								return true;							
							}
							case 3:
							{
								// The inner enumerator is released as soon as it is exhausted.
								// current is not changed here, so it still holds the last element
								// yielded.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// Setting the field to null means a later Dispose call passes null
								// instead of the enumerator already released.
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator when the caller stops before the end. After a
					// full walk, case 3 has already done this and left the field null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3606_map closure;
				/// <summary>
				/// The enumerator over the DedFromUndertaking matches. It is null before the first
				/// MoveNext and after the cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Mapforce.IMFNode var1_current;
			/// <summary>
			/// Set once by the constructor. Only var1_current is searched, and the other three are
			/// handed on to each new element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;

		}

		
		//class seq3607_seq_.
		
		private class seq3607_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3607_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// The content of one per-match element: the two attribute nodes, then the match's
				// value as a string.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator each time, so the conversion runs again on every walk.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3607_seq_ closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reaches 3 once the converted value has been returned.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// The same three-step pattern as seq3605_seq_. Only the last item differs:
					// here it is computed from var3_current.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the node's text, parses it as a decimal, converts that to
								// an integer, sends it through unsigned long back to decimal, then
								// to double, and formats the double as a string. The value left is
								// always a whole number; text 4500, for example, stays 4500 at
								// every step. Because this runs only when the third item is
								// requested, any exception from parsing is raised during
								// enumeration, not when the sequence is created.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3607_seq_ closure;
				/// <summary>
				/// Starts at 1, so the attribute nodes come before the converted value.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3_current is the matched source element whose text is converted. The two
			/// attribute nodes are passed through unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

		}

		
		//class seq3608_filter.
		
		private class seq3608_filter : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3608_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Stores the source sequence. Only its first item is ever used, as the parent
				// whose ITR4 children are tested.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator opens its own pass over the ITR4 children.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3608_filter closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// pos counts only the ITR4 elements that passed the test, not every element
				/// examined.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// State 1 opens the child enumerator, 2 searches for the next match, 3 cleans
					// up and 0 is finished.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Evaluated once on the first call. First takes the first item of
								// the source sequence, so any later items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2:
							{
								// Skips ITR4 elements that have no Schedule10BA child. break
								// leaves the loop only on a match, while an exhausted enumerator
								// jumps to case 3. For example, with three ITR4 children where
								// only the second has one, the first call skips the first and
								// returns the second, and the next call skips the third and
								// returns false.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Exists is true if the current ITR4 element has at least one
									// Schedule10BA child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10BA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										state = 2;
										break;
									}
								}
								// The matching element is yielded unchanged. state is still 2, so
								// the next call goes on with the element after it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;							
							}
							case 3:
							{
								// Releases the child enumerator as soon as the search ends, then
								// reports the end without changing current.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Needed when the caller stops early. After a full pass, case 3 has already
					// released the enumerator and set the field to null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3608_filter closure;
				/// <summary>
				/// Null until the first MoveNext and again after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
  			
			//Declarations.
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		
		//class seq3609_seq_.
		
		private class seq3609_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3609_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_current, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				// The same four-step shape as seq3604_seq_, with three differences: the attribute
				// holds "10BA", the fixed element is built from seq3610_seq_, and the derived
				// element comes from seq3611_map.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator at state 1, so the nodes are created again on each
				// walk.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3609_seq_ closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// pos reaches 4 after the final item.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// Steps 1 to 4 run one per call, and step 4 sets 0 to finish.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The only value that differs from the matching step in
								// seq3604_seq_ is the string "10BA".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("10BA"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The caller's node is yielded as the same reference.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// var5 and var6 feed the fixed content through seq3610_seq_, and
								// the result is boxed as the single content of element var3.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3610_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos++;
								return true;
							}
							case 4:
							{
								state = 0;
								// As in seq3604_seq_, var4, var6 and var8 go to the map, so var6
								// is shared by both elements while var5 and var8 are each used
								// once.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3611_map(closure.var7_current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3609_seq_ closure;
				/// <summary>
				/// The initial 1 makes the attribute the first item.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Same layout as the fields of seq3604_seq_. var7_current is the node that seq3611_map
			/// searches.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_current;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

		}

		
		//class seq3610_seq_.
		
		private class seq3610_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3610_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				// The same three items as seq3605_seq_: two attribute nodes, then the string
				// "DedFromUndertaking".
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives an independent enumerator.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3610_seq_ closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Ends at 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// Each case sets the next state before returning, and case 3 sets 0.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Yielded as a string, not as a node.
								current = "DedFromUndertaking";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3610_seq_ closure;
				/// <summary>
				/// Starts at the first attribute node.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Read only by the first two steps.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		}

		
		//class seq3611_map.
		
		private class seq3611_map : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3611_map(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname)
			{
				// Stores the source node and, under this class's own names, the element name and
				// the two attribute nodes that seq3609_seq_ passes as its var4, var6 and var8.
				this.var1_current = var1_current;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The path is evaluated again by each new enumerator.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3611_map closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the elements yielded; cleanup does not change it.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// Same states as seq3606_map: 1 evaluates the path, 2 walks the matches, 3
					// cleans up, 0 is done.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The same walk as in seq3606_map, except that it starts at the
								// first Schedule10BA child and goes through DeductHandWoodArt
								// where that map uses Schedule10B and DeductEOU. The
								// DedUs10Detail, Undertaking and DedFromUndertaking steps are
								// identical, and again only the first element is followed at each
								// intermediate level.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Undertaking", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductHandWoodArt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10BA", "http://incometaxindiaefiling.gov.in/master"), closure.var1_current))))))))).GetEnumerator();
								// Continues at once, so the first call can already return an
								// element.
								goto case 2;
							}
							case 2:
							{
								// Stays 2 while matches remain.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									// The cleanup runs in this same call when no match is left.
									state = 3;
									goto case 3;
								}
								// One element named var3_create_qname per DedFromUndertaking
								// match, with its content from seq3612_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3612_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
								pos++;
								return true;							
							}
							case 3:
							{
								// Releases and clears the inner enumerator once it is exhausted.
								// current keeps the last element.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Covers the case where enumeration stops before case 3 has run.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3611_map closure;
				/// <summary>
				/// Holds the matches between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Mapforce.IMFNode var1_current;
			/// <summary>
			/// Set once. Only var1_current is searched.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;

		}

		
		//class seq3612_seq_.
		
		private class seq3612_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3612_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// The content of one per-match element: the two attribute nodes, then the matched
				// node's value as a string.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3612_seq_ closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Is 3 after the converted value.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// The same three-step pattern as seq3607_seq_.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The same conversion chain as in seq3607_seq_: text, decimal,
								// integer, unsigned long, decimal, double, string. The result is a
								// whole number, and any exception surfaces only when this item is
								// requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current)))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3612_seq_ closure;
				/// <summary>
				/// Starts at the first attribute node.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3_current is the matched element whose text is converted.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

		}

		
		//class seq3613_seq_.
		
		private class seq3613_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3613_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname)
			{
				// Stores thirteen inputs without checking them. Only var12_filter_elements_qname
				// is a sequence; the rest are names or single nodes.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_filter_elements_qname = var12_filter_elements_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator starts again at the attribute step.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3613_seq_ closure)
				{
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reaches 4 after the final element.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Gets the current element in the enumerated collection.
				public object Current
				{
					get
					{
						return current;
					}
				}

				//Advances the state machine and sets Current appropriately.
				public bool MoveNext()
				{
					// The same four-step order as the other outer sequences, each step setting the
					// next state before it returns.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The attribute's content is the fixed string "80IA".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80IA"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Yielded as the same reference the constructor received.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// seq3614_seq_ receives var4 as a name and the seven attribute
								// nodes var5 through var11, and its sequence becomes the direct
								// content of element var3.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3614_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 0;
								// seq3621_join gets the source sequence var12, the name var4, and
								// the nodes var6, var13 and var7 through var11. So var5 is used
								// only by the case 3 element and var13 only by this one.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3621_join(closure.var12_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3613_seq_ closure;
				/// <summary>
				/// Starts with the "80IA" attribute.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var1, var3 and var4 are names for nodes created during enumeration, and var2 is the
			/// caller's node yielded as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private System.Collections.IEnumerable var12_filter_elements_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;

		}

		
		//class seq3614_seq_.
		
		private partial class seq3614_seq_ : System.Collections.IEnumerable
		{
			//Constructor.
			public seq3614_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				// Stores a name and seven attribute nodes for the enumerator to read.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			//Returns an IEnumerator instance that enumerates the elements.
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator that starts at state 1.
				return new Enumerator(this);
			}
			
			//Class Enumerator encapsulates the iteration state machine.
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				//Constructor.
				public Enumerator(seq3614_seq_ closure)
				{
					// Inputs are read through the parent sequence.
					this.closure = closure;
				}
				//Resets the state machine.
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports the value held in pos.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				//Fields.
				private object current;
				private int pos;
				private seq3614_seq_ closure;
				/// <summary>
				/// Starts at 1, the same initial value as every other enumerator here.
				/// </summary>
				private int state = 1;
			}
  			
			//Declarations.
			
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Set once by the constructor. var1_create_qname is a name, and the other seven are
			/// the attribute nodes that seq3613_seq_ passes as its var5 through var11.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

		}
	}
}
