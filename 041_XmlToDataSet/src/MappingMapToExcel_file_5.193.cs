/*
 * Builds lazily evaluated sequences over an ITR5 XML document for use when the output tree is
 * assembled. Each *_filter type walks the ITR5 elements under the first node of a given sequence
 * and yields only those that have a PARTA_OI child in the Corpmaster namespace. Each *_seq_ type
 * yields three items in a fixed order: a node it was given, a new attribute whose value is "n",
 * and a string read from PARTA_OI/AmtDisallUs36/<one leaf element> under another given node. The
 * enumerators record their progress in an integer state field, where 0 means finished, and count
 * the items they have yielded in pos. A filter enumerator owns an inner enumerator, which it
 * releases when the scan runs out or when it is disposed.
 */
using System.Collections.Generic;
using System.Web;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2234_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR5 element that has a PARTA_OI child, resuming where the
				/// last call stopped. The state field selects the resume point. At 1 the inner
				/// enumerator still has to be created. At 2 the scan is in progress. At 3 the scan
				/// is exhausted and the inner enumerator must be released. At 0 the method returns
				/// false without doing any work.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State 1 leaves the switch and falls through to the state1 label, so
							// the inner enumerator is built only on the first call.
							case 1:
								break;
							// Jumping to state2 continues the scan with the inner enumerator's
							// next element, so the element returned last time is not returned
							// again.
							case 2:
								goto state2;
							case 3:
								goto state3;
							default:
								continue;
						}
						
		
						// state is set to 2 before the inner enumerator is built, so the next call
						// goes straight to the scan instead of rebuilding it.
						state1:
						
						state = 2;
						// Takes the first item of the captured sequence as a node and enumerates
						// its ITR5 children in the ITR5 namespace. Any further items in that
						// sequence are not looked at.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						
						state2:
		
						while (true)
						{
							state = 2;
							// When the inner enumerator has no more ITR5 elements, control moves
							// to state3 to end the sequence and release the enumerator.
							if (!var2_filter_elements_qname.MoveNext())
								goto state3;
							// Keeps the element only if it has at least one PARTA_OI child in the
							// Corpmaster namespace. Otherwise the loop moves on. Example: with
							// children ITR5 a (no PARTA_OI) and ITR5 b (with PARTA_OI), the first
							// call skips a and returns b.
							if (
								Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 								)
								break;
							state = 2;
						}
						// The matching ITR5 element itself is yielded, not its PARTA_OI child.
						current = var2_filter_elements_qname.Current;
		
						// pos counts the matches yielded so far, so Position is 2 after the second
						// match.
						pos++;
		
						return true;
						
						// Reached once the scan is exhausted. Setting state to 0 makes every later
						// call leave through the outer loop's exit and return false.
						state3:
		
						state = 0;
						
						// The inner enumerator is released and its field is cleared as soon as the
						// scan ends, so it is not kept until Dispose is called.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					// Reached only when MoveNext is called with state already 0, that is, after
					// the sequence has ended.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the scan reaches
				/// state3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Yields three items in a fixed order, each computed only when MoveNext reaches it: the
		/// stored node, a new attribute, and a text value read from EmpHealthInsurPrem under
		/// PARTA_OI/AmtDisallUs36 of var3_current.
		/// </summary>
		private class seq2235_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute that is created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node of the PARTA_OI/AmtDisallUs36/EmpHealthInsurPrem path that is followed
			/// for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values. No node is read or created until enumeration reaches
			/// the matching step.
			/// </summary>
			public seq2235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// enumerated more than once, and each pass creates its own attribute node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2235_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset sets state to 0, which MoveNext treats as finished, so after Reset the
				/// enumerator yields nothing more. pos returns to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far, which ranges from 0 to 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Source of the three values. It is shared by all enumerators made from the same
				/// sequence object.
				/// </summary>
				MappingMapToExcel_file_5.seq2235_seq_ closure;
				/// <summary>
				/// Starts at 1 to select the first item. Each step sets the next state before it
				/// returns, and the third step sets 0.
				/// </summary>
				int state = 1;
				
				public bool MoveNext()
				{
					// The loop only guards the finished state. Each case returns, so every call
					// that yields does so in a single pass.
					while (state != 0)
					{
						switch (state)
						{
							// First call: yields the stored node and sets state to 2 for the
							// attribute step.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
			
							case 2:
								state = 3;
								// Second call: builds a new attribute named by var2_create_qname
								// with the boxed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								// state becomes 0 before the value is computed, so if reading or
								// converting the text throws, the enumerator is already finished.
								state = 0;
								// Third call: follows the first PARTA_OI, its first AmtDisallUs36
								// and that element's first EmpHealthInsurPrem child, all in the
								// Corpmaster namespace. It takes that element's text, parses it as
								// a decimal, and passes it through integer, unsigned 64-bit,
								// decimal and double forms before turning it into a string.
								// Example: the text "1500" gives decimal 1500, integer 1500, and
								// the string form of the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpHealthInsurPrem", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
								pos++;
								return true;
							
						}
					}
					
					// After the third item the while condition fails, so every further call
					// returns false.
					return false;
				}
				
				/// <summary>
				/// Holds no enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Same ITR5-with-PARTA_OI scan as seq2234_filter, applied to the sequence passed to this
		/// constructor.
		/// </summary>
		private class seq2236_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the parent of the ITR5 elements that are scanned. It is
			/// read once per enumeration, when the scan starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the sequence without enumerating it. Nothing is read until MoveNext is first
			/// called.
			/// </summary>
			public seq2236_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every enumeration gets its own enumerator and inner scan, so two passes over the
				// same sequence do not interfere.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2236_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2236_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 children. It is null until the first MoveNext,
				/// and null again after the scan ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// 1 means the scan has not started, 2 means it is in progress, and 0 means it is
				/// finished.
				/// </summary>
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto state2;
							case 3:
								goto state3;
							default:
								continue;
						}
						
		
						state1:
						
						state = 2;
						// Builds the ITR5 child enumerator from the first item of the captured
						// sequence. This happens once, because state is already 2.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						
						state2:
		
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto state3;
							// An ITR5 element counts as a match when at least one Corpmaster
							// PARTA_OI child exists.
							if (
								Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 								)
								break;
							state = 2;
						}
						// current keeps the matched ITR5 element until the next successful call
						// replaces it.
						current = var2_filter_elements_qname.Current;
		
						pos++;
		
						return true;
						
						state3:
		
						state = 0;
						
						// After this, both the inner enumerator field and state record that the
						// scan has ended.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					// Can run before, during or after the scan. It acts on whatever inner
					// enumerator the field holds and then clears the field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Same three-item sequence as seq2235_seq_, except that the third item is read from
		/// EmpBonusCommSum under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq2237_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the node, the attribute name and the starting node for the
			/// EmpBonusCommSum lookup.
			/// </summary>
			public seq2237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2237_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2237_seq_ closure;
				/// <summary>
				/// Steps 1, 2 and 3 yield the node, the attribute and the text value. After step 3,
				/// state is 0.
				/// </summary>
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The node is yielded as passed in. No new node is created for it
								// here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
			
							case 2:
								state = 3;
								// The attribute is created on this call, not in the constructor.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads the text of the first EmpBonusCommSum under the first
								// AmtDisallUs36 under the first PARTA_OI of var3_current, then
								// runs it through the same decimal, integer, unsigned 64-bit and
								// double conversions before it is yielded as a string. Example:
								// "820" becomes the string form of 820.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpBonusCommSum", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
								pos++;
								return true;
							
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Has no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Another copy of the ITR5 scan that yields only the elements with a PARTA_OI child, bound
		/// to its own input sequence.
		/// </summary>
		private class seq2238_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2238_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2238_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2238_filter closure;
				/// <summary>
				/// Holds the ITR5 child scan between calls so that each match resumes where the
				/// previous one stopped.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto state2;
							case 3:
								goto state3;
							default:
								continue;
						}
						
		
						state1:
						
						state = 2;
						// Only the first item of the captured sequence is used as the parent of
						// the ITR5 elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						
						state2:
		
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto state3;
							// Elements without a Corpmaster PARTA_OI child are passed over without
							// being yielded.
							if (
								Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 								)
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
		
						pos++;
		
						return true;
						
						state3:
		
						state = 0;
						
						// The scan is released as soon as it ends, before the caller disposes the
						// enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence like seq2235_seq_, with the third item taken from IntOnBorrCap under
		/// PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq2239_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2239_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2239_seq_ closure;
				/// <summary>
				/// Starts at the first of the three steps.
				/// </summary>
				int state = 1;
				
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
								// Builds a new attribute named by var2_create_qname, with the
								// value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Follows the first element at each level of PARTA_OI,
								// AmtDisallUs36 and IntOnBorrCap under var3_current. The element's
								// text is parsed as a decimal and converted through the integer,
								// unsigned 64-bit and double forms to the string that is yielded.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntOnBorrCap", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
								pos++;
								return true;
							
						}
					}
					
					// Returns false once all three items have been yielded.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// ITR5 filter with the same behavior, over the sequence given to its constructor.
		/// </summary>
		private class seq2240_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2240_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2240_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2240_filter closure;
				/// <summary>
				/// null before the first call and after release. The filter steps fill and clear
				/// it.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto state2;
							case 3:
								goto state3;
							default:
								continue;
						}
						
		
						state1:
						
						state = 2;
						// Enumerates the ITR5 children of the first item of
						// var1_filter_elements_qname.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						
						state2:
		
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto state3;
							if (
								Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 								)
								break;
							state = 2;
						}
						// Yields the ITR5 element whose PARTA_OI child was found.
						current = var2_filter_elements_qname.Current;
		
						pos++;
		
						return true;
						
						state3:
		
						state = 0;
						
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					// Releases the inner scan whether or not it has finished, and clears the
					// field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence like seq2235_seq_, with the third item read from ZeroCoupBondDisc
		/// under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq2241_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2241_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2241_seq_ closure;
				/// <summary>
				/// state drives the order 1, 2, 3, then 0.
				/// </summary>
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's node comes first in the sequence.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
			
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads ZeroCoupBondDisc by taking the first match at each of the
								// three Corpmaster levels below var3_current. Its text then goes
								// through the decimal-to-integer-to-unsigned-to-double chain and
								// is yielded as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ZeroCoupBondDisc", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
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
		/// ITR5 filter that again yields only the ITR5 elements that contain PARTA_OI.
		/// </summary>
		private class seq2242_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2242_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2242_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2242_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Initial value 1 makes the first MoveNext build the ITR5 scan.
				/// </summary>
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto state2;
							case 3:
								goto state3;
							default:
								continue;
						}
						
		
						state1:
						
						state = 2;
						// The scan covers the ITR5 children of the first node of the captured
						// sequence.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						
						state2:
		
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto state3;
							// Example: if no ITR5 child has a PARTA_OI child, the loop runs out,
							// goes to state3, and the first call returns false.
							if (
								Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 								)
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
		
						pos++;
		
						return true;
						
						state3:
		
						state = 0;
						
						// After this the enumerator is finished and holds no scan.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Three-item sequence like seq2235_seq_, with the third item read from RecogPFContribAmt
		/// under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq2243_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2243_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2243_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2243_seq_ closure;
				/// <summary>
				/// 1 before the first call and 0 after the third item.
				/// </summary>
				int state = 1;
				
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
								// Second item: a new attribute named by var2_create_qname, with
								// the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads the first RecogPFContribAmt reached through the first
								// PARTA_OI and the first AmtDisallUs36 of var3_current. Its text
								// is converted through decimal, integer, unsigned 64-bit and
								// double forms and yielded as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RecogPFContribAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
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
		/// ITR5 filter with the same selection rule, over its own input sequence.
		/// </summary>
		private class seq2244_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2244_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2244_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2244_filter closure;
				/// <summary>
				/// Inner ITR5 scan shared by successive MoveNext calls of this enumerator.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto state2;
							case 3:
								goto state3;
							default:
								continue;
						}
						
		
						state1:
						
						state = 2;
						// Built once on the first call, from the first item of
						// var1_filter_elements_qname.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						
						state2:
		
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto state3;
							if (
								Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 								)
								break;
							state = 2;
						}
						// The matched ITR5 element becomes Current.
						current = var2_filter_elements_qname.Current;
		
						pos++;
		
						return true;
						
						state3:
		
						state = 0;
						
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					// Releases the scan if the caller stops early, and clears the field.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
	
		private partial class seq2245_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node of the element path read for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator starts at state 1 on each call, so every enumeration begins
				// with the first item.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				public Enumerator(MappingMapToExcel_file_5.seq2245_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which marks the enumerator as finished, and clears the count of
				/// yielded items.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				MappingMapToExcel_file_5.seq2245_seq_ closure;
				/// <summary>
				/// 1 selects the first item on the first call.
				/// </summary>
				int state = 1;
			}
		}
	}
}
