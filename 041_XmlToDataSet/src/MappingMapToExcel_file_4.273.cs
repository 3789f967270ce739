/*
 * Selects ITR4 elements from an XML input and builds small output sequences from depreciation
 * values found under each one's ScheduleDOA/Building/Rate10 path. The filter classes form chains:
 * the innermost (seq3112, seq3116, and seq3108 with the same test) takes the first input node and
 * yields its ITR4 children that contain a ScheduleDOA element. The middle filter (seq3111,
 * seq3115) keeps those whose first ScheduleDOA has a Building child, and the outer filter
 * (seq3110, seq3114, seq3118) keeps those whose first Building has a Rate10 child. Each enumerator
 * is lazy and pulls one match from the filter inside it per MoveNext call. The seq_ classes each
 * yield two supplied attribute nodes followed by one number read from below
 * Rate10/DepreciationDetail and returned as a string.
 */
using System.Web;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region sequences
		
		private partial class seq3108_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Each call resumes a state machine: state 1 opens the inner enumeration, state 2
				/// scans it, state 3 releases it, and state 0 means finished. Because state stays 2
				/// after a match, the next call continues the inner scan just after the item last
				/// returned.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets one call fall through from state 1 to 2 and from 2 to 3
					// without returning, so a sequence with no matches ends within the first call.
					while (state != 0)
					{
						if (state == 1)
						{
							// State is advanced before the enumerator is built, so the setup in
							// state 1 runs only once per enumerator.
							state = 2;
							// Only the first node of the closure's input is searched for ITR4
							// children; any later nodes in that input are ignored. The element
							// name is matched together with its namespace, so an ITR4 element in
							// another namespace does not count.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// A child passes if at least one ScheduleDOA element exists under
								// it. The inner enumerator is not advanced again here, so nothing
								// is skipped between calls.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts the items returned so far, so Position reads 1
									// after the first match, 2 after the second, and so on.
									pos++;
									return true;
								}
							}
							// The inner enumeration is exhausted, so control falls into the
							// cleanup step in the same call.
							state = 3;
						}
						
						if (state == 3)
						{
							state = 0;
							// The inner enumerator is released as soon as the scan ends, without
							// waiting for Dispose. Clearing the field keeps a later Dispose from
							// releasing it a second time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// This is reached only when the state is already 0 on entry, for example after
					// the end has been returned once or after Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a consumer that stops before the end release the inner enumerator that
				/// MoveNext would otherwise release in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
				
		}
		
		/// <summary>
		/// A fixed three-item sequence. It yields two attribute nodes in order and then a string
		/// computed from the HalfRateDeprAmt value under the context node.
		/// </summary>
		private class seq3109_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor only stores references. The number is not read until an enumerator
			/// reaches its third item, so each new enumeration reads the tree again.
			/// </summary>
			internal seq3109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current){
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the context node from which the ScheduleDOA, Building, Rate10,
			/// DepreciationDetail and HalfRateDeprAmt path is walked, always taking the first match
			/// at each level.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so the same sequence can
				// be enumerated more than once.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3109_seq_ closure;
				
			
				/// <summary>
				/// State 1 means nothing has been returned yet, 2 and 3 select the next item to
				/// return, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3109_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset clears the position and sets the same done state 0 that MoveNext reaches
				/// after the last item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				/// <summary>
				/// Each call returns exactly one item and moves the state forward by one, so a full
				/// enumeration takes three true results and then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							
							
							
							case 1:
								state = 2;
								// The first attribute node is yielded as stored, with no check for
								// null.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							
							case 3:
								// State is set to 0 before the value is computed. If reading or
								// converting the value throws, later MoveNext calls simply return
								// false.
								state = 0;
								// The text of the first HalfRateDeprAmt element is parsed as a
								// decimal, converted to an integer and to an unsigned long, and
								// then back through decimal and double to a string. A whole-number
								// text such as 1500 passes through each step unchanged. The outer
								// filters check only the levels down to Rate10, not
								// DepreciationDetail or HalfRateDeprAmt.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					// This is reached only when the sequence has already ended or has been reset.
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// The outer filter of its chain. It yields the ITR4 nodes from seq3111_filter whose first
		/// ScheduleDOA's first Building contains a Rate10 element.
		/// </summary>
		private class seq3110_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3110_filter closure;
									
					/// <summary>
					/// The enumerator over the middle filter. It is created lazily in state 1 and
					/// cleared once the scan ends or Dispose runs.
					/// </summary>
					System.Collections.IEnumerator var2_filter;
				
			
				int state = 1;
				
				public Enumerator(seq3110_filter closure)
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
				
				/// <summary>
				/// Matches are pulled one at a time from the nested filters, so the whole chain
				/// advances only as far as the caller consumes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The same input is passed down unchanged. seq3111 wraps seq3112, and
							// only seq3112 actually reads the input's first node.
							var2_filter = new seq3111_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// An item passes only if Rate10 exists under the first Building of
								// the first ScheduleDOA. For example, an ITR4 with ScheduleDOA and
								// Building but no Rate10 gets through seq3111 and is dropped here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter.Current)))))))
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
							// The chain of inner enumerators is released from the outermost level
							// down, as each level disposes its own inner enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the middle filter's enumerator if the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
				
			/// <summary>
			/// The input sequence. Only its first item is used, at the innermost level of the
			/// chain.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3110_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		/// <summary>
		/// The middle filter. It keeps the ITR4 nodes from seq3112_filter whose first ScheduleDOA
		/// has at least one Building child.
		/// </summary>
		private class seq3111_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3111_filter closure;
									
					System.Collections.IEnumerator var2_filter;
				
			
				int state = 1;
				
				public Enumerator(seq3111_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// This wraps the innermost filter over the same input, which finds the
							// ITR4 children that contain ScheduleDOA.
							var2_filter = new seq3112_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDOA is checked. An ITR4 whose Building
								// sits under a second ScheduleDOA is dropped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter.Current)))))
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
							// The innermost enumerator is released here once this level has no
							// more candidates.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
				
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3111_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		/// <summary>
		/// The innermost filter. It yields the ITR4 children of the input's first node that contain
		/// a ScheduleDOA element, using the same test as seq3108_filter.
		/// </summary>
		private class seq3112_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3112_filter closure;
									
					System.Collections.IEnumerator var2_filter_elements_qname;
				
			
				int state = 1;
				
				public Enumerator(seq3112_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// This is where the input is actually read, and only its first node is
							// used.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Existence of any ScheduleDOA child is enough. Whether it holds
								// Building is left to the next filter out.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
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
							// The enumerator over the ITR4 children is released as soon as they
							// are exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
				
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3112_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		/// <summary>
		/// Same three-item shape as seq3109_seq_, but the third item is read from
		/// DepreciationAtFullRate under Rate10/DepreciationDetail.
		/// </summary>
		private class seq3113_seq_ : System.Collections.IEnumerable
		{
			internal seq3113_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current){
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3113_seq_ closure;
				
			
				int state = 1;
				
				public Enumerator(seq3113_seq_ closure)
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
				
				
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							
							
							
							// The two stored attribute nodes come out first and second, in
							// constructor order.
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
								// State is set to 0 first, so a failure while reading or
								// converting still ends the sequence.
								state = 0;
								// The same conversion chain as the half-rate value: the text of
								// the first DepreciationAtFullRate is parsed as a decimal, passed
								// through integer, unsigned long and double, and returned as a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// The outer filter of a second chain built the same way (seq3114 over seq3115 over
		/// seq3116). It applies the Rate10 test to the ITR4 nodes the chain passes up.
		/// </summary>
		private class seq3114_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3114_filter closure;
									
					System.Collections.IEnumerator var2_filter;
				
			
				int state = 1;
				
				public Enumerator(seq3114_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// This builds the middle and inner levels of this chain over the same
							// input.
							var2_filter = new seq3115_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// A node is kept only if Rate10 exists under its first
								// ScheduleDOA's first Building.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter.Current)))))))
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
							// Releasing at the end of the scan keeps the nested enumerators from
							// staying open after the sequence is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
				
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3114_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		/// <summary>
		/// The middle filter of the second chain. It keeps the ITR4 nodes that have a Building
		/// under their first ScheduleDOA.
		/// </summary>
		private class seq3115_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3115_filter closure;
									
					System.Collections.IEnumerator var2_filter;
				
			
				int state = 1;
				
				public Enumerator(seq3115_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// This wraps the innermost filter of the second chain.
							var2_filter = new seq3116_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDOA is examined, as in seq3111_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter.Current)))))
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
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
				
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3115_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		/// <summary>
		/// The innermost filter of the second chain. It finds the ITR4 children of the input's
		/// first node that contain ScheduleDOA.
		/// </summary>
		private class seq3116_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3116_filter closure;
									
					System.Collections.IEnumerator var2_filter_elements_qname;
				
			
				int state = 1;
				
				public Enumerator(seq3116_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Later items of the input sequence are not searched; only the first
							// node is used.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ScheduleDOA child is enough to pass at this level.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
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
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
				
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3116_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		/// <summary>
		/// Same three-item shape as seq3109_seq_, but the third item is read from
		/// DepreciationAtHalfRate under Rate10/DepreciationDetail.
		/// </summary>
		private class seq3117_seq_ : System.Collections.IEnumerable
		{
			internal seq3117_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current){
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3117_seq_ closure;
				
			
				int state = 1;
				
				public Enumerator(seq3117_seq_ closure)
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
				
				
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
								// The text of the first DepreciationAtHalfRate is parsed and
								// passed through integer, unsigned long and double before being
								// returned as a string. A whole-number text such as 2500 stays
								// 2500 at each step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because values are read directly from the stored
				/// node.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}
		
		/// <summary>
		/// The outer filter of a third chain. It applies the Rate10 test to the candidates that
		/// seq3119_filter produces from the same input.
		/// </summary>
		private class seq3118_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3118_filter closure;
									
					System.Collections.IEnumerator var2_filter;
				
			
				int state = 1;
				
				public Enumerator(seq3118_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The enumerator over seq3119_filter is created once, on the first
							// MoveNext.
							var2_filter = new seq3119_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// A node is kept only if Rate10 exists under the first Building of
								// its first ScheduleDOA, the same test as seq3110 and seq3114.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode) var2_filter.Current)))))))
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
							// The seq3119 enumerator is released once its candidates are
							// exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the seq3119 enumerator if enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
				
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3118_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		private partial class seq3119_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			
				#region Iterator Members
				public object Current
				{
					get{ return current; }
				}
				
				#endregion
				
				#region IEnumerator Members
				
				object current;
				int pos;
									seq3119_filter closure;
									
					/// <summary>
					/// The inner enumerator used by this level, held between MoveNext calls.
					/// </summary>
					System.Collections.IEnumerator var2_filter;
				
			
				/// <summary>
				/// Enumeration starts in state 1, like the other filters, so the inner enumerator
				/// is opened on the first MoveNext.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3119_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset clears the position and sets the done state 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				#endregion
			}
				
			/// <summary>
			/// The input sequence, handed unchanged to this filter's enumerators.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			internal seq3119_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
				
			/// <summary>
			/// Each call returns a new enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
		}
		
		#endregion // sequences
	}
}
