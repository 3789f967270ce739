/*
 * Builds parts of an output XML tree lazily, as node sequences that are produced only when a
 * consumer enumerates them. Each class captures its inputs as fields, and its nested Enumerator is
 * a resumable state machine: MoveNext jumps to the label stored in `state`, yields one item and
 * records where to resume. seq1752_join and seq1761_join each yield a label attribute, a given
 * element and a built element, then one element per DetailsImmovableProperty or DetailsOthAssets
 * node under ScheduleFA. The smaller seq classes supply the children of those elements. Nested
 * enumerators are opened during iteration and closed either when exhausted or by Dispose.
 */
using Altova;
using Altova.Functions;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider 
	{
		private partial class seq1752_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resume points: states 1 to 3 yield the three leading items, 4 checks the input
				/// and opens the outer filter, 6 advances the outer enumerator, 8 advances the
				/// inner one, 7 finishes, and 9 closes the inner enumerator and returns to 6. For
				/// example, one ITR3 element whose ScheduleFA has two DetailsImmovableProperty
				/// children gives five true results (3 leading items plus 2 detail elements), then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so a call made after the end skips the loop and
					// returns false at the bottom.
					while (state != 0)
					{
						// Picks up at the label saved by the previous call, so each call continues
						// the sequence instead of restarting it.
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
							case 4: goto L4;
							case 6: goto L6;
							case 7: goto L7;
							case 8: goto L8;
							case 9: goto L9;
						}
						continue;
						
						L1:
						{
							// The next state is stored before returning so that the following call
							// resumes at L2.
							state = 2;
							// An attribute whose value is the literal "ForeignImmProperty", named
							// by the captured qname.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignImmProperty"));
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							// A node that was built in advance is yielded directly as the second
							// item.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						}
						
						L3:
						{
							state = 4;
							// This element and the per-detail elements at L8 share the name
							// var3_create_qname. Its children come from a seq1753_seq_ over six
							// captured values.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1753_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_element_qname));
							pos++;
							return true;
						}
						
						L4:
						state = 6;
						// If the input sequence is empty the enumerator stops here, so the output
						// is only the three leading items and no detail elements.
						if (!Core.Exists(closure.var10_filter_elements_qname))
						{
							state = 0;
							return false;
						}
						// Outer loop over the ITR3 elements that seq1755_filter accepts, that is,
						// those that have a ScheduleFA child.
						var11_filter = (new MappingMapToExcel_file_3.seq1755_filter(closure.var10_filter_elements_qname)).GetEnumerator();
						
						L6:
						state = 8;
						if (!var11_filter.MoveNext())
						{
							state = 7;
						}
						else
						{
							// Only the first ScheduleFA child of the current ITR3 element is
							// searched. Any further ScheduleFA children are ignored.
							var12_filter_elements_qname = Core.FilterElements(Core.CreateQName("DetailsImmovableProperty", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var11_filter.Current))).GetEnumerator();
							goto L8;
						}
						
						L7:
						state = 0;
						MFEnumerator.Dispose(var11_filter);
						var11_filter = null;
						return false;
						
						L8:
						state = 8;
						// When the inner enumerator is exhausted, state 9 is recorded and control
						// falls straight into L9 in this same call, without returning.
						if (!var12_filter_elements_qname.MoveNext())
						{
							state = 9;
						}
						else
						{
							// One element per DetailsImmovableProperty. It is bound to that detail
							// node, and seq1756_join produces its three or four children. The
							// state stays 8, so the next call advances the inner enumerator again.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1756_join(closure.var6_create_qname, closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var8_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						}
						
						L9:
						state = 6;
						// The finished inner enumerator is released before the outer one advances,
						// so only one inner enumerator is open at any time.
						MFEnumerator.Dispose(var12_filter_elements_qname);
						var12_filter_elements_qname = null;
						goto L6;
					}
					
					return false;
				}
				
				/// <summary>
				/// Closes whichever enumerators are still open when iteration is abandoned
				/// part-way. The inner one is closed before the outer one, and both fields are
				/// cleared.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// A fixed sequence of four items: two captured nodes, then a new element whose children
		/// come from seq1754_seq_, then the sixth captured node.
		/// </summary>
		private class seq1753_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores its arguments in order. var3 names the nested element, and var4 and var5
			/// become that element's children.
			/// </summary>
			public seq1753_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_element_qname = var6_create_element_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that starts in state 1, so the same
				// sequence can be enumerated more than once.
				return new MappingMapToExcel_file_3.seq1753_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The item returned by the last successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items yielded so far. After the second true result it reads 2.
				/// </summary>
				private int pos;
				
				private MappingMapToExcel_file_3.seq1753_seq_ closure;
				/// <summary>
				/// The next resume point: 1 is the first item and 0 means no more items.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1753_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset marks the enumerator as finished and does not rewind it: after Reset,
				/// MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				/// <summary>
				/// Four calls return true and yield the items in the order L1, L2, L3, L4. The
				/// fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
							case 4: goto L4;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = closure.var1_create_element_qname;
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						}
						
						L3:
						{
							state = 4;
							// The two attribute nodes that were captured go to seq1754_seq_, which
							// adds a text item after them.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1754_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						}
						
						L4:
						state = 0;
						current = closure.var6_create_element_qname;
						pos++;
						return true;
					}
					
					return false;
				}
				
				/// <summary>
				/// Holds no nested enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// A three-item sequence: two captured attribute nodes followed by the string "Address".
		/// </summary>
		private class seq1754_seq_ : IEnumerable
		{
			public seq1754_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1754_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1754_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1754_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						
						L3:
						state = 0;
						// The third item is a plain string and not a node, so the element that
						// receives this sequence gets it as text content after its two attributes.
						current = "Address";
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Filters ITR3 elements. It looks only at the first item of the captured sequence, and
		/// yields that item's ITR3 children that have at least one ScheduleFA child.
		/// </summary>
		private class seq1755_filter : IEnumerable
		{
			public seq1755_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1755_filter.Enumerator(this);
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1755_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1755_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				/// <summary>
				/// L1 opens the child enumerator, L2 scans for the next match, and L3 closes the
				/// child enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
						}
						continue;
						
						L1:
						state = 2;
						// Core.First takes only the first item of the input sequence, so ITR3
						// elements under any later items are never visited. Control falls through
						// into L2.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L2:
						while(true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L3;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						
						// The state stays 2, so the next call continues scanning from the child
						// after this match.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						L3:
						state = 0;
						// The child enumerator is released as soon as it is exhausted, and the
						// field is cleared so that a later Dispose does not handle it again.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if iteration stops before L3 is reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// For one detail node (var4_current) it yields three or four elements, all named
		/// var1_create_qname. Each element gets its own first attribute (var2, var5, var6 or var7),
		/// the shared var3 attribute, and a value taken from the detail node.
		/// </summary>
		private class seq1756_join : IEnumerable
		{
			public seq1756_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1756_join.Enumerator(this);
			}
			
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1756_join closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1756_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				/// <summary>
				/// Yields CountryName and CountryCode, then AddressOfProperty only when present,
				/// then TotalInvestment. A detail node without AddressOfProperty therefore yields
				/// three elements instead of four.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
							case 6: goto L6;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1757_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1758_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
						
						L3:
						if (Core.Exists(Core.FilterElements(Core.CreateQName("AddressOfProperty", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
						{
							// The state is set to 6 so that the call after this item goes straight
							// to the TotalInvestment element.
							state = 6;
							{
								current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1759_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
						}
						else
						{
							// With no AddressOfProperty, this same call continues to L6 and yields
							// the TotalInvestment element in place of the address element.
							goto L6;
						}
						
						L6:
						state = 0;
						current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1760_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Three children for the country-name element: two captured attribute nodes, then the text
		/// of the first CountryName child of var3_current.
		/// </summary>
		private class seq1757_seq_ : IEnumerable
		{
			public seq1757_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1757_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1757_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1757_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						
						L3:
						state = 0;
						// Only the first CountryName child is used, and its text value becomes the
						// third, string item.
						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Same shape as seq1757_seq_. The third item is the text of the first CountryCode child of
		/// the detail node.
		/// </summary>
		private class seq1758_seq_ : IEnumerable
		{
			public seq1758_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1758_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1758_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1758_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						
						L3:
						state = 0;
						// Reads the first CountryCode child of the detail node and yields its
						// text.
						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Same shape as seq1757_seq_. The third item is the text of the first AddressOfProperty
		/// child; it is reached only after seq1756_join has checked that this child exists.
		/// </summary>
		private class seq1759_seq_ : IEnumerable
		{
			public seq1759_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1759_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1759_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1759_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						
						L3:
						state = 0;
						// Yields the text of the first AddressOfProperty child.
						current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressOfProperty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Same shape as seq1757_seq_, except that the third item is a numeric rewrite of the first
		/// TotalInvestment child's text.
		/// </summary>
		private class seq1760_seq_ : IEnumerable
		{
			public seq1760_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1760_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1760_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1760_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
						}
						continue;
						
						L1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
						
						L3:
						state = 0;
						// The text is parsed as a decimal and passed through an integer and then
						// an unsigned long before it becomes a decimal string again. The string
						// written is therefore a whole number, for example "12500" for an input of
						// 12500.
						current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Follows the same pattern as seq1752_join for other assets: a "ForeignOthAssets" label
		/// attribute, a given element, an element from seq1762_seq_, then one element per
		/// DetailsOthAssets node whose children come from seq1764_seq_.
		/// </summary>
		private class seq1761_join : IEnumerable
		{
			/// <summary>
			/// The numbering skips var9 and var10 because those names belong to the enumerator's
			/// outer and inner loop fields and are not captured values.
			/// </summary>
			public seq1761_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Types.QName var17_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_qname = var17_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq1761_join.Enumerator(this);
			}
			
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private System.Collections.IEnumerable var8_filter_elements_qname;
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Types.QName var17_create_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_3.seq1761_join closure;
				/// <summary>
				/// The outer enumerator over the filtered input. It is open only while states 6 to
				/// 9 are active.
				/// </summary>
				private System.Collections.IEnumerator var9_filter;
				/// <summary>
				/// The inner enumerator over the DetailsOthAssets children of the current outer
				/// item's first ScheduleFA.
				/// </summary>
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1761_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
				
				/// <summary>
				/// The state numbering matches seq1752_join: 1 to 3 are the leading items, 4 is the
				/// start, 6 and 8 are the outer and inner advances, 7 is the end, and 9 returns
				/// from inner to outer.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1: goto L1;
							case 2: goto L2;
							case 3: goto L3;
							case 4: goto L4;
							case 6: goto L6;
							case 7: goto L7;
							case 8: goto L8;
							case 9: goto L9;
						}
						continue;
						
						L1:
						{
							state = 2;
							// The label attribute carries the literal "ForeignOthAssets" and is
							// named by var1_create_qname.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignOthAssets"));
							pos++;
							return true;
						}
						
						L2:
						{
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						}
						
						L3:
						{
							state = 4;
							// This element and each per-detail element at L8 share the name
							// var3_create_qname. Its children come from the four captured element
							// nodes.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1762_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_element_qname, closure.var7_create_element_qname));
							pos++;
							return true;
						}
						
						L4:
						state = 6;
						// An empty input ends the sequence after the three leading items.
						if (!Core.Exists(closure.var8_filter_elements_qname))
						{
							state = 0;
							return false;
						}
						// seq1763_filter selects the outer items. Each one is then searched for a
						// ScheduleFA child on the next line.
						var9_filter = (new MappingMapToExcel_file_3.seq1763_filter(closure.var8_filter_elements_qname)).GetEnumerator();
						
						L6:
						state = 8;
						if (!var9_filter.MoveNext())
						{
							state = 7;
						}
						else
						{
							// Only the first ScheduleFA of the current outer item is searched, and
							// its DetailsOthAssets children are enumerated.
							var10_filter_elements_qname = Core.FilterElements(Core.CreateQName("DetailsOthAssets", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var9_filter.Current))).GetEnumerator();
							goto L8;
						}
						
						L7:
						state = 0;
						// The outer enumerator is released once it is exhausted.
						MFEnumerator.Dispose(var9_filter);
						var9_filter = null;
						return false;
						
						L8:
						state = 8;
						// Exhausting the inner enumerator records state 9 and falls through into
						// L9 in this same call.
						if (!var10_filter_elements_qname.MoveNext())
						{
							state = 9;
						}
						else
						{
							// One element per DetailsOthAssets node. Its children come from
							// seq1764_seq_, which receives the current detail node and the
							// attribute and qname values captured by this join.
							current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1764_seq_(closure.var11_create_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, (Altova.Mapforce.IMFNode) var10_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_qname));
							pos++;
							return true;
						}
						
						L9:
						state = 6;
						// The inner enumerator is released before control moves to the next outer
						// item.
						MFEnumerator.Dispose(var10_filter_elements_qname);
						var10_filter_elements_qname = null;
						goto L6;
					}
					
					return false;
				}
				
				/// <summary>
				/// Closes the inner and then the outer enumerator when a consumer stops before the
				/// end, and clears both fields.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
				}
				
			}
			
		}
		
		private partial class seq1762_seq_ : IEnumerable
		{
			/// <summary>
			/// Captures the four element nodes that become the children of the third element
			/// yielded by seq1761_join.
			/// </summary>
			public seq1762_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Mapforce.IMFNode var4_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_element_qname = var4_create_element_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration gets its own enumerator, which starts in state 1.
				return new MappingMapToExcel_file_3.seq1762_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The item returned by the last successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// The count of items yielded so far, reported by Position.
				/// </summary>
				private int pos;
				
				private MappingMapToExcel_file_3.seq1762_seq_ closure;
				/// <summary>
				/// The next resume point: 1 is the first item and 0 means no more items.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_3.seq1762_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Like the other enumerators, Reset leaves this one finished and does not
					// rewind it to the first item.
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object  Current { get { return current; } }
			}
			
		}
	}
}
