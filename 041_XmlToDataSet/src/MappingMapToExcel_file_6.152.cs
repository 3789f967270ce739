/*
 * Builds lazy node sequences that pick apart an XML tree and emit cell values for a spreadsheet
 * mapping. Three chains of filters run the same way: the innermost filter takes the first node of
 * its input and keeps the "ITR6" children that have a "ScheduleDOA" child. The middle filter keeps
 * those whose first "ScheduleDOA" has a "Building" child, and the outer filter further needs a
 * "Rate10" under that first "Building". The seq classes each yield three items for one source
 * node: an attribute node handed in, a new attribute whose value is "n", and a whole-number string
 * read from a path under "ScheduleDOA/Building/Rate10/DepreciationDetail". Each enumerator is a
 * small state machine that opens its inner enumerator only on the first MoveNext and disposes it
 * once the inner one runs out.
 */
namespace XmlToDataSet
{
	using Altova;
	using Altova.Mapforce;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
	
		// nested class seq1776filter
		private partial class seq1776_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls from the seq1777_filter sequence and stops at the next node that passes
				/// the "Rate10" test. State 1 builds the inner enumerator, state 2 scans it, and
				/// state 3 ends the walk, so nothing is read from the XML until the first call.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// First call only: after this case the enumerator never returns to
							// state 1, so the inner sequence is built once per enumerator.
							case 1:
								state = 2;
								// The shared input sequence goes to the middle filter, so every
								// candidate reaching this loop already has a "ScheduleDOA" with a
								// "Building" under it.
								var2_filter = new seq1777_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Only the first "ScheduleDOA" and its first "Building" are
									// inspected; a candidate whose "Rate10" sits under a later
									// "Building" is skipped. Exists is true when at least one
									// "Rate10" element is found.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								// The matching node is kept in current before returning, because a
								// later MoveNext moves the inner enumerator on and its Current
								// changes.
								current = var2_filter.Current;
								pos++;
								return true;
							// Reached by falling out of the scan. The inner enumerator is released
							// and nulled, and state 0 makes every later MoveNext return false at
							// once.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller stop early: disposes the inner enumerator even when the scan has
				/// not reached state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// end of nested class seq1776filter
	
		// nested class seq1777filter
		private class seq1777_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept by reference and passed on unchanged to seq1778_filter; only its
			/// first item is ever read, at the innermost level.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			/// <summary>
			/// Stores the input only; no XML is touched until an enumerator is created and moved.
			/// </summary>
			public seq1777_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives a fresh enumerator with its own state, so two walks over the same
			/// filter do not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields, in the inner sequence's order, the "ITR6" nodes whose first "ScheduleDOA"
			/// has a "Building" child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last node yielded; it stays unchanged after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of nodes yielded so far, read out through Position.
				/// </summary>
				private int pos;
			
				/// <summary>
				/// Parent filter that holds the input sequence read in state 1.
				/// </summary>
				private seq1777_filter closure;
				/// <summary>
				/// Enumerator over seq1778_filter; null before the first MoveNext and again after
				/// exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 2 means scanning
				/// and 0 means finished.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq1777_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and pos to 0, so a MoveNext after Reset returns false at once;
				/// it does not restart the walk.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position after the last yielded node: 1 after the first match, 2 after the
				/// second, and so on.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Same three-state scan as the outer filter, with a test one level shallower.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Starts the innermost filter, which reads the "ITR6" children of
								// the input's first node.
								var2_filter = new seq1778_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								// Runs until a candidate passes or the inner enumerator reports no
								// more nodes; non-matching candidates are skipped without
								// yielding.
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Takes the first "ScheduleDOA" child of the candidate and
									// checks that it holds at least one "Building" element.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								// Keeps the matching node and bumps pos, so a caller sees Position
								// 1 after the first match.
								current = var2_filter.Current;
								pos++;
								return true;
							// Releases the inner enumerator and stays finished; later calls fall
							// through the while loop and return false.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Frees the inner enumerator whether or not the scan has finished; the parent
				/// filter's enumerator calls this through MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// end of nested class seq1777filter
	
		// nested class seq1778filter
		private class seq1778_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the node searched for "ITR6" children; later items are
			/// never read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1778_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Innermost step: yields the "ITR6" children of the input's first node that contain a
			/// "ScheduleDOA" child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
			
				private seq1778_filter closure;
				/// <summary>
				/// Enumerator over the "ITR6" children, opened lazily in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				private int state = 1;
			
				public Enumerator(seq1778_filter closure)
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
				/// <summary>
				/// Walks the "ITR6" children in order and returns them one at a time, skipping any
				/// without a "ScheduleDOA" child.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is searched, through
								// Functions.Core.First; an input with three nodes gives the same
								// children as one holding only the first of them.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Candidate passes when it holds at least one "ScheduleDOA"
									// element, in the namespace used for all the schedule
									// elements.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								// Captured before returning so Current stays fixed while the
								// caller works with it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							// Exhaustion: releases the child enumerator and ends the sequence.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator for callers that stop early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// end of nested class seq1778filter
	
		// nested class seq1779seq
		private class seq1779_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node under which the "ScheduleDOA" path is read for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1779_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items, one per MoveNext, then false: the passed attribute, a
			/// new "n" attribute, and a text value from the XML.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
			
				private seq1779_seq_ closure;
			
				/// <summary>
				/// States 1, 2 and 3 each yield one item; 0 means all three are out.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq1779_seq_ closure)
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
				/// <summary>
				/// Moves through the three states in a fixed order; the caller relies on that
				/// order, since the items differ in kind.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// First item is the stored attribute node itself; nothing new is made.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second item is built fresh on each walk, so two enumerators give two
							// separate attribute nodes.
							case 2:
								state = 3;
								// The attribute value is the literal "n", boxed into the form
								// CreateAttribute takes.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							// Third and last item: state 0 is set first, so the next MoveNext
							// returns false.
							case 3:
								state = 0;
								// Follows the first element at each step: "ScheduleDOA",
								// "Building", "Rate10", "DepreciationDetail",
								// "AdditionsLessThan180Days", then reads that element's text. The
								// text is parsed as a decimal, turned into a whole number and an
								// unsigned long, then back through decimal and double to a string;
								// for text "250" the value stays 250 through every step and comes
								// out as text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no enumerator and no other resource, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		// end of nested class seq1779seq
	
		// nested class seq1780filter
		private class seq1780_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input passed down the chain to seq1781_filter, as in the "AdditionsLessThan180Days"
			/// chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1780_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			
				private seq1780_filter closure;
				private System.Collections.IEnumerator var2_filter;
			
				private int state = 1;
			
				public Enumerator(seq1780_filter closure)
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
				/// <summary>
				/// Same "Rate10" scan as seq1776_filter, built on its own copy of the middle and
				/// inner filters so the two chains do not share enumerator state.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Inner sequence built on the first call only, after which state 2
								// takes over.
								var2_filter = new seq1781_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Passes when the first "Building" under the first
									// "ScheduleDOA" has a "Rate10" child; a "Rate10" elsewhere
									// does not count.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
		// end of nested class seq1780filter
	
		// nested class seq1781filter
		private class seq1781_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed down unchanged to seq1782_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1781_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			
				private seq1781_filter closure;
				private System.Collections.IEnumerator var2_filter;
			
				private int state = 1;
			
				public Enumerator(seq1781_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Opens the innermost filter, which already requires a
								// "ScheduleDOA" child on every node it yields.
								var2_filter = new seq1782_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Adds the "Building" requirement on top of the inner filter's
									// "ScheduleDOA" check.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
		// end of nested class seq1781filter
	
		// nested class seq1782filter
		private class seq1782_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the node whose "ITR6" children are
			/// read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1782_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			
				private seq1782_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				private int state = 1;
			
				public Enumerator(seq1782_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Builds the "ITR6" child sequence from the first input node;
								// built once, on the first MoveNext.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A child with no "ScheduleDOA" element is skipped and the
									// loop moves on to the next child.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
		// end of nested class seq1782filter
	
		// nested class seq1783seq
		private class seq1783_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as is in the first position.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1783_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			
				private seq1783_seq_ closure;
			
				private int state = 1;
			
				public Enumerator(seq1783_seq_ closure)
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
				/// <summary>
				/// Same three-step output as seq1779_seq_; only the last element on the path
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// Second item: new attribute named by var2_create_qname with value
								// "n".
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads "RealizationPeriodDuringYear" under
								// "ScheduleDOA/Building/Rate10/DepreciationDetail", again
								// following the first element at each step, and turns its text
								// into a whole-number string through the same chain of
								// conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		// end of nested class seq1783seq
	
		// nested class seq1784filter
		private class seq1784_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input for the third filter chain, passed on to seq1785_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1784_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			
				private seq1784_filter closure;
				private System.Collections.IEnumerator var2_filter;
			
				private int state = 1;
			
				public Enumerator(seq1784_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Builds the middle filter on the first MoveNext; every candidate
								// it yields has a "Building" under its first "ScheduleDOA".
								var2_filter = new seq1785_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Final test of this chain: the first "Building" must hold a
									// "Rate10" element.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										break;
									}
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
		// end of nested class seq1784filter
	
		// nested class seq1785filter
		private class seq1785_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input passed through to seq1786_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1785_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			
				private seq1785_filter closure;
				private System.Collections.IEnumerator var2_filter;
			
				private int state = 1;
			
				public Enumerator(seq1785_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The inner filter is built lazily here, so nothing is read from
								// the XML until the first MoveNext.
								var2_filter = new seq1786_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Keeps candidates whose first "ScheduleDOA" contains a
									// "Building"; rejected ones are passed over silently.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										break;
									}
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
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
		// end of nested class seq1785filter
	
		// nested class seq1786filter
		private class seq1786_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first node is searched for "ITR6" children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1786_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			
				private seq1786_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			
				private int state = 1;
			
				public Enumerator(seq1786_filter closure)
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
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is read; the rest of the input
								// sequence is ignored.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Yields just the "ITR6" children that hold a "ScheduleDOA"
									// element.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
		// end of nested class seq1786filter
	
		// nested class seq1787seq
		private partial class seq1787_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node meant to be the first item of this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1787_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos;
			
				/// <summary>
				/// Parent sequence whose three stored values the enumerator reads.
				/// </summary>
				private seq1787_seq_ closure;
			
				/// <summary>
				/// Begins at 1, matching the other seq enumerators, so the first item is the stored
				/// attribute.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq1787_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Ends the walk: with state 0 no more items come out, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
			}
		}
		// end of nested class seq1787seq
	
	}

}
