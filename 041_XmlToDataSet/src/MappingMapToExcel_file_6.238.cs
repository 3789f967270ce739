/*
 * Builds lazy node sequences over an XML input: filter classes walk ITR6 children and keep those
 * with certain ScheduleCYLA descendants, and sequence classes yield three items per node: an
 * attribute node, a new attribute with value "n", and a number read from a ScheduleCYLA
 * sub-element. Filters are stacked, with each outer filter enumerating the one inside it, so
 * seq2664 pulls from seq2665, which pulls from seq2666, and seq2668 and seq2671 form similar
 * chains. Each enumerator is a resumable state machine: state 1 sets up, state 2 resumes the inner
 * loop, state 3 cleans up, and 0 ends the sequence. Nothing is evaluated until MoveNext is called.
 */
using Altova;
using Altova.Types;

using IMFList = System.Collections.IEnumerable;
using IMFEnumerator = Altova.Mapforce.IMFEnumerator;
using MFEnumerator = Altova.Mapforce.MFEnumerator;
using IMFNode = Altova.Mapforce.IMFNode;
using Functions = Altova.Functions.Core;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2662_filter : IMFList
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns ITR6 children of the first node of the closure's input, keeping only
				/// those with a ScheduleCYLA child. For example, with three ITR6 children where
				/// only the second has ScheduleCYLA, the first call skips the first child and
				/// returns the second with pos 1. The next call tests the third, finds no match and
				/// returns false, ending in state 0.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so a call after the end, or after Reset, returns
					// false at once.
					while (state != 0)
					{
						// The initial state 1 has no case, so control falls past the switch into
						// the setup code. State 2 jumps back into the loop, and state 3 jumps to
						// the cleanup.
						switch (state)
						{
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// Runs once per enumeration. Functions.First takes only the first node of
						// the input, so any later input nodes are never searched for ITR6
						// children.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					// Each call after a match re-enters at L0 and advances the same inner
					// enumerator, so no candidate is tested twice.
					L0:	while (var2_filter_elements_qname.MoveNext())
						{
							state = 2;
							// The ITR6 element and the ScheduleCYLA element are matched in two
							// different namespaces. Both the local name and the namespace must
							// match for a child to count.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								// State stays 2 when a match is returned, so the next call resumes
								// the while loop instead of rebuilding the enumerator.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						// The inner sequence is exhausted. Setting state 3 and jumping to L1 runs
						// the same cleanup as a direct resume in state 3.
						state = 3;
						goto L1;
					L1:	state = 0;
						// Releases the inner enumerator as soon as the sequence ends, without
						// waiting for the caller to call Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. After normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}		
		}
		
		/// <summary>
		/// A fixed three-item sequence built from one context node. It yields the given attribute,
		/// then a new attribute with value "n", then a number read from the
		/// ScheduleCYLA/OthSrcExclRaceHorseLottery/IncCYLA/HPlossCurYrSetoff path below
		/// var3_current.
		/// </summary>
		private class seq2663_seq_ : IMFList
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node that the path for the third item is resolved against.
			/// </summary>
			private IMFNode var3_current;
			
			public seq2663_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each call creates a new enumerator starting in state 1, so several enumerations of
			/// one instance do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2663_seq_ closure = null;

				private int state = 1;
					
				public Enumerator(seq2663_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, not 1, so MoveNext returns false after Reset. Starting over
				/// takes a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items returned so far. After the third item it is 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each case returns exactly one item and moves to the next state, so the sequence
				/// always has three items in a fixed order.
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
								// Creates a new attribute on every call. Enumerating twice gives
								// two distinct attribute objects.
								current = Functions.CreateAttribute(this.closure.var2_create_qname, Functions.Box( "n" ));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first match at each step of the path, reads its text
								// and parses it as a decimal. It then converts the value to an
								// integer, to ulong, back to decimal and to double, and formats
								// the result as a string. For text "2500" each step keeps the
								// value 2500. Any fractional part is dropped at the integer step.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state 0 is set by the third case or by Reset.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}		
		}
		
		/// <summary>
		/// Outermost filter of a three-level chain over seq2665 and seq2666. It keeps ITR6 nodes
		/// that have a BusLossSetoff element at ScheduleCYLA/OthSrcExclRaceHorseLottery/IncCYLA.
		/// seq2667 reads a value from the same path.
		/// </summary>
		private class seq2664_filter : IMFList
		{
			/// <summary>
			/// Raw input. It is passed unchanged down to seq2666, where only its first node is
			/// used.
			/// </summary>
			private IMFList var1_filter_elements_qname;
			
			public seq2664_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2664_filter closure = null;
				/// <summary>
				/// Enumerator of the middle filter. It is created on the first MoveNext and
				/// released at the end or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
					
				public Enumerator(seq2664_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// Building the inner filter here, not in the constructor, defers all work
						// on the inner filters until the first MoveNext.
						var2_filter = new seq2665_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					L0:	while (var2_filter.MoveNext())
						{
							state = 2;
							// Each path step takes only the first matching element. A node whose
							// first OthSrcExclRaceHorseLottery lacks IncCYLA/BusLossSetoff is
							// dropped even if a later sibling has it.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// A rejected candidate leaves state at 2 and the loop pulls the next
							// item from the middle filter.
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						// Disposing the middle filter's enumerator also lets it release the
						// innermost one through its own cleanup.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Early disposal passes down the chain the same way as normal completion.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}		
		}
		
		/// <summary>
		/// Middle filter. It keeps ITR6 nodes from seq2666 whose first ScheduleCYLA child has an
		/// OthSrcExclRaceHorseLottery child.
		/// </summary>
		private class seq2665_filter : IMFList
		{
			private IMFList var1_filter_elements_qname;
			
			public seq2665_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2665_filter closure = null;
				/// <summary>
				/// Holds the innermost filter's enumerator between calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
					
				public Enumerator(seq2665_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// Wraps the same raw input in the innermost filter. Only that filter looks
						// at the input directly.
						var2_filter = new seq2666_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					L0:	while (var2_filter.MoveNext())
						{
							state = 2;
							// The ScheduleCYLA test in seq2666 means First here always finds an
							// element for items that reach this check.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the innermost enumerator if enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}		
		}
		
		/// <summary>
		/// Innermost filter for the seq2664 chain. It yields ITR6 children of the first input node
		/// that have a ScheduleCYLA child, using the same state logic as seq2662's enumerator.
		/// </summary>
		private class seq2666_filter : IMFList
		{
			private IMFList var1_filter_elements_qname;
			
			public seq2666_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2666_filter closure = null;
				/// <summary>
				/// Enumerator over the ITR6 children. It is set during setup and cleared when the
				/// sequence ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;
					
				public Enumerator(seq2666_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// An input whose first node has no ITR6 children gives an empty loop and
						// an immediate false.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					L0:	while (var2_filter_elements_qname.MoveNext())
						{
							state = 2;
							// Only checks that a ScheduleCYLA child exists. Deeper elements are
							// tested by the outer filters.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item layout as seq2663, but the third item reads BusLossSetoff instead of
		/// HPlossCurYrSetoff.
		/// </summary>
		private class seq2667_seq_ : IMFList
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2667_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2667_seq_ closure = null;

				private int state = 1;
					
				public Enumerator(seq2667_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, Reset ends the sequence rather than restarting it.
				/// </summary>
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
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is always a new attribute with the literal value
								// "n", whatever the context node holds.
								current = Functions.CreateAttribute(this.closure.var2_create_qname, Functions.Box( "n" ));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the same path as seq2664's test, ending at
								// BusLossSetoff, and applies the same conversion chain. A value of
								// 1200.9 comes out as 1200.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer filter of a two-level chain over seq2669. It keeps ITR6 nodes whose first
		/// ScheduleCYLA has an OthSrcExclRaceHorseLottery child, the same test as seq2665.
		/// </summary>
		private class seq2668_filter : IMFList
		{
			private IMFList var1_filter_elements_qname;
			
			public seq2668_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2668_filter closure = null;
				/// <summary>
				/// Enumerator of seq2669, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
					
				public Enumerator(seq2668_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// The chain is one level shorter than seq2664's, so no IncCYLA element is
						// required here.
						var2_filter = new seq2669_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					L0:	while (var2_filter.MoveNext())
						{
							state = 2;
							// Elements missing at any step make Exists false, and the candidate is
							// skipped without ending the sequence.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the seq2669 enumerator when a caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}		
		}
		
		/// <summary>
		/// Innermost filter for seq2668. It selects ITR6 children having ScheduleCYLA, the same as
		/// seq2666 and seq2662.
		/// </summary>
		private class seq2669_filter : IMFList
		{
			private IMFList var1_filter_elements_qname;
			
			public seq2669_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2669_filter closure = null;
				/// <summary>
				/// Enumerator over ITR6 children of the first input node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;
					
				public Enumerator(seq2669_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// Only the first node of the input is searched, as in the other innermost
						// filters.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					L0:	while (var2_filter_elements_qname.MoveNext())
						{
							state = 2;
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Called by seq2668's cleanup through MFEnumerator.Dispose, or directly by a
				/// caller that stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}		
		}
		
		/// <summary>
		/// Three-item sequence like seq2663. Its third item reads IncOfCurYrAfterSetOff under
		/// ScheduleCYLA/OthSrcExclRaceHorseLottery/IncCYLA.
		/// </summary>
		private class seq2670_seq_ : IMFList
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq2670_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Shared instance that supplies the three constructor values to every step.
				/// </summary>
				private seq2670_seq_ closure = null;

				private int state = 1;
					
				public Enumerator(seq2670_seq_ closure)
				{
					this.closure = closure;
				}
				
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
								// The passed node is yielded as it is, with no copy and no change.
								current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.CreateAttribute(this.closure.var2_create_qname, Functions.Box( "n" ));
								pos++;
								return true;
							case 3:
								state = 0;
								// The same integer and ulong round trip as the other sequence
								// classes. For text "75.5" the result holds 75.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this sequence only reads fields and creates values.
				/// </summary>
				public void Dispose()
				{
				}
			}		
		}
		
		/// <summary>
		/// Outer filter over seq2672. It keeps ITR6 nodes whose first ScheduleCYLA has a
		/// ProfitFrmRaceHorse child, and does not require OthSrcExclRaceHorseLottery.
		/// </summary>
		private class seq2671_filter : IMFList
		{
			private IMFList var1_filter_elements_qname;
			
			public seq2671_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2671_filter closure = null;
				/// <summary>
				/// Enumerator of seq2672, set at setup and cleared at the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
					
				public Enumerator(seq2671_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// Work on the input starts only here, at the first MoveNext.
						var2_filter = new seq2672_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					L0:	while (var2_filter.MoveNext())
						{
							state = 2;
							// Checks a different child of ScheduleCYLA than seq2665 and seq2668,
							// so the same input can pass one chain and fail another.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Disposes the inner chain if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}		
		}
		
		/// <summary>
		/// Innermost filter for seq2671. It yields ITR6 children of the first input node that have
		/// a ScheduleCYLA child.
		/// </summary>
		private class seq2672_filter : IMFList
		{
			private IMFList var1_filter_elements_qname;
			
			public seq2672_filter(IMFList var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private seq2672_filter closure = null;
				/// <summary>
				/// Enumerator over ITR6 children, advanced one candidate per loop pass.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;
					
				public Enumerator(seq2672_filter closure)
				{
					this.closure = closure;
				}
				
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
							case 2:  goto L0;
							case 3:  goto L1;
		
						}
		
						state = 2;
						// Setup runs only in the fall-through from the initial state, never on a
						// resume.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					L0:	while (var2_filter_elements_qname.MoveNext())
						{
							state = 2;
							// The ScheduleCYLA test is repeated in seq2671, which assumes that
							// element exists for each item it receives.
							if (Functions.Exists(
									Functions.FilterElements(Functions.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							state = 2;
						}
						state = 3;
						goto L1;
					L1:	state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// After the sequence has ended, the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}		
		}
		
		private partial class seq2673_seq_ : IMFList
		{
			/// <summary>
			/// First item of this sequence, stored unchanged.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute with value "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node for any path lookups this sequence performs.
			/// </summary>
			private IMFNode var3_current;
			
			public seq2673_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Gives each enumeration its own enumerator starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item returned by Current, replaced on each successful step.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Count of items returned so far, exposed through Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Source of the three constructor values.
				/// </summary>
				private seq2673_seq_ closure = null;

				/// <summary>
				/// Starts at 1 for the first item. Reset sets it to 0.
				/// </summary>
				private int state = 1;
					
				public Enumerator(seq2673_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so this enumerator does not start over. A new
				/// enumerator is needed.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
			}		
		}
		
	}
}
