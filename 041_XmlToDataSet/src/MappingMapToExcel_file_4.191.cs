/*
 * Builds small lazy sequences that the mapping walks to produce output items. Each seq class
 * yields the two attribute nodes passed to its constructor and then one numeric string read from
 * the source tree under var3_current. Each filter class yields the ITR4 children of its input's
 * first node whose first PARTA_PL child contains a NoBooksOfAccPL element. Every class stores its
 * inputs in fields and hands itself to a nested Enumerator, which reads them back through its
 * closure field. MoveNext advances an integer state, sets Current, bumps Position and returns, so
 * each call resumes where the last one stopped and values are computed only when needed.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	/// <summary>
	/// This class contains the mapping code from source component(s) to target component(s).
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Mapping core function

		
		private partial class seq2204_seq_ : IEnumerable
		{
			
			/// <summary>
			/// Each call builds a fresh Enumerator over the same stored fields, so the sequence can
			/// be walked more than once, and every walk starts at state 1 with Position 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A hand-rolled state machine. States 1 and 2 emit the stored attribute nodes, state 3
			/// emits the computed number, and state 0 means the walk is over.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest MoveNext that returned true. It is null before
				/// the first call and keeps the third item after the walk ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items handed out so far: 1 after the first attribute, 2 after the second
				/// and 3 after the number.
				/// </summary>
				private int pos;
				/// <summary>
				/// Every yielded value is read through this reference when MoveNext reaches that
				/// step, not when the enumerator is created.
				/// </summary>
				seq2204_seq_ closure;
				public Enumerator(seq2204_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Exposes the running count through the Mapforce enumerator interface. Finishing
				/// the walk does not clear it, so it stays at 3 once all items are out.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Every case here returns true, so each call runs exactly one case and the while
				/// loop never repeats. Call 1 yields the first attribute, call 2 the second and
				/// call 3 the number. Call 4 finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								
									// The attribute nodes pass through unchanged, so they come out
									// first and in constructor order.
									current = closure.var1_create_attribute_qname;
								
								pos++;
								return true;
							case 2:
								state = 3;
								
									current = closure.var2_create_attribute_qname;
								
								pos++;
								return true;
							// State is set to 0 before yielding, which marks this as the last
							// item. The next call returns false without walking the path again.
							case 3:
								state = 0;
								
									// Walks from var3_current to PARTA_PL, then TaxProvAppr, then
									// ProvForCurrTax, taking the first match at each level. The
									// element text is parsed as a decimal and converted to integer
									// and then long. It is turned back into a double and formatted
									// as a string, so the third item is a string, not a node.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProvForCurrTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, that is, after all three items have been
					// yielded.
					return false;
				}
/// <summary>
/// Nothing to release, because this enumerator holds no inner enumerator, only references to stored
/// nodes.
/// </summary>
public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2204_seq_. Only the element read in the last step differs:
		/// ProvDefTax under PARTA_PL/TaxProvAppr.
		/// </summary>
		private class seq2205_seq_ : IEnumerable
		{
			
			/// <summary>
			/// The first two fields are yielded as they are. var3_current is the context node where
			/// the last step's path starts.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the arguments. No path is evaluated until enumeration reaches the third
			/// item, so the source tree is read on demand.
			/// </summary>
			public seq2205_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			/// <summary>
			/// Returns a new state machine bound to this instance, so concurrent walks do not share
			/// position or state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Step order matches the other seq enumerators: attribute, attribute, value, end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2205_seq_ closure;
				public Enumerator(seq2205_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields var1, var2, then the ProvDefTax text. Position goes 1, 2, 3, and the
				/// fourth call returns false.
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
								
								pos++;
								return true;
							case 2:
								state = 3;
								
									current = closure.var2_create_attribute_qname;
								
								pos++;
								return true;
							case 3:
								state = 0;
								
									// Uses the same parse and long-based conversion chain as
									// seq2204_seq_. Only the leaf element name changes, here
									// ProvDefTax.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProvDefTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
								pos++;
								return true;
						}
					}
					// Reached after the third item, when the while condition fails on state 0.
					return false;
				}
public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Its third item is the ProfitAfterTax value under PARTA_PL/TaxProvAppr, converted through
		/// long.
		/// </summary>
		private class seq2206_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2206_seq_ closure;
				public Enumerator(seq2206_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same three-call sequence: two attribute nodes, then the ProfitAfterTax string,
				/// then false.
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
								
								pos++;
								return true;
							case 2:
								state = 3;
								
									current = closure.var2_create_attribute_qname;
								
								pos++;
								return true;
							case 3:
								state = 0;
								
									// Path PARTA_PL, TaxProvAppr, ProfitAfterTax, first match at
									// each level, then converted decimal to integer to long to
									// double to string.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProfitAfterTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		/// Its third item is the BalBFPrevYr value under PARTA_PL/TaxProvAppr, converted through
		/// long.
		/// </summary>
		private class seq2207_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2207_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2207_seq_ closure;
				public Enumerator(seq2207_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
								
									// Reads BalBFPrevYr by the same first-match path and the
									// long-based conversion chain.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BalBFPrevYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		/// Its third item is the AmtAvlAppr value under PARTA_PL/TaxProvAppr, converted through
		/// long.
		/// </summary>
		private class seq2208_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2208_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2208_seq_ closure;
				public Enumerator(seq2208_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
								
									// Reads AmtAvlAppr by the same first-match path and the
									// long-based conversion chain.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AmtAvlAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		/// Unlike its TaxProvAppr siblings, the last step converts TrfToReserves through unsigned
		/// long rather than long before returning to double.
		/// </summary>
		private class seq2209_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2209_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2209_seq_ closure;
				public Enumerator(seq2209_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
								
									// The chain here is decimal, integer, unsigned long, decimal,
									// double, string. DecimalToULong and ULongToDecimal take the
									// place of the long pair used by the neighbouring classes.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.ULongToDecimal(/*xs:unsignedLong*/CoreTypes.DecimalToULong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TrfToReserves", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		/// Its third item is the ProprietorAccBalTrf value under PARTA_PL/TaxProvAppr, converted
		/// through long.
		/// </summary>
		private class seq2210_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2210_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2210_seq_ closure;
				public Enumerator(seq2210_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
								
									// Reads ProprietorAccBalTrf by the same first-match path and
									// the long-based conversion chain.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProprietorAccBalTrf", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxProvAppr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		/// Filters rather than builds. It takes the first node of the input, looks at that node's
		/// ITR4 children and yields only those whose first PARTA_PL child has at least one
		/// NoBooksOfAccPL element.
		/// </summary>
		private class seq2211_filter : IEnumerable
		{
			
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR4 children are
			/// tested.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2211_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three working states: 1 opens the child enumerator, 2 pulls and tests children one
			/// at a time, and 3 releases the child enumerator and ends.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2211_filter closure;
				public Enumerator(seq2211_filter closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;
				
				/// <summary>
				/// Enumerator over the ITR4 children. This enumerator owns it and releases it at
				/// the end of the walk or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Here the loop does real work. State 1 and a rejected child in state 2 break out
				/// of the switch without returning, so one call can skip many children. For
				/// example, with children A (no NoBooksOfAccPL) and B (has one), the first call
				/// opens the enumerator, rejects A and returns B with Position 1. The next call
				/// reaches the end, moves to state 3 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Evaluated on the first MoveNext, so the input sequence is not
								// touched before enumeration begins.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)/*(...)[1]*/Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the children run out, the state moves to cleanup instead of
								// returning, so the inner enumerator is released within this same
								// call.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Exists is true when the NoBooksOfAccPL filter yields anything.
								// Only the candidate's first PARTA_PL child is checked, so a
								// NoBooksOfAccPL under a later PARTA_PL does not count.
								if (Functions.Core.Exists(/*fn:filter-elements($n-node-0/NoBooksOfAccPL,QName("http://incometaxindiaefiling.gov.in/master","NoBooksOfAccPL"))*/Functions.Core.FilterElements(Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(/*fn:filter-elements($n-node-0/PARTA_PL,QName("http://incometaxindiaefiling.gov.in/master","PARTA_PL"))*/Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									// Yields the ITR4 element itself, not the PARTA_PL or
									// NoBooksOfAccPL node used for the test.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// A rejected child leaves the state at 2, so the loop goes
								// straight on to the next child.
								break;
							case 3:
								state = 0;
								// Releasing here means a caller that walks to the end frees the
								// inner enumerator even without calling Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// Clears the reference once released, so the finished enumerator
								// no longer holds the child sequence.
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
/// <summary>
/// Covers callers that stop before the end. It releases the inner enumerator mid-walk and clears
/// the field, as state 3 does.
/// </summary>
public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Its third item is the GrossReceipt value under PARTA_PL/NoBooksOfAccPL, the same branch
		/// the filter classes test for.
		/// </summary>
		private class seq2212_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2212_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2212_seq_ closure;
				public Enumerator(seq2212_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
								
									// Path PARTA_PL, NoBooksOfAccPL, GrossReceipt, first match at
									// each level. The value is converted through unsigned long,
									// like TrfToReserves.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.ULongToDecimal(/*xs:unsignedLong*/CoreTypes.DecimalToULong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("GrossReceipt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		/// Node for node the same test as seq2211_filter: first input node, its ITR4 children, kept
		/// only when their first PARTA_PL has a NoBooksOfAccPL child.
		/// </summary>
		private class seq2213_filter : IEnumerable
		{
			
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2213_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2213_filter closure;
				public Enumerator(seq2213_filter closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;
				
				/// <summary>
				/// Same ownership rule as in seq2211_filter: opened in state 1, released in state 3
				/// or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// One call may consume several children before yielding, and it ends by disposing
				/// the inner enumerator in state 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first node of the stored sequence is the parent whose ITR4
								// children are enumerated.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)/*(...)[1]*/Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// The test looks only at the first PARTA_PL child and succeeds if
								// it has any NoBooksOfAccPL element.
								if (Functions.Core.Exists(/*fn:filter-elements($n-node-0/NoBooksOfAccPL,QName("http://incometaxindiaefiling.gov.in/master","NoBooksOfAccPL"))*/Functions.Core.FilterElements(Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(/*fn:filter-elements($n-node-0/PARTA_PL,QName("http://incometaxindiaefiling.gov.in/master","PARTA_PL"))*/Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
/// <summary>
/// Releases the inner enumerator if the walk stopped early, and clears the field afterwards.
/// </summary>
public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Its third item is the GrossProfit value under PARTA_PL/NoBooksOfAccPL, converted through
		/// long.
		/// </summary>
		private class seq2214_seq_ : IEnumerable
		{
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2214_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				
				this.var3_current=var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2214_seq_ closure;
				public Enumerator(seq2214_seq_ closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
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
								
									// Reads GrossProfit by the first-match path and the decimal,
									// integer, long, double, string chain.
									current = /*fn:number($n-node-0)*/ CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(/*xs:double*/CoreTypes.LongToDecimal(/*xs:long*/CoreTypes.DecimalToLong(/*xs:integer*/CoreTypes.DecimalToInteger(/*xs:decimal*/CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("GrossProfit", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NoBooksOfAccPL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)/*(...)[1]*/Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								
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
		
		private partial class seq2215_filter : IEnumerable
		{
			
			/// <summary>
			/// The first node of this sequence supplies the ITR4 children, as in the other filter
			/// classes.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores the input. Nothing is read from it until an enumerator is created and
			/// advanced.
			/// </summary>
			public seq2215_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				
				this.var1_filter_elements_qname=var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator bound to this instance.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				seq2215_filter closure;
				public Enumerator(seq2215_filter closure)
				{
					this.closure = closure;
				}
				
				// iteration state variables

				private int state = 1;
				
				/// <summary>
				/// Starts null and is the field Dispose would have to release in the sibling
				/// filters' pattern.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, starting at 0.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
		
		#endregion
	}
}
