/*
 * Lazy enumerators walk an XML tree and produce sequences of attribute nodes and number strings.
 * The filter classes are chained from the inside out. seq2588_filter, seq2591_filter and
 * seq2594_filter take the first node of their input and keep each ITR6 child that has a
 * ScheduleCYLA child. The classes that wrap them (seq2587_filter, seq2590_filter, seq2593_filter,
 * and seq2586_filter around seq2587_filter) keep only items that also have a deeper element
 * reached through the first ScheduleCYLA. Each seq_ class yields exactly three values for one
 * node: a given attribute node, a new attribute with value "n", and the text of a leaf element
 * under ScheduleCYLA, run through several numeric conversions back to a string. Every enumerator
 * is a switch on an integer state field that resumes where the last MoveNext returned, and each
 * GetEnumerator call builds a fresh enumerator that reopens its sources.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq2585_seq_ : IEnumerable		// class implementing IEnumerable for sequence values
		{
			partial class Enumerator : IMFEnumerator		// enumerator
			{
				/// <summary>
				/// Yields three values, one per call, then reports the end. The state field records
				/// which value comes next, so each call returns from a different case and the next
				/// call picks up at the following case.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means all three values have been handed out, so any call after the
					// third value skips the loop and returns false.
					while (state != 0) {		// state 0 : last item                          
						switch (state)	{		// jump into code to restore last execution state.
							case 1: state = 2;					   //  default  break->case2
								// The first value is the attribute node captured when the sequence
								// was built, passed through as is. pos goes from 0 to 1 here, so
								// Position reads 1 for this item.
								current = closure.var1_create_attribute_qname;				
								pos++;
								return true;
							case 2: state = 3;					    //   break->case 3
								// The second value is a newly created attribute on each
								// enumeration, named by the captured QName and holding the boxed
								// string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));	
								pos++;
								return true;
							case 3: state = 0;						 //  break->case 0                
								// The third value is computed only when the third MoveNext call
								// happens. The path takes the first ScheduleCYLA under the
								// captured node, then the first BusProfExclSpecProf, the first
								// IncCYLA and the first HPlossCurYrSetoff. Its text is parsed as a
								// decimal and passed through integer, unsigned long, decimal and
								// double conversions before DoubleToString turns it back into
								// text. For example, text "2500" stays the whole number 2500 at
								// every step before it is rendered as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}					
					}				
					// Reached only once state is 0, after the third value or after Reset.
					return false;				
				}
	
				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Keeps the ITR6 elements from seq2587_filter whose first ScheduleCYLA, then first
		/// BusProfExclSpecProf, then first IncCYLA has an OthSrcLossNoRaceHorseSetoff child. This
		/// is the same path that seq2589_seq_ reads its value from.
		/// </summary>
		class seq2586_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence. It is handed down unchanged to the innermost filter, which only
			/// looks at its first item.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq2586_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once and each walk rebuilds the inner filter chain.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item that matched. It keeps its value after the end is reached.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far. After the first match it is 1, so Position is
				/// 1-based for the current item.
				/// </summary>
				int pos;
				seq2586_filter closure;
				/// <summary>
				/// The inner enumerator from seq2587_filter. It is null before the first MoveNext
				/// and again after the end or after Dispose.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the source. 2 means scanning, 3 means
				/// finishing and 0 means done.
				/// </summary>
				int state = 1;
	
				public Enumerator(seq2586_filter closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Sets state to 0 instead of 1, so later MoveNext calls return false and do not
				/// restart. A new enumerator from GetEnumerator is needed to walk the sequence
				/// again.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// The inner filter is created lazily on the first MoveNext. The
								// break goes back round the while loop into case 2 within the same
								// call.
								var2_filter = new seq2587_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								// When the inner sequence runs out, state 3 is set and the loop
								// runs case 3 right away, so this call still returns false.
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
									break;
								}
								// Every First along the path picks the first match at each level.
								// So only the first ScheduleCYLA, BusProfExclSpecProf and IncCYLA
								// are checked, even if there are more siblings with the same name.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter.Current)))))))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A non-matching item leaves state at 2, so the loop pulls the
								// next inner item within the same MoveNext call rather than
								// returning.
								break;
							case 3:                                // end of sequence
								state = 0;
								// The inner enumerator is released as soon as the end is reached.
								// Clearing the field keeps a later Dispose from handling it a
								// second time.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. If the end was
				/// already reached, the field is null by this point.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Keeps the ITR6 elements from seq2588_filter whose first ScheduleCYLA has a
		/// BusProfExclSpecProf child. seq2586_filter then narrows these further.
		/// </summary>
		class seq2587_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2587_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2587_filter closure;
				IEnumerator var2_filter;
				int state = 1;
	
				public Enumerator(seq2587_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// Builds the innermost filter over the same input sequence that
								// this filter received.
								var2_filter = new seq2588_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCYLA is checked. A BusProfExclSpecProf
								// under a later ScheduleCYLA does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:                                // end of sequence
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// The innermost filter. Its source is the ITR6 child elements of the first node in the
		/// input, and it keeps those with at least one ScheduleCYLA child.
		/// </summary>
		class seq2588_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2588_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2588_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
	
				public Enumerator(seq2588_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// Only the first item of the input sequence is used. Any further
								// items in var1_filter_elements_qname are ignored. ITR6 is matched
								// in its own namespace, while the schedule elements below it share
								// a different one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									break;
								}
								// Any ScheduleCYLA child is enough to pass. The outer filters then
								// look only at the first one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:                                // end of sequence
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the same three values as the other seq_ classes. The leaf it reads is
		/// OthSrcLossNoRaceHorseSetoff, found through ScheduleCYLA, BusProfExclSpecProf and
		/// IncCYLA.
		/// </summary>
		class seq2589_seq_ : IEnumerable		// class implementing IEnumerable for sequence values
		{
			/// <summary>
			/// Returned as the first item without change.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the "n" attribute created as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// The node whose first ScheduleCYLA is followed to reach the leaf for the third item.
			/// </summary>
			IMFNode var3_current;
			public seq2589_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator		// enumerator
			{
				object current;
				int pos;
				seq2589_seq_ closure;
				int state = 1;
	
				public Enumerator(seq2589_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
	
				/// <summary>
				/// Runs states 1, 2 and 3 in turn, returning one value per call, and returns false
				/// from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {		// state 0 : last item                          
						switch (state)	{		// jump into code to restore last execution state.
							case 1: state = 2;					   //  default  break->case2
								current = closure.var1_create_attribute_qname;				
								pos++;
								return true;
							case 2: state = 3;					    //   break->case 3
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));	
								pos++;
								return true;
							case 3: state = 0;						 //  break->case 0                
								// Follows the same chain of first matches that seq2586_filter
								// checks, so a node that passed that filter has the leaf element
								// present. The conversion chain turns text such as "750" into the
								// whole number 750 and then back into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}					
					}				
					return false;				
				}
	
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Has the same logic as seq2587_filter, built on seq2591_filter. It keeps ITR6 elements
		/// whose first ScheduleCYLA has a BusProfExclSpecProf child.
		/// </summary>
		class seq2590_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2590_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2590_filter closure;
				IEnumerator var2_filter;
				int state = 1;
	
				public Enumerator(seq2590_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// Each walk makes its own inner filter, so two enumerators over
								// one seq2590_filter do not share position.
								var2_filter = new seq2591_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
									break;
								}
								// Matches the first two steps of the path that seq2592_seq_ reads
								// from.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:                                // end of sequence
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Has the same logic as seq2588_filter. It takes the ITR6 children of the first input node
		/// that have a ScheduleCYLA child.
		/// </summary>
		class seq2591_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2591_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2591_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
	
				public Enumerator(seq2591_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// When the input is empty, First has no item to give. What
								// FilterElements does with that result depends on the library.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:                                // end of sequence
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the attribute node, the "n" attribute and the converted text of
		/// IncOfCurYrAfterSetOff. That leaf is found through the first ScheduleCYLA,
		/// BusProfExclSpecProf and IncCYLA.
		/// </summary>
		class seq2592_seq_ : IEnumerable		// class implementing IEnumerable for sequence values
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq2592_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator		// enumerator
			{
				object current;
				int pos;
				seq2592_seq_ closure;
				int state = 1;
	
				public Enumerator(seq2592_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
	
				public bool MoveNext()
				{
					while (state != 0) {		// state 0 : last item                          
						switch (state)	{		// jump into code to restore last execution state.
							case 1: state = 2;					   //  default  break->case2
								current = closure.var1_create_attribute_qname;				
								pos++;
								return true;
							case 2: state = 3;					    //   break->case 3
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));	
								pos++;
								return true;
							case 3: state = 0;						 //  break->case 0                
								// The conversion runs only when the third MoveNext call is made. A
								// node whose leaf text is "1200" yields the number 1200 rendered
								// back to text by DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}					
					}				
					return false;				
				}
	
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Keeps ITR6 elements from seq2594_filter whose first ScheduleCYLA has a SpeculationIncome
		/// child. This is the branch that seq2595_seq_ reads from.
		/// </summary>
		class seq2593_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2593_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2593_filter closure;
				IEnumerator var2_filter;
				int state = 1;
	
				public Enumerator(seq2593_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// Builds the inner filter over the same input sequence, on the
								// first MoveNext only.
								var2_filter = new seq2594_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								if (!var2_filter.MoveNext()) 
								{
									state = 3;
									break;
								}
								// Only the presence of the element is tested. Its content is not
								// looked at here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:                                // end of sequence
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Has the same logic as seq2588_filter. It takes the ITR6 children of the first input node
		/// that have a ScheduleCYLA child.
		/// </summary>
		class seq2594_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq2594_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2594_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
	
				public Enumerator(seq2594_filter closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
					while(state != 0) 
					{
						switch(state) 
						{
							case 1:                                // open the source sequence
								state = 2;
								// Runs once per enumerator, because state moves to 2 right after.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),((IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:                                // look for the next matching item
								if (!var2_filter_elements_qname.MoveNext()) 
								{
									state = 3;
									break;
								}
								// An ITR6 element with no ScheduleCYLA is skipped, and the loop
								// moves on to the next ITR6 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:                                // end of sequence
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the attribute node, the "n" attribute and the converted text of
		/// IncOfCurYrUnderThatHead. That leaf is found through the first ScheduleCYLA,
		/// SpeculationIncome and IncCYLA.
		/// </summary>
		class seq2595_seq_ : IEnumerable		// class implementing IEnumerable for sequence values
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			public seq2595_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator		// enumerator
			{
				object current;
				int pos;
				seq2595_seq_ closure;
				int state = 1;
	
				public Enumerator(seq2595_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
	
				public bool MoveNext()
				{
					while (state != 0) {		// state 0 : last item                          
						switch (state)	{		// jump into code to restore last execution state.
							case 1: state = 2;					   //  default  break->case2
								current = closure.var1_create_attribute_qname;				
								pos++;
								return true;
							case 2: state = 3;					    //   break->case 3
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));	
								pos++;
								return true;
							case 3: state = 0;						 //  break->case 0                
								// Uses SpeculationIncome where the other seq_ classes use
								// BusProfExclSpecProf. Its first two steps match the check in
								// seq2593_filter.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome","http://incometaxindiaefiling.gov.in/Corpmaster"),((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))))))));
								pos++;
								return true;
						}					
					}				
					return false;				
				}
	
				public void Dispose() { }
			}
		}
		partial class seq2596_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Keeps the input sequence for the enumerator, which reaches it through its closure
			/// field.
			/// </summary>
			public seq2596_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Each call gives an independent enumerator that shares only this object's
				// captured input.
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2596_filter closure;
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, as in the other filter enumerators here.
				/// </summary>
				int state = 1;
	
				public Enumerator(seq2596_filter closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Sets state to 0, so this enumerator does not begin again after Reset.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
			}
		}
	}

}
