/*
 * Builds output nodes lazily from the CoOwners elements of a source XML document. Each class is an
 * IEnumerable whose Enumerator is a hand-written state machine that yields one node or value per
 * MoveNext call, and CreateElement calls take these sequences as element content. The seq598_join
 * enumerator first yields an attribute, a closure node and a header element from seq599_seq_,
 * whose four children carry the labels built by seq600_seq_ to seq603_seq_. It then walks the ITR2
 * elements chosen by seq604_filter, their PropertyDetails and CoOwners children, and yields one
 * element per CoOwners node, filled by seq605_join through seq606_seq_ to seq609_seq_. The shown
 * enumerators record progress in an integer state, count yielded items in pos and stop once state
 * reaches 0.
 */
using Altova;
using Altova.Mapforce;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Web.UI;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq598_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Counts the items yielded so far. Each returning case increments pos just before
				/// it returns true, so after the three fixed items plus one co-owner element the
				/// value is 4.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Resumes at the case stored in state. Each case first stores the state to resume
				/// at next time, then either yields through current or jumps with goto. The three
				/// nested loops (ITR2, PropertyDetails, CoOwners) are flattened into cases 6, 8 and
				/// 10, and their cleanup steps are cases 7, 9 and 11.
				/// </summary>
				public bool MoveNext()
				{
					// A state of 0 marks the end. Setting state to 0 before returning false makes
					// every later call return false at once.
					while (state != 0)
					{
						switch (state)
						{
							// First item is an attribute named by closure.var1_create_qname whose
							// value is the literal "Co-Owner".
							case 1: state = 2;
								current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var1_create_qname,Altova.Functions.Core.Box("Co-Owner"));
								++pos;
								return true;
							
							// The node held in the closure is passed on unchanged as the second
							// item.
							case 2: state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							
							// Third item is a single header element. Its content is the
							// seq599_seq_ sequence, so the header is built once, before any data
							// element.
							case 3: state = 4;
								current = Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var3_create_qname,new MappingMapToExcel_file_2.seq599_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							
							// State is set to 6 before the check so that, when the input exists,
							// the loop below starts without another pass through the switch.
							case 4: state = 6;
								// If the filter input is empty, the sequence ends after the three
								// header items, and no enumerators are created that would need
								// disposing.
								if (!Altova.Functions.Core.Exists(closure.var11_filter_elements_qname)) { state = 0; return false; }
								// Outer loop source: the ITR2 elements that contain ScheduleHP, as
								// selected by seq604_filter.
								var12_filter = new MappingMapToExcel_file_2.seq604_filter(closure.var11_filter_elements_qname).GetEnumerator();
								goto case 6;
								
							
							// Outer loop step. State 8 is stored first so that the next MoveNext
							// continues in the PropertyDetails loop for this ITR2 element.
							case 6: state = 8;
								// When the ITR2 elements run out, case 7 releases the outer
								// enumerator and ends the sequence.
								if (!var12_filter.MoveNext()) { state = 7; goto case 7; }
								// Only the first ScheduleHP child of each ITR2 element is
								// searched. All of its PropertyDetails children form the middle
								// loop.
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PropertyDetails","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var12_filter.Current))).GetEnumerator();
								goto case 8;
								
							// Middle loop step. State 10 makes the next call resume in the
							// CoOwners loop.
							case 8: state = 10;
								// When PropertyDetails is exhausted, case 9 disposes it and goes
								// back to the next ITR2 element.
								if (!var13_filter_elements_qname.MoveNext()) { state = 9; goto case 9; }
								// Inner loop source: every CoOwners child of the current
								// PropertyDetails element.
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("CoOwners","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current).GetEnumerator();
								goto case 10;
								
							// State stays 10, so each call yields the next CoOwners element until
							// the inner enumerator is exhausted.
							case 10: state = 10;
								if (!var14_filter_elements_qname.MoveNext()) { state = 11; goto case 11; }
								// Yields one element per CoOwners node, named like the header
								// element, with its content built by seq605_join from that node.
								// For example, one ITR2 whose ScheduleHP has two PropertyDetails,
								// holding two and one CoOwners, yields 3 + 3 = 6 items in all.
								current = Altova.Functions.Core.CreateElement((Altova.Types.QName)closure.var3_create_qname,new MappingMapToExcel_file_2.seq605_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var15_create_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							
							
							// Inner loop finished: the CoOwners enumerator is released and
							// cleared, then control returns to the PropertyDetails loop at case 8.
							case 11: state = 8;
								Altova.Mapforce.MFEnumerator.Dispose( var14_filter_elements_qname );
								var14_filter_elements_qname = null;
								goto case 8;
							
							// Middle loop finished: the PropertyDetails enumerator is released and
							// control returns to the next ITR2 element at case 6.
							case 9: state = 6;
								Altova.Mapforce.MFEnumerator.Dispose( var13_filter_elements_qname );
								var13_filter_elements_qname = null;
								goto case 6;
							
							// Outer loop finished: the last open enumerator is released and the
							// sequence ends with state 0.
							case 7: state = 0;
								Altova.Mapforce.MFEnumerator.Dispose( var12_filter );
								var12_filter = null;
								return false;
							
						}
					}
					// Reached only when the method is called again after state has become 0.
					return false;
				}
				/// <summary>
				/// Releases whichever nested enumerators are still open, innermost first, when the
				/// consumer stops early. Each field is cleared after release, so the same
				/// enumerator is not released twice by the loop's cleanup cases and this method.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var14_filter_elements_qname );
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var13_filter_elements_qname );
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose( var12_filter );
					var12_filter = null;
					
				}
			}
		}
	
		/// <summary>
		/// Content of the header element: the closure node first, then four elements that share one
		/// name and hold the labels NameCoOwner, PAN_CoOwner, PercentShareProperty and CoOwnersSNo,
		/// in that order.
		/// </summary>
		private class seq599_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The constructor arguments are kept as fields so that each enumerator can read them
			/// when MoveNext reaches the matching case.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname; 
			private Altova.Types.QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var4_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var5_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var6_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var7_create_attribute_qname; 
	
			public seq599_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			
			/// <summary>
			/// Every call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 is the first item. pos starts at 0 and counts the items yielded.
				/// </summary>
				private int state = 1, pos;
				private object current;
				private seq599_seq_ closure;
				public Enumerator(seq599_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset does not rewind. With state 0, MoveNext skips its loop and returns false,
				/// the same as for an exhausted sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly five items: the closure node and four header elements, one per
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2;
									current = closure.var1_create_element_qname;
									++pos;
									return true;
							
							// Each header element gets the shared attribute var3 plus its own
							// second attribute (var4 to var7) and a label through seq600_seq_ to
							// seq603_seq_.
							case 2: state = 3;
									current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var2_create_qname,new seq600_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));	
									++pos;
									return true;
									
							case 3: state = 4;
									current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var2_create_qname,new seq601_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));	
									++pos;
									return true;
									
							case 4: state = 5;
									current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var2_create_qname,new seq602_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));	
									++pos;
									return true;
									
							// State 0 is stored before the last element is returned, so the next
							// call ends the sequence.
							case 5: state = 0;
									current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var2_create_qname,new seq603_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));	
									++pos;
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
		/// Content for the first header element: two attribute nodes and then the literal text
		/// NameCoOwner, which matches the source field that seq606_seq_ reads.
		/// </summary>
		private class seq600_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
	
			public seq600_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq600_seq_ closure;
				public Enumerator(seq600_seq_ closure)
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
							// The shared attribute comes first and the column-specific attribute
							// second, the order in which they were passed in.
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									current = closure.var2_create_attribute_qname;	
									++pos;
									return true;
									
							
							// The last item is a plain string rather than a node. State 0 ends the
							// sequence after these three items.
							case 3: state = 0;
									current = "NameCoOwner";	
									++pos;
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
		/// Same three-item shape as seq600_seq_, with the label PAN_CoOwner, which matches the
		/// field that seq607_seq_ reads.
		/// </summary>
		private class seq601_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
	
			public seq601_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq601_seq_ closure;
				public Enumerator(seq601_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									current = closure.var2_create_attribute_qname;	
									++pos;
									return true;
									
							
							// The label is yielded last, after both attribute nodes, and the
							// sequence then ends.
							case 3: state = 0;
									current = "PAN_CoOwner";	
									++pos;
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
		/// Same three-item shape, with the label PercentShareProperty, which matches the field that
		/// seq608_seq_ reads.
		/// </summary>
		private class seq602_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
	
			public seq602_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq602_seq_ closure;
				public Enumerator(seq602_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									current = closure.var2_create_attribute_qname;	
									++pos;
									return true;
									
							
							// The text item closes the content of the third header element.
							case 3: state = 0;
									current = "PercentShareProperty";	
									++pos;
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
		/// Same three-item shape, with the label CoOwnersSNo, which matches the field that
		/// seq609_seq_ reads.
		/// </summary>
		private class seq603_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
	
			public seq603_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq603_seq_ closure;
				public Enumerator(seq603_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									current = closure.var2_create_attribute_qname;	
									++pos;
									return true;
									
							
							// The text item closes the content of the fourth header element.
							case 3: state = 0;
									current = "CoOwnersSNo";	
									++pos;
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
		/// Picks, from the first item of the given sequence, the ITR2 child elements (ITR2
		/// namespace) that have at least one ScheduleHP child in the master namespace. It yields
		/// them in document order.
		/// </summary>
		private class seq604_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is examined; any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq604_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq604_filter closure;
				/// <summary>
				/// Enumerator over all ITR2 children. It is kept between calls so that filtering
				/// resumes after the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq604_filter closure)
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
							case 1: state = 2;
									// Built on the first call, which then falls straight into the
									// matching loop.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									goto case 2;
							
							case 2: 
									// Skips ITR2 elements without ScheduleHP. State is reset to 2
									// on each pass so that a yield resumes the scan here.
									do {
									state = 2;
									// When no ITR2 element is left, case 3 releases the enumerator
									// and ends the sequence.
									if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }

									// The break leaves the loop only for a match, so every element
									// that reaches the yield below contains ScheduleHP.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									} while(true);
									
									// The matching ITR2 element itself is yielded, not its
									// ScheduleHP child.
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
							
							
							// Normal end: the child enumerator is released here, so Dispose later
							// only sees a null field.
							case 3: state = 0;
									Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
									var2_filter_elements_qname = null;
									return false;
							
						}
					}
					return false;
				}
				/// <summary>
				/// Needed when the consumer stops before the scan ends, since the ITR2 enumerator
				/// is still open then.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					
				}
			}
		}
		/// <summary>
		/// Content of one co-owner element. From a single CoOwners node it yields up to four child
		/// elements: name, PAN when present, share when present and serial number.
		/// </summary>
		private class seq605_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The CoOwners source node that all four child sequences read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
	
			public seq605_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				
				private seq605_join closure;
				public Enumerator(seq605_join closure)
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
							// The name element is always emitted, even if NameCoOwner is missing.
							case 1: state = 2;
								current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var1_create_qname,new seq606_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname ,closure.var4_current));
								++pos;
								return true;
							// State 5 is stored first so that, after the PAN element is yielded,
							// the next call goes on to the share check.
							case 2: state = 5;	
								// With no PAN_CoOwner child, no PAN element is produced and
								// control jumps straight to the share check.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PAN_CoOwner","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)closure.var4_current))) {
									state = 5; goto case 5;
								}

								// The PAN element uses the attribute var5 where the name element
								// used var2, and both share var3.
								current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var1_create_qname,new seq607_seq_(closure.var5_create_attribute_qname,closure.var3_create_attribute_qname , closure.var4_current));
								++pos;
								return true;
								
							// State 8 is stored first so that the serial-number element always
							// follows, whether or not the share element is produced.
							case 5: state = 8;
							    // A missing PercentShareProperty skips the share element, so a
							    // co-owner yields two, three or four elements.
							    if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PercentShareProperty","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)closure.var4_current))) {
							        state = 8; goto case 8;
							    }

								current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var1_create_qname,new seq608_seq_(closure.var6_create_attribute_qname,closure.var7_create_qname , closure.var4_current));
								++pos;
								return true;
							case 8: state = 0;
								// The serial-number element is always last. With state 0 the
								// sequence ends after it.
								current = Altova.Functions.Core.CreateElement( (Altova.Types.QName)closure.var1_create_qname,new seq609_seq_(closure.var8_create_attribute_qname,closure.var7_create_qname , closure.var4_current));
								++pos;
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
		/// Content of the name element: two attribute nodes and the text of the first NameCoOwner
		/// child of the CoOwners node.
		/// </summary>
		private class seq606_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
	
			public seq606_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq606_seq_ closure;
				public Enumerator(seq606_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									current = closure.var2_create_attribute_qname;	
									++pos;
									return true;
									
							case 3: state = 0;
									// Reads only the first NameCoOwner child and turns that node
									// into its string value.
									current = CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("NameCoOwner","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)closure.var3_current)));	
									++pos;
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
		/// Content of the PAN element: two attributes and the text of the first PAN_CoOwner child.
		/// </summary>
		private class seq607_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
			
			public seq607_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private int state = 1, pos;
				private object current;
				private seq607_seq_ closure;
				public Enumerator(seq607_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									current = closure.var2_create_attribute_qname;	
									++pos;
									return true;
									
							case 3: state = 0;
									// seq605_join calls this only after checking that PAN_CoOwner
									// exists, so First has a node to convert.
									current = CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PAN_CoOwner","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)closure.var3_current)));	
									++pos;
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
		/// Content of the share element: an attribute, a second attribute with the literal value
		/// "n", and the share converted to a number and back to text.
		/// </summary>
		private class seq608_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Types.QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
	
			public seq608_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1, pos;
				private object current;
				private seq608_seq_ closure;
				public Enumerator(seq608_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									// Builds a new attribute with the value "n" for each element,
									// unlike the first item, which passes on a node supplied by
									// the caller.
									current = Altova.Functions.Core.CreateAttribute( (Altova.Types.QName)closure.var2_create_qname,Altova.Functions.Core.Box("n"));	
									++pos;
									return true;
									
							case 3: state = 0;
									// The first PercentShareProperty text is parsed as a double
									// and formatted again, so the output is the parsed number
									// rather than the raw source text.
									current = CoreTypes.DoubleToString( CoreTypes.ParseDouble(CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PercentShareProperty","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)closure.var3_current)))) );	
									++pos;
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
		/// Content of the serial-number element: an attribute, an attribute with the value "n", and
		/// the CoOwnersSNo value as a whole number formatted as text.
		/// </summary>
		private class seq609_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Types.QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
	
			public seq609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1, pos;
				private object current;
				private seq609_seq_ closure;
				public Enumerator(seq609_seq_ closure)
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
							case 1: state = 2;
									current = closure.var1_create_attribute_qname;
									++pos;
									return true;
							
							case 2: state = 3;
									// The same "n" attribute as in seq608_seq_, created afresh
									// here.
									current = Altova.Functions.Core.CreateAttribute( (Altova.Types.QName)closure.var2_create_qname,Altova.Functions.Core.Box("n"));	
									++pos;
									return true;
									
							case 3: state = 0;
									// The text is parsed as a decimal and passed through integer,
									// long and int before going back to decimal and double for
									// formatting, so no fractional part survives and the value
									// must fit the int range on the way.
									current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.LongToDecimal( CoreTypes.IntToLong( CoreTypes.LongToInt( CoreTypes.DecimalToLong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("CoOwnersSNo","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)closure.var3_current)))))))))) );	
									++pos;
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
	}
}
