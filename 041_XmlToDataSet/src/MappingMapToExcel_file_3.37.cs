/*
 * Builds lazily evaluated node sequences over ITR3 XML data, all nested inside the
 * MappingMapToExcel_file_3 partial class. The filter classes form chains of three stages, where
 * each stage pulls from the one below it. seq350_filter picks the ITR3 children of the first input
 * node that hold a ScheduleVIA. seq349_filter keeps those whose ScheduleVIA holds a
 * DeductUndChapVIA, and seq348_filter keeps those whose DeductUndChapVIA holds a Section80QQB;
 * seq354/353/352 and seq358/357/356 repeat the chain for Section80IA and Section80IAB. The seq_
 * classes each emit three items built from one ITR3 node, and every enumerator is a state machine
 * whose MoveNext resumes where the previous call stopped.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Mapforce;
	using Altova.Functions;
	
	#region Mapping
	
    /// <summary>
    /// Summary description for Mapping.
    /// </summary>
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
        private partial class seq346_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Keeps the input sequence without reading it; only its first item is used later, as
            /// the parent whose ITR3 children are scanned.
            /// </summary>
            public seq346_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			/// <summary>
			/// Each call returns a fresh Enumerator over the same closure, so the sequence can be
			/// walked again from the start, and no filtering happens until MoveNext is called.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields, one per MoveNext, the ITR3 children of the first input node that contain at
			/// least one ScheduleVIA element. Each name is matched together with its namespace URI,
			/// so an element with the right local name in another namespace is skipped.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				/// <summary>
				/// Holds the last yielded element and is not cleared when MoveNext returns false,
				/// so it still shows the final match after the end.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts items yielded so far; it is incremented only on a successful MoveNext, so
				/// it is 0 before the first item and 1 while the first item is current.
				/// </summary>
				private int pos = 0; 
            	/// <summary>
            	/// The owning sequence, read for its input only when the scan begins on the first
            	/// MoveNext.
            	/// </summary>
            	private seq346_filter closure;

				public Enumerator(seq346_filter closure)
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
				/// Reports the count kept in pos, which is the 1-based index of the current item,
				/// or 0 before any item.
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
				#endregion

				/// <summary>
				/// State values: 1 before the first call, 2 while the inner enumerator is being
				/// scanned, 3 once it is exhausted and must be released, and 0 when finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Inner enumerator over the candidate ITR3 elements; it is created on the first
				/// MoveNext and released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Runs the state machine until it either yields a match and returns true, or
				/// reaches state 0 and returns false. The outer while lets state 3 be handled in
				/// the same call in which the scan runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								// Only the first call creates the inner enumerator; every later
								// call enters with state 2 and resumes the scan where it paused.
								if (state == 1)
								{
									state = 2;
									// Takes the first node of the input sequence and lists its
									// ITR3 children, so any further input nodes have no effect on
									// the result.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									// fall-through
								}
								// Advances the inner enumerator until one element passes the test
								// or none remain; non-matching elements are skipped without being
								// yielded.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										// Marks exhaustion so that the check after the loop leaves
										// the switch and the outer loop runs case 3.
										state = 3;
										break;
									}
									// Passes when the element has at least one ScheduleVIA child.
									// For example, with three ITR3 children where only the second
									// has ScheduleVIA, the first call yields the second and the
									// next call returns false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								// Breaking out of the switch instead of returning lets the outer
								// while dispatch to case 3 within the same call.
								if (state == 3)
									break;
								// The match is yielded as it is; the inner enumerator stays
								// positioned on it, so the next call continues with the following
								// candidate.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							// End of sequence: the inner enumerator is released here once, and
							// state 0 makes every later MoveNext skip the loop and return false.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called again after the sequence has already
					// finished.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the sequence is
				/// exhausted; after a normal end the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
        }

        /// <summary>
        /// A fixed three-item sequence for one ITR3 node: the node passed in, a new attribute named
        /// by the given QName, and the Section80RRB figure read from var3_current.
        /// </summary>
        private class seq347_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// var3_current supplies the third item through its ScheduleVIA, DeductUndChapVIA and
            /// Section80RRB path; the first argument is emitted unchanged, and the second names the
            /// created attribute.
            /// </summary>
            public seq347_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
            }
            
			/// <summary>
			/// A fresh Enumerator per call means that each enumeration creates its own new
			/// attribute for the second item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq347_seq_ closure;

				public Enumerator(seq347_seq_ closure)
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
				#endregion

				/// <summary>
				/// States 1, 2 and 3 each yield one item in turn, and 0 ends the sequence, so a
				/// full pass yields exactly three items and Position finishes at 3.
				/// </summary>
				int state = 1;

				/// <summary>
				/// There is no loop over input here; each case returns directly, so the outer while
				/// only decides whether the sequence is already over.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// First item: the node given to the constructor, yielded as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: an attribute with the given name whose value is the
								// boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State 0 is set before the third item is returned, so the call
								// after it returns false.
								state = 0;
								// Third item: the text of the first Section80RRB under the first
								// DeductUndChapVIA under the first ScheduleVIA of var3_current. It
								// is parsed as a decimal, passed through integer, unsigned long,
								// decimal and double conversions, and turned back into a string; a
								// text of 5000 keeps the value 5000 at every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once all three items have been returned.
					return false;
				}

				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator
				/// and computes each item inside the MoveNext call that yields it.
				/// </summary>
				public void Dispose()
				{
				}
			}
		
            /// <summary>
            /// Node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// The ITR3 node from which the deduction figure is read.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }

        /// <summary>
        /// Third stage of the Section80QQB chain: yields the elements from seq349_filter whose
        /// first ScheduleVIA's first DeductUndChapVIA contains a Section80QQB.
        /// </summary>
        private class seq348_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// The input sequence is handed unchanged to seq349_filter, which passes it on to
            /// seq350_filter, where its first node is finally read.
            /// </summary>
            public seq348_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Uses the same state machine as the seq346_filter enumerator, but its inner
			/// enumerator is the seq349_filter stage rather than a direct lookup of children.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq348_filter closure;

				public Enumerator(seq348_filter closure)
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
				#endregion

				int state = 1;
				/// <summary>
				/// Inner enumerator over seq349_filter; because each stage pulls from the stage
				/// below only on demand, one MoveNext here can advance three nested enumerators.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// Builds the whole chain on the first call: seq349_filter over
									// seq350_filter over the ITR3 children of the first input
									// node.
									var2_filter = new seq349_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first match is followed at each level. The earlier
									// stages have already required a ScheduleVIA and, under the
									// first one, a DeductUndChapVIA, so both First calls here find
									// a node and only the Section80QQB test can fail.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								// Yields the ITR3 element itself, not the Section80QQB, so later
								// code can read any part of that return.
								current = var2_filter.Current;
								pos++;
								return true;
							// Releases the seq349_filter enumerator once the chain below has no
							// more candidates.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Stops the chain early by releasing the seq349_filter enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		
            /// <summary>
            /// Input sequence, passed down unchanged to the lower stages.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Middle stage of the Section80QQB chain: yields the elements from seq350_filter whose
        /// first ScheduleVIA contains a DeductUndChapVIA.
        /// </summary>
        private class seq349_filter : System.Collections.IEnumerable
        {
            public seq349_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq349_filter closure;

				public Enumerator(seq349_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// The bottom stage, seq350_filter, is created on the first
									// call and reads the first node of the shared input.
									var2_filter = new seq350_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// seq350_filter already guarantees a ScheduleVIA child, so
									// First finds one; an ITR3 whose first ScheduleVIA lacks a
									// DeductUndChapVIA is dropped at this stage.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								// The element passed through is the ITR3 node from the stage
								// below, unchanged.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Bottom stage of the Section80QQB chain, with the same test as seq346_filter: the ITR3
        /// children of the first input node that contain a ScheduleVIA.
        /// </summary>
        private class seq350_filter : System.Collections.IEnumerable
        {
            public seq350_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq350_filter closure;

				public Enumerator(seq350_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// Here the input is read directly: its first node is the
									// parent whose ITR3 children become the candidates for the
									// whole chain.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// This is the only test at this stage; the deeper
									// DeductUndChapVIA and Section80QQB checks are left to
									// seq349_filter and seq348_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Same three-item shape as seq347_seq_, but the third item is the Section80QQB figure of
        /// var3_current.
        /// </summary>
        private class seq351_seq_ : System.Collections.IEnumerable
        {
            public seq351_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current = null;
				private int pos = 0; 
            	private seq351_seq_ closure;

				public Enumerator(seq351_seq_ closure)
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
				#endregion

				int state = 1;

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
								// Second item, built anew on each enumeration: an attribute with
								// the given name and value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the same ScheduleVIA, DeductUndChapVIA and Section80QQB
								// path that seq348_filter tests, taking the first element at each
								// level, then converts the text through decimal, integer, unsigned
								// long, decimal and double back to a string; a text of 250 stays
								// 250 throughout.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }

        /// <summary>
        /// Top stage of the Section80IA chain: yields the elements from seq353_filter whose first
        /// ScheduleVIA's first DeductUndChapVIA contains a Section80IA.
        /// </summary>
        private class seq352_filter : System.Collections.IEnumerable
        {
            public seq352_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq352_filter closure;

				public Enumerator(seq352_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// Builds the chain seq353_filter over seq354_filter on the
									// first call.
									var2_filter = new seq353_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// As in seq348_filter, the lower stages ensure that both First
									// calls find a node, leaving only the Section80IA check to
									// decide.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Middle stage of the Section80IA chain, with the same DeductUndChapVIA test as
        /// seq349_filter but drawing from seq354_filter.
        /// </summary>
        private class seq353_filter : System.Collections.IEnumerable
        {
            public seq353_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq353_filter closure;

				public Enumerator(seq353_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// The bottom stage for this chain is seq354_filter, created
									// lazily on the first call.
									var2_filter = new seq354_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Drops an ITR3 whose first ScheduleVIA has no
									// DeductUndChapVIA.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Bottom stage of the Section80IA chain: the ITR3 children of the first input node that
        /// contain a ScheduleVIA, tested in the same way as seq350_filter.
        /// </summary>
        private class seq354_filter : System.Collections.IEnumerable
        {
            public seq354_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq354_filter closure;

				public Enumerator(seq354_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// Only the first node of the input sequence is read; an empty
									// input leaves the outcome to First and FilterElements.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Passes any ITR3 element with at least one ScheduleVIA,
									// however many it has.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Same three-item shape as seq347_seq_, but the third item is the Section80IA figure of
        /// var3_current.
        /// </summary>
        private class seq355_seq_ : System.Collections.IEnumerable
        {
            public seq355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current = null;
				private int pos = 0; 
            	private seq355_seq_ closure;

				public Enumerator(seq355_seq_ closure)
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
				#endregion

				int state = 1;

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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first Section80IA under the first DeductUndChapVIA
								// under the first ScheduleVIA, and converts its text through
								// decimal, integer, unsigned long, decimal and double back to a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;
        }

        /// <summary>
        /// Top stage of the Section80IAB chain: yields the elements from seq357_filter whose first
        /// ScheduleVIA's first DeductUndChapVIA contains a Section80IAB.
        /// </summary>
        private class seq356_filter : System.Collections.IEnumerable
        {
            public seq356_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq356_filter closure;

				public Enumerator(seq356_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// Starts the lower stages, seq357_filter over seq358_filter,
									// on the first call.
									var2_filter = new seq357_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ScheduleVIA and its first DeductUndChapVIA
									// are examined for a Section80IAB.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }

        /// <summary>
        /// Middle stage of the Section80IAB chain: keeps the elements from seq358_filter whose
        /// first ScheduleVIA contains a DeductUndChapVIA.
        /// </summary>
        private class seq357_filter : System.Collections.IEnumerable
        {
            public seq357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{			
				private object current = null;
				private int pos = 0; 
            	private seq357_filter closure;

				public Enumerator(seq357_filter closure)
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
				#endregion

				int state = 1;
				System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// fall-through
							case 2:
								if (state == 1)
								{
									state = 2;
									// The input sequence is passed on unchanged to seq358_filter,
									// which supplies this stage's candidates.
									var2_filter = new seq358_filter(closure.var1_filter_elements_qname).GetEnumerator();
									// fall-through
								}
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The test is the same DeductUndChapVIA check used by
									// seq349_filter and seq353_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
			}
		
            /// <summary>
            /// Input sequence, held only to be handed to seq358_filter.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
        }
	}
	#endregion
}
