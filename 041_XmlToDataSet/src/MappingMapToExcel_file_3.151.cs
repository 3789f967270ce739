/*
 * Builds lazily evaluated sequences over an XML tree through nested enumerators. The filter
 * classes run in chains of two or three stages. The innermost stage takes the first item of its
 * input, enumerates its ITR3 children and keeps those with a ScheduleCFL element. Each outer stage
 * wraps the stage below it and keeps only the nodes that have a deeper LTCGLossCF path under one
 * loss section. The seq classes yield three items in order: an attribute passed in, a new
 * attribute holding the literal "n", and the LTCGLossCF text of that section turned into a
 * whole-number string. Every enumerator is a small state machine whose state field records where
 * the next MoveNext call resumes.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	
	using System.Collections.Generic;
	using System.Web.UI.WebControls;
	
	
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1616
		/// </summary>
		private partial class seq1616_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields a fixed three-item sequence, one item per call, with no inner enumerator.
				/// The state value picks which item comes next: 1 gives the first, 2 the second, 3
				/// the third, and 0 means the sequence is finished.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only runs while state is nonzero, so once the third item is out, or
					// after Reset, every further call falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1: // evaluate var1_create_attribute_qname
								// Setting state before returning lets the next call resume at case
								// 2 instead of repeating this item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the captured QName,
								// with the boxed literal "n" as its value. It is created afresh on
								// each enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleCFL, then TotalOfBFLossesEarlierYrs, then
								// LossSummaryDetail, then LTCGLossCF under the captured current
								// node, taking only the first match at each step. The text is
								// parsed as a decimal, converted to an integer and through ulong
								// back to decimal, then to double and finally to a string. For
								// example, the text "1500" becomes decimal 1500, integer 1500,
								// ulong 1500 and double 1500.0 before it is formatted. State is
								// set to 0 first, so this is the last item.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when the loop never runs, because state is already 0.
					return false;
				}
	
				/// <summary>
				/// There is nothing to release here, because this enumerator never opens another
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1617
		/// </summary>
		private class seq1617_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The sequence handed down unchanged to seq1618 and from there to seq1619. Only
			/// seq1619 reads from it, and only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			/// <summary>
			/// Only stores the input, so nothing is evaluated until GetEnumerator and MoveNext are
			/// called.
			/// </summary>
			public seq1617_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so several
			/// passes over the same instance do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1617_filter closure;
				/// <summary>
				/// The enumerator of the seq1618 stage. It is created on the first MoveNext call
				/// and set back to null once it has been disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner chain. The value 2 means
				/// the inner stage is being scanned, 3 means cleanup, and 0 means finished.
				/// </summary>
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1617_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false at once, and zeroes
				/// the count reported by Position.
				/// </summary>
				public void Reset()
				{
					state = 0;
				pos = 0;
				}
	
				/// <summary>
				/// The number of items yielded so far. It rises by one on each true return.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Pulls nodes from the seq1618 stage and passes on only those that meet the test
				/// below. Skipped nodes are dropped inside a single call, so one call may consume
				/// many inner items. For example, suppose the inner stage yields three nodes and
				/// only the second passes. The first call skips the first node, yields the second,
				/// and sets pos to 1. The next call skips the third node, sees the inner stage is
				/// exhausted, disposes it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // evaluate var2_filter
								state = 2;
								// The whole chain below is built here, on demand, from the same
								// captured input.
								var2_filter = new seq1618_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									// Keeps state at 2, so a return from this case resumes the
									// scan on the next call.
									state = 2;
									if (!var2_filter.MoveNext())
									{
										// Once the inner stage is exhausted, continue re-enters
										// the switch at case 3 within this same call, so cleanup
										// happens before false is returned.
										state = 3;
										continue;
									}
									// Keeps the node only if ScheduleCFL, then AdjTotBFLossInBFLA,
									// then LossSummaryDetail, then LTCGLossCF can be followed from
									// it. Each step uses only the first match of the step before
									// it, so a later sibling that holds the path does not count.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) // use the Core function exists to test existence of first result only
									{
										// Rejected nodes loop straight back to fetch the next
										// inner item, without returning.
										goto case 2;
									}
									else
									{
										// The node that passes is yielded as it is, not the
										// LTCGLossCF element found beneath it.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
							case 3:
								// State 0 is set before disposal, so a second call after the end
								// does not dispose twice.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Lets a caller that stops before the end release the inner chain. After normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1618
		/// </summary>
		private class seq1618_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed straight on to the seq1619 stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1618_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1618_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1618_filter closure)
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
							case 1: // evaluate var2_filter
								state = 2;
								// Builds the innermost stage, which yields the ITR3 nodes that
								// have a ScheduleCFL element.
								var2_filter = new seq1619_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										continue;
									}
									// The middle test keeps the node only when its first
									// ScheduleCFL has an AdjTotBFLossInBFLA child. The outer
									// seq1617 stage then checks the rest of the path beneath it.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
							case 3:
								state = 0;
								// Disposes the seq1619 enumerator as soon as it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
	
				public void Dispose()
				{
					// Has the same effect as the cleanup in case 3, and is needed when enumeration
					// stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1619
		/// </summary>
		private class seq1619_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the parent node whose ITR3 children
			/// are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1619_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1619_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1619_filter closure)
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
							case 1: // evaluate var2_filter_elements_qname
								state = 2;
								// Takes the first item of the captured sequence and enumerates its
								// ITR3 children in the ITR3 namespace. If the sequence is empty,
								// no parent node is available.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										continue;
									}
									// Passes only ITR3 nodes that have at least one ScheduleCFL
									// child in the master namespace.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										// This is the base set that every outer stage narrows
										// further.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
							case 3:
								state = 0;
								// Releases the child enumerator once every ITR3 child has been
								// examined.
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
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1620
		/// </summary>
		private class seq1620_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the new attribute, which is yielded second with the value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the ScheduleCFL path for the third item is walked.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			/// <summary>
			/// Only stores the three values, so the attribute and the number are produced during
			/// enumeration, not here.
			/// </summary>
			public seq1620_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private MappingMapToExcel_file_3.seq1620_seq_ closure;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1620_seq_ closure)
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
							case 1: // evaluate var1_create_attribute_qname
								state = 2;
								// The first call returns the stored attribute and moves the state
								// to 2.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute object is built on each enumeration, so two
								// passes do not share the same node.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads LTCGLossCF along the ScheduleCFL, AdjTotBFLossInBFLA and
								// LossSummaryDetail path. This is the same path that seq1617 tests
								// for. The value goes through the same decimal, integer, ulong and
								// double chain, so it is rendered as a whole number. For example,
								// the text "250" is formatted from the double 250.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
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
		/// Sequence instance corresponding to variable instance
		/// of seq1621
		/// </summary>
		private class seq1621_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Reaches seq1623 through seq1622. Only the first item is read, at the bottom of that
			/// chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1621_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1621_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1621_filter closure)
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
							case 1: // evaluate var2_filter
								state = 2;
								// Builds the CurrentAYloss chain, in which seq1622 sits over
								// seq1623.
								var2_filter = new seq1622_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										continue;
									}
									// Keeps the node only if ScheduleCFL, CurrentAYloss,
									// LossSummaryDetail and LTCGLossCF all resolve, taking the
									// first match at each step.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										// Yields the ITR3 node itself, and pos counts only the
										// nodes that passed.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
							case 3:
								state = 0;
								// Cleanup runs inside the call that reports the end, so nothing
								// stays open after false is returned.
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
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1622
		/// </summary>
		private class seq1622_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1622_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1622_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1622_filter closure)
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
							case 1: // evaluate var2_filter
								state = 2;
								// Creates the bottom stage, which yields ITR3 nodes that have a
								// ScheduleCFL element.
								var2_filter = new seq1623_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										continue;
									}
									// Keeps only nodes whose first ScheduleCFL has a CurrentAYloss
									// child, leaving the deeper LossSummaryDetail check to
									// seq1621.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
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
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1623
		/// </summary>
		private class seq1623_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1623_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1623_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1623_filter closure)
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
							case 1: // evaluate var2_filter_elements_qname
								state = 2;
								// Same start as seq1619: the ITR3 children of the first item of
								// the captured sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										continue;
									}
									// Skips any ITR3 child without a ScheduleCFL element, so the
									// stages above never see it.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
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
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1624
		/// </summary>
		private class seq1624_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1624_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private MappingMapToExcel_file_3.seq1624_seq_ closure;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1624_seq_ closure)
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
							case 1: // evaluate var1_create_attribute_qname
								state = 2;
								// Moves the state to 2 so that the next call creates the "n"
								// attribute.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Uses the captured QName as the attribute name and the literal
								// "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the other seq classes, here reading
								// LTCGLossCF under ScheduleCFL, CurrentAYloss and
								// LossSummaryDetail. This is the path seq1621 tests for. Only the
								// first match at each step is read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Sequence instance corresponding to variable instance
		/// of seq1625
		/// </summary>
		private class seq1625_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1625_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1625_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1625_filter closure)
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
							case 1: // evaluate var2_filter
								state = 2;
								// This chain has two stages: seq1626 below does the ScheduleCFL
								// check, and this stage checks the whole TotalLossCFSummary path
								// itself.
								var2_filter = new seq1626_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										continue;
									}
									// Tests the full path ScheduleCFL, TotalLossCFSummary,
									// LossSummaryDetail and LTCGLossCF in one expression. A node
									// whose ScheduleCFL lacks TotalLossCFSummary is therefore
									// rejected here, not by a middle stage.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										// The passing ITR3 node is returned unchanged, ready to be
										// paired with a value read along the same path.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
							case 3:
								state = 0;
								// Disposes seq1626 once it runs out, inside the final call.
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
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1626
		/// </summary>
		private class seq1626_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1626_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private MappingMapToExcel_file_3.seq1626_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1626_filter closure)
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
							case 1: // evaluate var2_filter_elements_qname
								state = 2;
								// Enumerates the ITR3 children of the first item of the input, in
								// the ITR3 namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										continue;
									}
									// Keeps only children that have a ScheduleCFL element, which
									// is the only check seq1625 relies on from this stage.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) // use the Core function exists to test existence of first result only
									{
										goto case 2;
									}
									else
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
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
		}
		
		/// <summary>
		/// Sequence instance corresponding to variable instance
		/// of seq1627
		/// </summary>
		private partial class seq1627_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as is when the sequence is enumerated.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for a new attribute, which is built during enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the LTCGLossCF path is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			/// <summary>
			/// Stores the three values without evaluating anything.
			/// </summary>
			public seq1627_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Gives each caller its own cursor over the same captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq1627_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first item comes out on the first MoveNext call. A value
				/// of 0 marks the end.
				/// </summary>
				private int state = 1;
	
				public Enumerator(MappingMapToExcel_file_3.seq1627_seq_ closure)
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
			}
		}
	}
}
