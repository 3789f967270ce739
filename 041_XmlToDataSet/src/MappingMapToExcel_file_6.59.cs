/*
 * Builds lazily evaluated sequences over XML nodes, each as an enumerator whose integer state
 * field records where the next MoveNext call resumes. Two kinds alternate. The filter classes take
 * the first node of a captured sequence, walk its ITR6 child elements and yield only those that
 * have a PARTA_OI child. The seq_ classes yield exactly three items for one captured node: an
 * attribute node passed in, a newly built attribute whose value is the string n, and a number read
 * from a fixed element path under PARTA_OI and rewritten as a string. Every class stores its
 * inputs in constructor fields, and its enumerator reads them through its closure reference, so
 * each new enumeration reruns the lookups against the same captured nodes.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova;
	using Altova.Mapforce;
	using d3p1 = Altova.Functions;
	using d3p2 = Altova.Functions.Core;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq780_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns one item per call, moving through states 1, 2 and 3. Each case stores
				/// the following state before returning, so the next call resumes at the right
				/// item. After the third item the state is 0, the while loop is skipped and the
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state advances before the return, because nothing after the
								// return runs in this call.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is built anew each time this state runs rather
								// than being cached. Its name comes from the closure's QName, and
								// Box wraps the plain string n as its value.
								current = d3p1.Core.CreateAttribute(closure.var2_create_qname, d3p1.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State 0 is set before the last item is returned, so the next
								// call falls straight through to return false.
								state = 0;
								// Each FilterElements and First pair descends one level and keeps
								// only the first match: PARTA_OI, then NoCredToPLAmt, then
								// ProformaCreditsDue. The text is parsed as a decimal and passed
								// through integer, unsigned long and double conversions before it
								// becomes a string again, so the integer step drops any fraction.
								// For example, a text of 1500 comes back as the string form of the
								// double 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("ProformaCreditsDue", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, which is after the third item has been
					// returned.
					return false;
					
					
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release and the state is left
				/// as it is.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		/// <summary>
		/// Yields, one per MoveNext, those ITR6 child elements of the first node in the captured
		/// sequence that contain at least one PARTA_OI element.
		/// </summary>
		private class seq781_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, and each new enumerator reads it
			/// again.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq781_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a fresh enumerator at state 1, so the filtered sequence can be
				// walked more than once.
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				/// <summary>
				/// Holds the last matching ITR6 element; it is null until the first successful
				/// MoveNext.
				/// </summary>
				object current;
				int pos;
				seq781_filter closure;
				
				/// <summary>
				/// State 1 means not started, 2 means inside the child scan, 3 means the children
				/// are exhausted, and 0 means finished.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// The child enumerator is kept between calls so the scan can resume just after the
				/// last yielded match. It is disposed and nulled when the scan ends.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq781_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far, so it reads 1 after the first match is
				/// returned.
				/// </summary>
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
				/// The switch re-enters the body at the saved point. State 1 falls out of the
				/// switch to open the children, state 2 jumps back into the loop to advance past
				/// the last match, and state 3 jumps to the cleanup. Example: a node has three ITR6
				/// children and only the second has PARTA_OI. The first call skips child one and
				/// returns child two. The second call reads child three, rejects it, reaches the
				/// end and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						
						// --------------------------------------------------
						// seq-map 'unnamed'
						// --------------------------------------------------
						
						// <for-other-than-map/>
						
						state = 2;
						// The ITR6 children of the first captured node are opened once per
						// enumeration. The resulting enumerator is stored in a field so later
						// calls continue from the same position instead of starting over.
						var2_filter_elements_qname = d3p1.Core.FilterElements(d3p1.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)d3p1.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							// --------------------------------------------------
							// seq-map 'filter'
							// --------------------------------------------------
							state = 2;
							// When no child is left, state 3 is recorded and control goes to the
							// cleanup, which then sets state 0 so any further call returns false.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							
							
							// --------------------------------------------------
							// for-each
							// --------------------------------------------------
							
							
							if (d3p1.Core.Exists(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
							
							// A child with no PARTA_OI element is skipped, and the loop moves to
							// the next one.
							state = 2;
							
						}
						// The matching ITR6 element itself is yielded, not its PARTA_OI child.
						// State stays 2, so the next call resumes inside the loop.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						state = 0;
						// The child enumerator is released as soon as the scan ends, and the field
						// is nulled so it no longer refers to the finished enumerator.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
						
						
						
					}
					// Reached once the cleanup has set state 0.
					return false;
					
					
				}
				
				public void Dispose()
				{
					// Releases the child enumerator when the caller stops before the scan has
					// reached its end.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Yields the same three-step sequence as the other seq_ classes. Here the number comes
		/// from PrevYrEscalClaim under NoCredToPLAmt under PARTA_OI.
		/// </summary>
		private class seq782_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name of the attribute that is built fresh as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Node under which the PARTA_OI path is searched for the third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq782_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every enumerator starts at state 1 and shares these three captured values.
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq782_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq782_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Returns the captured attribute, then a new attribute valued n, then the
				/// converted number, one per call. State 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = d3p1.Core.CreateAttribute(this.closure.var2_create_qname, d3p1.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first PrevYrEscalClaim under the first NoCredToPLAmt
								// under the first PARTA_OI of the captured node. A text of 2500.75
								// loses its fraction in the integer step, so no decimal places
								// reach the resulting string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PrevYrEscalClaim", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
					
					
				}
				
				/// <summary>
				/// No inner enumerator is held, so disposal does nothing.
				/// </summary>
				public void Dispose()
				{
					
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Performs the same scan as seq781_filter: it takes the first item of the captured
		/// sequence, walks that item's ITR6 children and keeps those that have a PARTA_OI element.
		/// </summary>
		private class seq783_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq783_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator at state 1 each time, so repeated enumeration repeats
				// the scan.
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq783_filter closure;
				
				int state = 1;
				
				/// <summary>
				/// Child enumerator kept open between calls while state is 2.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq783_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// The switch resumes at the saved point: state 1 opens the children, state 2
				/// continues the loop, and state 3 runs the cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						
						// --------------------------------------------------
						// seq-map 'unnamed'
						// --------------------------------------------------
						
						// <for-other-than-map/>
						
						state = 2;
						// Opening the children here, instead of in GetEnumerator, delays the
						// lookup until the first MoveNext.
						var2_filter_elements_qname = d3p1.Core.FilterElements(d3p1.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)d3p1.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							// --------------------------------------------------
							// seq-map 'filter'
							// --------------------------------------------------
							state = 2;
							// Exhausted children lead to the cleanup by way of state 3.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							
							
							// --------------------------------------------------
							// for-each
							// --------------------------------------------------
							
							
							if (d3p1.Core.Exists(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
							
							// Reached only for a child without PARTA_OI, which is not yielded.
							state = 2;
							
						}
						// The matching ITR6 element is returned with state still 2, so the next
						// call continues with the following child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						state = 0;
						// After this point, state 0 makes every later MoveNext return false
						// without touching the children again.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
						
						
						
					}
					return false;
					
					
				}
				
				public void Dispose()
				{
					// Covers early abandonment, when the caller disposes before the scan has
					// finished.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Three-step sequence whose number comes from OthItemInc under NoCredToPLAmt under
		/// PARTA_OI.
		/// </summary>
		private class seq784_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs that every enumerator of this sequence reads through its
			/// closure reference.
			/// </summary>
			public seq784_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq784_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq784_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Yields the captured attribute, a fresh attribute valued n, then the converted
				/// OthItemInc value, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = d3p1.Core.CreateAttribute(this.closure.var2_create_qname, d3p1.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// When each of the three levels has several matches, only the
								// first is used. The value goes through the same decimal, integer,
								// unsigned long and double chain, so a text of 42 comes back as
								// the string form of 42.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("OthItemInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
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
				#endregion
				
			}
		}
		/// <summary>
		/// Filters the ITR6 children of the first captured node down to those holding a PARTA_OI
		/// element, in the same way as the other filter classes.
		/// </summary>
		private class seq785_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq785_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq785_filter closure;
				
				int state = 1;
				
				/// <summary>
				/// Lives only while state is 2 and is nulled by the cleanup or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq785_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// State 1 begins the scan, state 2 resumes it, and state 3 finishes it. Each
				/// successful call returns exactly one match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						
						// --------------------------------------------------
						// seq-map 'unnamed'
						// --------------------------------------------------
						
						// <for-other-than-map/>
						
						state = 2;
						// Only the first item of the captured sequence is searched; any further
						// items are ignored.
						var2_filter_elements_qname = d3p1.Core.FilterElements(d3p1.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)d3p1.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							// --------------------------------------------------
							// seq-map 'filter'
							// --------------------------------------------------
							state = 2;
							// The end of the children switches to state 3 and jumps to the
							// cleanup.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							
							
							// --------------------------------------------------
							// for-each
							// --------------------------------------------------
							
							
							if (d3p1.Core.Exists(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
							
							state = 2;
							
						}
						// Returns the matching element and counts it in pos.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						state = 0;
						// Releases the children as soon as the scan is complete.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
						
						
						
					}
					return false;
					
					
				}
				
				public void Dispose()
				{
					// Frees the child enumerator when enumeration is abandoned part way.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Three-step sequence whose number comes from CapReceipt under NoCredToPLAmt under
		/// PARTA_OI.
		/// </summary>
		private class seq786_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
			public seq786_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq786_seq_ closure;
				
				int state = 1;
				
				/// <summary>
				/// Holds the sequence whose captured values are returned or looked up below.
				/// </summary>
				public Enumerator(seq786_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Same state progression as the other seq_ enumerators: 1 gives the attribute, 2
				/// builds the n attribute, 3 gives the number, then 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = d3p1.Core.CreateAttribute(this.closure.var2_create_qname, d3p1.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads CapReceipt three levels under the captured node and
								// rewrites it through the integer and double conversions, dropping
								// any fraction.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("CapReceipt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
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
				#endregion
				
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the first captured node that contain a PARTA_OI element.
		/// </summary>
		private class seq787_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq787_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq787_filter closure;
				
				int state = 1;
				
				/// <summary>
				/// Scan position across calls, needed because each match is returned from inside
				/// the loop.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq787_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Re-enters the scan at the point recorded in state, so each call resumes just
				/// after the previous match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						
						// --------------------------------------------------
						// seq-map 'unnamed'
						// --------------------------------------------------
						
						// <for-other-than-map/>
						
						state = 2;
						// Opens the children of the first captured node; the stored enumerator
						// carries the scan across calls.
						var2_filter_elements_qname = d3p1.Core.FilterElements(d3p1.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)d3p1.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							// --------------------------------------------------
							// seq-map 'filter'
							// --------------------------------------------------
							state = 2;
							// No more children: control goes to the cleanup and the sequence ends.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							
							
							// --------------------------------------------------
							// for-each
							// --------------------------------------------------
							
							
							if (d3p1.Core.Exists(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
							
							// The child is skipped because it has no PARTA_OI element.
							state = 2;
							
						}
						// Yields the ITR6 element whose PARTA_OI check succeeded.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						state = 0;
						// Disposes and forgets the finished child enumerator.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
						
						
						
					}
					return false;
					
					
				}
				
				public void Dispose()
				{
					// Releases the child enumerator if iteration stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Three-step sequence whose number comes from TotNoCredToPLAmt under NoCredToPLAmt under
		/// PARTA_OI.
		/// </summary>
		private class seq788_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
			public seq788_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq788_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq788_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Hands out the captured attribute, a new n attribute and the converted total, in
				/// that order, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = d3p1.Core.CreateAttribute(this.closure.var2_create_qname, d3p1.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first TotNoCredToPLAmt under the first NoCredToPLAmt
								// under the first PARTA_OI. The integer step removes any
								// fractional part before the value becomes a double and then a
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("TotNoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
					
					
				}
				
				/// <summary>
				/// No inner enumerator is held here.
				/// </summary>
				public void Dispose()
				{
					
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Again selects the ITR6 children of the first captured node that have a PARTA_OI element.
		/// </summary>
		private class seq789_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq789_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq789_filter closure;
				
				int state = 1;
				
				/// <summary>
				/// Kept between calls so a later MoveNext continues the same child scan.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq789_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// The state switch gives resumable iteration: 1 starts the scan, 2 continues it, 3
				/// cleans up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						
						// --------------------------------------------------
						// seq-map 'unnamed'
						// --------------------------------------------------
						
						// <for-other-than-map/>
						
						state = 2;
						// Children are looked up lazily, on the first MoveNext only.
						var2_filter_elements_qname = d3p1.Core.FilterElements(d3p1.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)d3p1.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							// --------------------------------------------------
							// seq-map 'filter'
							// --------------------------------------------------
							state = 2;
							// Running out of children sends control to the cleanup.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							
							
							// --------------------------------------------------
							// for-each
							// --------------------------------------------------
							
							
							if (d3p1.Core.Exists(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
							
							state = 2;
							
						}
						// Returns the match and leaves state at 2 for the next call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						state = 0;
						// Closes the child enumerator once the scan is done.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
						
						
						
					}
					return false;
					
					
				}
				
				public void Dispose()
				{
					// Handles disposal before the scan has ended.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
				
			}
		}
		/// <summary>
		/// Three-step sequence whose number, unlike the others, comes from StkInsurPrem under
		/// AmtDisallUs36 rather than under NoCredToPLAmt, still beneath PARTA_OI.
		/// </summary>
		private class seq790_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
			public seq790_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq790_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq790_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Yields the captured attribute, a fresh n attribute and the converted
				/// StkInsurPrem value, then ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = d3p1.Core.CreateAttribute(this.closure.var2_create_qname, d3p1.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The path starts at PARTA_OI, goes to the first AmtDisallUs36 and
								// then to its first StkInsurPrem. The text passes through the same
								// decimal, integer, unsigned long and double chain, so 300.9
								// yields no fractional digits.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("StkInsurPrem", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)d3p1.Core.First(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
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
				#endregion
				
			}
		}
		/// <summary>
		/// Last filter of the same shape: the ITR6 children of the first captured node that hold a
		/// PARTA_OI element.
		/// </summary>
		private class seq791_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq791_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				
				
				object current;
				int pos;
				seq791_filter closure;
				
				int state = 1;
				
				/// <summary>
				/// Child scan kept open between calls while matches are still being returned.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq791_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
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
				/// Resumes the scan according to state and returns one matching ITR6 element per
				/// call, or false at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						
						// --------------------------------------------------
						// seq-map 'unnamed'
						// --------------------------------------------------
						
						// <for-other-than-map/>
						
						state = 2;
						// Opens the ITR6 children of the first captured node once per enumeration.
						var2_filter_elements_qname = d3p1.Core.FilterElements(d3p1.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)d3p1.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							// --------------------------------------------------
							// seq-map 'filter'
							// --------------------------------------------------
							state = 2;
							// At the end of the children, state 3 leads to the cleanup.
							if ( ! var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto L1;
							}
							
							
							// --------------------------------------------------
							// for-each
							// --------------------------------------------------
							
							
							if (d3p1.Core.Exists(d3p1.Core.FilterElements(d3p1.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
							
							state = 2;
							
						}
						// Yields the matching element; the following call continues with the next
						// child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						
						state = 0;
						// Releases and nulls the child enumerator, leaving state 0 so further
						// calls return false.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
						
						
						
					}
					return false;
					
					
				}
				
				public void Dispose()
				{
					// Releases the child enumerator when the caller stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				#endregion
				
			}
		}
	}
}
