/*
 * Builds lazy sequences over an XML tree for the mapping, using Altova.Mapforce enumerators
 * written as explicit state machines. The filters work in pairs: an inner filter takes the first
 * node of its input and yields its ITR6 children that contain a ScheduleDEP element. The outer
 * filter then passes only those ITR6 elements whose first ScheduleDEP's first SummaryFromDeprSch
 * holds a PlantMachinerySummary element, or a BuildingSummary element for seq2098_filter.
 * seq2091_seq_, seq2094_seq_ and seq2097_seq_ each yield three items: the attribute node they were
 * given, a new attribute with the value "n", and one figure from the given node reduced to
 * whole-number text. Each enumerator keeps its progress in a state integer and counts yielded
 * items in pos.
 */
using System.Xml.Schema;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	/// <summary>
	/// This class performs the mapping that transforms your source data into target data. 
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
				
		private partial class seq2089_filter : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Moves to the next ITR6 element from seq2090_filter that passes the
				/// PlantMachinerySummary test, and returns false once the inner sequence runs out.
				/// </summary>
				public bool MoveNext()
				{
					// The loop ends only through a return. State 0 means finished, so any call
					// after the end falls through to the final return false.
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// State 1 runs only on the first call. It builds the inner filter
								// over the same input and falls straight into state 2 without
								// yielding anything.
								var2_filter = new seq2090_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2:
								// When the test below fails, continue restarts the while loop
								// still in state 2. Rejected elements are therefore skipped within
								// a single call instead of being returned.
								if (var2_filter.MoveNext())
								{
									// Only the first match is followed at each level. If an ITR6
									// element has two ScheduleDEP children, only the first one's
									// SummaryFromDeprSch is checked. An ITR6 element whose first
									// SummaryFromDeprSch has no PlantMachinerySummary is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										// State stays 2, so the next call goes on pulling from the
										// same inner enumerator where this one stopped.
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								// Reached only when the inner enumerator has no more items; state
								// 3 does the cleanup.
								goto case 3;
							
							case 3:
								state = 0;							
								// Releases the inner enumerator as soon as the sequence ends, even
								// if the caller never calls Dispose. Nulling the field leaves
								// nothing for a later Dispose to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end; after a full run the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
				
		/// <summary>
		/// Inner stage of the seq2089_filter pair. It yields the ITR6 children of the first item of
		/// its input that contain at least one ScheduleDEP element.
		/// </summary>
		private class seq2090_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Walks those ITR6 children. Each GetEnumerator call creates a new instance, so two
			/// enumerations never share a position.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The item exposed by Current. It changes only when MoveNext yields, and stays
				/// null until the first successful call.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position. It is 1 after the first
				/// MoveNext that returns true.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enumerable that created this enumerator; its stored input is read on the
				/// first MoveNext.
				/// </summary>
				private seq2090_filter closure;
				
				public Enumerator(seq2090_filter closure)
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
				/// Follows the same plan as the outer filter: state 1 sets up, state 2 scans and
				/// yields, and state 3 cleans up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Only the first item of the input is used, and any further items
								// are ignored. First is evaluated once per enumerator, so each new
								// enumeration reads the input again.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter_elements_qname.MoveNext())
								{
									// An ITR6 element passes as soon as any ScheduleDEP element is
									// found under it; how many there are does not matter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								// Reached when no ITR6 children remain, including when there were
								// none at all, so an empty input gives an empty sequence.
								goto case 3;
							
							case 3:
								state = 0;							
								// Releases the child enumerator at the natural end, so the
								// caller's Dispose is not needed to free it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if enumeration stops early; it is null again after
				/// a full run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
		    	 
				
				/// <summary>
				/// Enumerator over the ITR6 children. It is non-null only between the first
				/// MoveNext and either the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext runs the setup step; 0 marks a finished
				/// enumerator.
				/// </summary>
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Only stores the input. Nothing is read until an enumerator's first MoveNext.
			/// </summary>
			public seq2090_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			/// <summary>
			/// Source sequence whose first item is the node whose ITR6 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			/// <summary>
			/// The enumerable holds no position itself, so each call starts a fresh scan over the
			/// stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2090_filter.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Yields exactly three items in a fixed order, built from its constructor arguments. The
		/// last item is the DeprBlockTot80Percent figure as whole-number text.
		/// </summary>
		private class seq2091_seq_ : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items. Three successful MoveNext calls leave Position at 3.
				/// </summary>
				private int pos;
				private seq2091_seq_ closure;
				
				public Enumerator(seq2091_seq_ closure)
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
				/// Each call returns one item and moves the state from 1 to 2, then to 3, then to
				/// 0. The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// First item: the attribute node passed to the constructor,
								// returned as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second item: a new attribute named by var2_create_qname whose
								// value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Third item, evaluated only on this call and not in the
								// constructor. It follows ScheduleDEP, SummaryFromDeprSch,
								// PlantMachinerySummary and DeprBlockTot80Percent under
								// var3_current, taking the first element at each level. The text
								// is parsed as a decimal and passed through integer and unsigned
								// 64-bit conversions before it becomes a double and a string. For
								// example, the text "1500" parses to 1500 and passes the integer
								// steps unchanged.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot80Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator and has nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
		    	 
				
				/// <summary>
				/// 1 selects the first item; the value after the third item is 0.
				/// </summary>
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Stores the three inputs; no XML is read until enumeration.
			/// </summary>
			public seq2091_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
		    }
		    
			
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Qualified name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Node under which the ScheduleDEP path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2091_seq_.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Applies the same two-stage test as seq2089_filter: it keeps ITR6 elements from
		/// seq2093_filter whose first summary holds a PlantMachinerySummary element.
		/// </summary>
		private class seq2092_filter : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2092_filter closure;
				
				public Enumerator(seq2092_filter closure)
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
				/// State 1 builds the inner filter, state 2 yields matches and skips the rest, and
				/// state 3 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Built lazily on the first call, so constructing this enumerable
								// does not touch the input.
								var2_filter = new seq2093_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter.MoveNext())
								{
									// Checks only the first ScheduleDEP and its first
									// SummaryFromDeprSch, then requires any PlantMachinerySummary
									// element below it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								goto case 3;
							
							case 3:
								state = 0;							
								// Releases the inner filter as soon as it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Frees the inner filter when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		    	 
				
				/// <summary>
				/// Inner seq2093_filter enumerator, present only while a scan is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 triggers setup on the first call; 0 means done.
				/// </summary>
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Stores the input unread, to be handed to the inner filter later.
			/// </summary>
			public seq2092_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			/// <summary>
			/// Input sequence passed on to seq2093_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2092_filter.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Inner stage for seq2092_filter: yields the ITR6 children of the first input item that
		/// contain a ScheduleDEP element.
		/// </summary>
		private class seq2093_filter : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2093_filter closure;
				
				public Enumerator(seq2093_filter closure)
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
				/// Scans ITR6 children one per successful call and returns false when none remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Only the first input item matters; an empty input leaves nothing
								// to scan.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter_elements_qname.MoveNext())
								{
									// Presence of any ScheduleDEP element is enough to pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								goto case 3;
							
							case 3:
								state = 0;							
								// Releases the child enumerator at the end so that a finished scan
								// holds nothing.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						    
						    default:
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
		    	 
				
				/// <summary>
				/// Child enumerator, null before setup and after the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
						
			}
			
				
			public seq2093_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2093_filter.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Yields the same three kinds of item as seq2091_seq_, but its third item reads
		/// DeprBlockTot100Percent.
		/// </summary>
		private class seq2094_seq_ : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2094_seq_ closure;
				
				public Enumerator(seq2094_seq_ closure)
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
				/// Moves the state through 1, 2, 3 and 0, returning one item per call and false on
				/// the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Returns the supplied attribute node unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Creates a new attribute with the stored name and the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Walks ScheduleDEP, SummaryFromDeprSch, PlantMachinerySummary and
								// DeprBlockTot100Percent under var3_current, first element at each
								// level. The text is converted as decimal, then integer, then
								// unsigned 64-bit, then decimal, then double, then string, so no
								// fractional part reaches the output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
		    	 
				
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Keeps the three arguments for the enumerator; the XML is read only on the third
			/// MoveNext.
			/// </summary>
			public seq2094_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
		    }
		    
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2094_seq_.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Third two-stage filter with the same PlantMachinerySummary test, built on
		/// seq2096_filter.
		/// </summary>
		private class seq2095_filter : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2095_filter closure;
				
				public Enumerator(seq2095_filter closure)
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
				/// Same state machine as seq2089_filter: set up once, yield each match, then
				/// dispose the inner enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								var2_filter = new seq2096_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter.MoveNext())
								{
									// Rejects an ITR6 element whose first ScheduleDEP or first
									// SummaryFromDeprSch lacks the required PlantMachinerySummary
									// child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								goto case 3;
							
							case 3:
								state = 0;							
								// Cleanup at the natural end; Dispose below handles an early stop.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						    
						    default:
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
		    	 
				
				/// <summary>
				/// Inner seq2096_filter enumerator, live only during a scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Stores the input for the inner filter without reading it.
			/// </summary>
			public seq2095_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2095_filter.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Inner stage for seq2095_filter: ITR6 children of the first input item that hold a
		/// ScheduleDEP element.
		/// </summary>
		private class seq2096_filter : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2096_filter closure;
				
				public Enumerator(seq2096_filter closure)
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
				/// One matching ITR6 element per successful call; non-matching ones are skipped
				/// inside the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Reads only the first item of the stored input, once per
								// enumerator.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter_elements_qname.MoveNext())
								{
									// Any ScheduleDEP element under the ITR6 element lets it pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								goto case 3;
							
							case 3:
								state = 0;							
								// Frees the child enumerator as soon as the scan ends.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						    
						    default:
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
		    	 
				
				/// <summary>
				/// Child enumerator; null outside an active scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
						
			}
			
				
			public seq2096_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2096_filter.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Three-item sequence like seq2091_seq_, whose third item is the TotPlntMach figure.
		/// </summary>
		private class seq2097_seq_ : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2097_seq_ closure;
				
				public Enumerator(seq2097_seq_ closure)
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
				/// Returns one item per call through states 1, 2 and 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// The given attribute node comes first, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// A fresh attribute with the stored name and value "n" comes
								// second.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Third item: the first TotPlntMach under the first
								// PlantMachinerySummary, SummaryFromDeprSch and ScheduleDEP of
								// var3_current. It is parsed as decimal and forced through integer
								// and unsigned 64-bit steps before double and string, so the
								// output is whole-number text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotPlntMach", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because there is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
		    	 
				
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Stores the three arguments; the work happens during enumeration.
			/// </summary>
			public seq2097_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
		    }
		    
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2097_seq_.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Two-stage filter whose outer test requires a BuildingSummary element instead of a
		/// PlantMachinerySummary element, built on seq2099_filter.
		/// </summary>
		private class seq2098_filter : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2098_filter closure;
				
				public Enumerator(seq2098_filter closure)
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
				/// Sets up seq2099_filter on the first call, then yields only the ITR6 elements
				/// that pass the BuildingSummary test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								var2_filter = new seq2099_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter.MoveNext())
								{
									// The check uses the first ScheduleDEP and its first
									// SummaryFromDeprSch, then requires any BuildingSummary
									// element below it. An element with only a
									// PlantMachinerySummary is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										current = var2_filter.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								goto case 3;
							
							case 3:
								state = 0;							
								// Releases the inner filter when it runs out.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						    
						    default:
							    return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner filter if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		    	 
				
				/// <summary>
				/// Inner seq2099_filter enumerator for the current scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Stores the input unread for the inner filter.
			/// </summary>
			public seq2098_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2098_filter.Enumerator(this);
			}
		}
				
		/// <summary>
		/// Inner stage for seq2098_filter: ITR6 children of the first input item that contain a
		/// ScheduleDEP element.
		/// </summary>
		private class seq2099_filter : System.Collections.IEnumerable
		{
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2099_filter closure;
				
				public Enumerator(seq2099_filter closure)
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
				/// Scans the ITR6 children and yields each match, skipping the others within the
				/// same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// Uses only the first input item; later items are never read.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2:
								if (var2_filter_elements_qname.MoveNext())
								{
									// The element passes if any ScheduleDEP element is found under
									// it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										state = 2;
										pos++;
										return true;
									}
									else continue;
								}
								goto case 3;
							
							case 3:
								state = 0;							
								// Frees the child enumerator at the end of the scan.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						    
						    default:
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
		    	 
				
				/// <summary>
				/// Child enumerator; non-null only during a scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Stores the input; nothing is read until the first MoveNext.
			/// </summary>
			public seq2099_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		    }
		    
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2099_filter.Enumerator(this);
			}
		}
				
		private partial class seq2100_seq_ : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item exposed by Current.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The enumerable that created this enumerator, which supplies the three stored
				/// arguments.
				/// </summary>
				private seq2100_seq_ closure;
				
				public Enumerator(seq2100_seq_ closure)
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
				/// Starts at 1, marking an enumerator that has not yet yielded anything.
				/// </summary>
				private int state = 1;
						
			}
			
				
			/// <summary>
			/// Takes the same three arguments as seq2091_seq_ and stores them for its enumerator
			/// without reading any XML.
			/// </summary>
			public seq2100_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
		    }
		    
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			
			/// <summary>
			/// Each call returns a new enumerator over the same stored arguments.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2100_seq_.Enumerator(this);
			}
		}
	}
}
