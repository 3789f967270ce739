/*
 * Produces lazily evaluated node sequences that pick ITR5 elements and read long-term capital gain
 * amounts from their ScheduleCG section. The filter classes are chained in pairs. An inner filter
 * takes the first node of its input and keeps the ITR5 children that contain a ScheduleCG element.
 * An outer filter pulls from that inner filter and keeps only elements whose first ScheduleCG
 * contains LongTermCapGain. Each seq_ class yields exactly three items: a supplied attribute node,
 * a new attribute with the value n, and one CapGainSlumpSale amount converted to text. Every
 * enumerator is a state machine whose state is 1 before the first MoveNext and 0 once finished,
 * with pos counting the items yielded so far.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///  
	/// Defines the mapping from Source to Target.
	/// 
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq723_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Walks the ITR5 children of the first node in the closure's input and yields those
			/// that have a ScheduleCG child. The child enumerator is only opened on the first
			/// MoveNext, so building this object reads nothing.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq723_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR5 elements. It is null before the first MoveNext and is
				/// set back to null when the sequence ends or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					// Counts only the items actually returned, so it is 1 after the first
					// successful MoveNext and keeps its last value once the sequence is exhausted.
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						// Holds the last item yielded and is not cleared when MoveNext returns
						// false, so after the end it still holds the final match.
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq723_filter closure)
				{
					// Keeps a reference to the owning sequence so that its input is read on the
					// first MoveNext and not at construction.
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					// State 1 runs once. It moves straight to state 2 and falls through in the
					// same call, so the first MoveNext both opens the child enumerator and starts
					// searching.
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is used. It is cast to a node and its
						// ITR5 children in that namespace are enumerated, and any later input
						// items are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// The loop resumes where the previous call returned because the child
						// enumerator lives in a field, so each ITR5 element is tested exactly
						// once.
						while (var2_filter_elements_qname.MoveNext())
						{
							// Exists only asks whether at least one ScheduleCG child is present;
							// how many there are does not matter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								// pos moves only for kept elements. With three ITR5 children where
								// the second lacks ScheduleCG, Position reads 1 after the first
								// call and 2 after the second.
								pos++;
								return true;
							}
						}
						// Reached only when the children are exhausted. Execution falls through to
						// state 3 in the same call, so cleanup happens before false is returned.
						state = 3;
					}
					if (state == 3)
					{
						// After this, all three blocks are skipped on every later call and
						// MoveNext returns false straight away.
						state = 0;
						// Releases the child enumerator as soon as the end is reached, without
						// waiting for the caller to dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					// Covers the case where the caller stops early, releasing the child enumerator
					// while it is still part-way through.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					// Leaves state at 0, the same value MoveNext sets on reaching the end, and
					// clears the count.
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Three-item sequence. It yields a supplied attribute node, then a new attribute named by
		/// a supplied QName with value n, then the NetWorthOfUTDivn amount found under a supplied
		/// node, as text.
		/// </summary>
		private class seq724_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created as the second item; a fresh attribute is built on
			/// every enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the element path read for the third item. It is only read when the
			/// third MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			//Constructor
			public seq724_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// Only stores the three values; no element lookup or conversion happens here.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator starting at state 1, so the sequence
				// can be enumerated again and the third value is recomputed each time.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Hands out one item per MoveNext from a switch, in the fixed order of cases 1, 2, 3.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq724_seq_ closure;
				
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					// Runs 1, 2, 3 across the three successful calls.
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq724_seq_ closure)
				{
					// The closure supplies all three inputs; the enumerator keeps no copies of its
					// own.
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					// Every case returns, so each call yields at most one item. The loop body is
					// skipped once state is 0, which makes the fourth call return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// First item: the supplied attribute node, passed through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// Second item: the attribute value is the literal text n in every
								// enumeration; only its name comes from the closure.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3 :
								// State is set to finished before the value is computed, so if the
								// conversion below throws, later calls return false instead of
								// retrying.
								state = 0;
								// Follows ScheduleCG, LongTermCapGain, CapGainSlumpSale and
								// NetWorthOfUTDivn, taking the first match at each step. The text
								// then goes to decimal, integer, unsigned long, decimal, double
								// and back to a string. For element text 1500 the values are 1500,
								// 1500, 1500, 1500, 1500.0, then text. The unsigned long step
								// cannot hold a negative amount.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetWorthOfUTDivn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only after all three items have been yielded.
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Outer filter. It draws from a seq726_filter over the same input and keeps only the
		/// elements whose first ScheduleCG child has at least one LongTermCapGain child.
		/// </summary>
		private class seq725_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed on unchanged to the inner filter; this class never reads it directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq725_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so each enumeration builds its own inner filter
				// chain.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Pulls elements one at a time from the inner filter and applies the LongTermCapGain
			/// test to each before asking for the next.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq725_filter closure;
				
				/// <summary>
				/// Enumerator of the inner seq726_filter, kept across calls so that filtering
				/// continues where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq725_filter closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner filter is created on the first call, so its ITR5 and
						// ScheduleCG checks have already passed for every element tested below.
						var2_filter = new seq726_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the first ScheduleCG child is examined. If an element has two
							// and only the second contains LongTermCapGain, the element is
							// dropped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								// Counts only elements that pass both filters.
								pos++;
								return true;
							}
						}
						// The inner filter is exhausted, so execution falls through to clean up
						// and return false in this same call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releases the inner filter's enumerator once it has run out.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					// Releases the inner enumerator when the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Inner filter feeding seq725_filter. It keeps the ITR5 children of the first input node
		/// that contain a ScheduleCG element.
		/// </summary>
		private class seq726_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq726_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq726_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq726_filter closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Uses only the first input item. Any further items in the sequence never
						// reach the outer filter.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Its outer filter repeats this ScheduleCG lookup with First, which is
							// why an element is required to have at least one ScheduleCG child
							// here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Called once at the end; afterwards state 0 keeps MoveNext from touching
						// the null field.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq724_seq_, but the third item is the CGSlumpSale amount and
		/// is converted through a signed long.
		/// </summary>
		private class seq727_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			//Constructor
			public seq727_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				// Start node for the ScheduleCG path of the third item.
				this.var3_current = var3_current;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq727_seq_ closure;
				
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq727_seq_ closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// First item, passed through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// Second item, a new attribute with value n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3 :
								// Marked finished before the lookup, so the third item is
								// attempted once per enumeration.
								state = 0;
								// Signed long keeps negative amounts: text -250 becomes decimal
								// -250, integer -250, long -250, decimal -250, then double -250.0
								// before being turned into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// The fourth and later calls end here.
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Outer filter of the second pair. It wraps a seq729_filter and keeps elements whose first
		/// ScheduleCG holds a LongTermCapGain child.
		/// </summary>
		private class seq728_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq728_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq728_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq728_filter closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner filter receives the same input sequence this filter was built
						// with.
						var2_filter = new seq729_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// An element whose first ScheduleCG lacks LongTermCapGain is skipped
							// without changing Position.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// End reached; the inner enumerator is released and the field cleared.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Inner filter for seq728_filter: ITR5 children of the first input node that contain
		/// ScheduleCG.
		/// </summary>
		private class seq729_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq729_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq729_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq729_filter closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Evaluated once per enumeration, on the first MoveNext.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Only the presence of a ScheduleCG child is tested here;
							// LongTermCapGain is checked by the outer filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releases the ITR5 enumerator once every child has been tested.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the DednUs54s amount under CapGainSlumpSale,
		/// converted through an unsigned long like seq724_seq_.
		/// </summary>
		private class seq730_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			//Constructor
			public seq730_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh enumerator per call, each starting at state 1.
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq730_seq_ closure;
				
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq730_seq_ closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								// First item, passed through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// Second item; only the name comes from the closure.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3 :
								state = 0;
								// Same path and conversions as the NetWorthOfUTDivn value, with
								// DednUs54s as the last step. Text 300 becomes 300 at each numeric
								// stage and 300.0 as a double, and a negative value does not fit
								// the unsigned long stage.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DednUs54s", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Outer filter of the third pair, wrapping seq732_filter with the same LongTermCapGain
		/// test under the first ScheduleCG.
		/// </summary>
		private class seq731_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq731_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq731_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq731_filter closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Builds the inner filter lazily on the first call.
						var2_filter = new seq732_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The inner filter has already ensured a ScheduleCG child exists; this
							// checks for LongTermCapGain inside the first one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Cleanup happens in the same call that returns false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Inner filter for seq731_filter, selecting ITR5 children of the first input node that
		/// have a ScheduleCG child.
		/// </summary>
		private class seq732_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq732_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq732_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq732_filter closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first input item's children are enumerated.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The ScheduleCG test decides which elements reach the outer filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Reached once; afterwards every call returns false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the NetCGSlumpSale amount, converted through a
		/// signed long like seq727_seq_.
		/// </summary>
		private class seq733_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			//Constructor
			public seq733_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq733_seq_ closure;
				
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq733_seq_ closure)
				{
					this.closure = closure;
				}
				
				
				//Move to the next item in the sequence / iterator.
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								// Second item, the attribute with value n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3 :
								// Set before the conversion so the sequence ends after this item,
								// even on failure.
								state = 0;
								// Path ScheduleCG, LongTermCapGain, CapGainSlumpSale,
								// NetCGSlumpSale, first match at each step. Text -75 stays -75
								// through decimal, integer, long and decimal, then becomes -75.0
								// as a double and is turned into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetCGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Returns false once all three items have been handed out.
					return false;
				}
				
				//Dispose
				public void Dispose() 
				{
				}
				
				//Reset the iterator
				public void Reset()
				{
					state = 0;
					pos=0;
				}
			}
		}
		private partial class seq734_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed to this filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			//Constructor
			public seq734_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			//EnumeratorFactory
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator bound to this filter for each enumeration.
				return new Enumerator(this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator

			{
				//Closure
				private seq734_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				//State
				private int state = 1;
				//Current Value
				private object current;
				
				//Position
				private int pos;
				
				//Get the current position in the sequence.
				public int Position
				{
					get{return pos;}
				}
				
				//Get the current value in the sequence.
				public object Current
				{
					get{
						return current;
				}
				}
				
				//The closure, containing all input node sequences, non-node sequences, and parameters.
				public Enumerator(MappingMapToExcel_file_5.seq734_filter closure)
				{
					this.closure = closure;
				}
				
				//Reset the iterator
				public void Reset()
				{
					// Like the other enumerators, sets state to 0 and clears pos.
					state = 0;
					pos=0;
				}
			}
		}
	}
}
