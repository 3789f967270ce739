/*
 * Builds parts of an XML output tree as lazily evaluated sequences: each class is an IEnumerable
 * whose nested Enumerator is a small state machine that yields a fixed run of items, one per
 * MoveNext call. Constructors capture nodes, qualified names and a current source element, and
 * GetEnumerator hands out a new enumerator that reads those captured values through its closure
 * field. seq1807 yields three ready-made element nodes followed by three new elements, each filled
 * from seq1808, seq1809 or seq1810 with two attributes and a literal label. seq1811_filter walks
 * the ITR4 children of its input's first node and keeps only those that have a ScheduleFA child.
 * seq1812_join turns one source element into five or six new elements whose text seq1813 to
 * seq1818 read from that element's children. Nothing is built until MoveNext runs, so source nodes
 * are read at iteration time rather than at construction.
 */
using System;
using System.Xml;
using System.Collections;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1807_seq_: System.Collections.IEnumerable
			{
				partial class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Each call moves state forward by one and returns the next of six items.
					/// After the sixth item state is 0, so every later call lands in the default
					/// branch and returns false. Items are not cached, so the elements made in
					/// states 4 to 6 are created afresh on every pass.
					/// </summary>
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							// States 1 to 3 hand out the three element nodes captured by the
							// enclosing sequence as they are, in field order var1, var2, var3.
							case 1: state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								return true;
							case 4: state = 5;
								// All three new elements share the qualified name var4 and the
								// first attribute var5. Only the second attribute and the literal
								// text differ, and these come from seq1808, seq1809 and seq1810 in
								// that order.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq1808_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname)) ;
								pos++;
								return true;
							case 5: state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq1809_seq_(closure.var5_create_attribute_qname, closure.var7_create_attribute_qname)) ;
								pos++;
								return true;
							// Setting state to 0 here ends the sequence, so exactly six items are
							// yielded per enumerator.
							case 6: state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq1810_seq_(closure.var5_create_attribute_qname, closure.var8_create_attribute_qname)) ;
								pos++;
								return true;
							default:
								return false;
						}
					}

					/// <summary>
					/// Nothing is released here because this enumerator holds no inner enumerator,
					/// unlike seq1811_filter.
					/// </summary>
					public void Dispose()
					{
					}
				}
			}
		
		/// <summary>
		/// Content sequence for the first created element in seq1807: its two attribute nodes in
		/// constructor order, then the literal string "NameOfEntity" as the third item.
		/// </summary>
		private class seq1808_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					/// <summary>
					/// A full pass returns true three times and then false. Position is 3 after the
					/// last item and stays 3 after the false result.
					/// </summary>
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = "NameOfEntity";
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					/// <summary>
					/// current holds the last item yielded and is meaningful only after MoveNext
					/// has returned true; pos counts items yielded so far.
					/// </summary>
					object current;
					int pos;

					/// <summary>
					/// Reference to the owning sequence, so each step reads the values its
					/// constructor captured.
					/// </summary>
					seq1808_seq_ closure;
					public Enumerator(seq1808_seq_ closure)
					{
						this.closure = closure;
					}

					/// <summary>
					/// Starting at 1 means the first MoveNext yields the first item; 0 is the
					/// finished state.
					/// </summary>
					int state = 1;
				}
				
				/// <summary>
				/// A new enumerator is made on every call, so two consumers can walk the same
				/// sequence independently without sharing state or position.
				/// </summary>
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				/// <summary>
				/// Both nodes are stored without checks, so a null argument is yielded as a null
				/// item.
				/// </summary>
				public seq1808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
		
		/// <summary>
		/// Same three-item shape as seq1808, but the literal third item is "Address"; seq1807 uses
		/// it for its second created element.
		/// </summary>
		private class seq1809_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = "Address";
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1809_seq_ closure;
					public Enumerator(seq1809_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				public seq1809_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
		
		/// <summary>
		/// Same three-item shape again, with "TotalInvest" as the literal; seq1807 uses it for its
		/// last created element.
		/// </summary>
		private class seq1810_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = "TotalInvest";
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1810_seq_ closure;
					public Enumerator(seq1810_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				public seq1810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
				}
			}
		
		/// <summary>
		/// Yields the ITR4 child elements of the first node in the input sequence, but only those
		/// that contain at least one ScheduleFA child element.
		/// </summary>
		private class seq1811_filter: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					/// <summary>
					/// State 1 sets up the inner scan once; state 2 resumes it on every later call;
					/// state 3 cleans up and ends the sequence.
					/// </summary>
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: 
							{
								state = 2;
								// Only the first item of the input sequence is used, cast to
								// IMFNode, and any further items are ignored. The ITR4 children
								// found under it are enumerated lazily through the stored
								// enumerator.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							// Reached both straight from state 1 and directly on later calls, so
							// the scan picks up at the child after the last one yielded.
							case 2: 
							{
								state = 2;
								while (true)
								{
									state = 2;
									
									// When the ITR4 children run out, control goes to state 3,
									// which releases the inner enumerator and reports the end.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A child passes the test only if it has at least one
									// ScheduleFA element; otherwise the loop moves on to the next
									// child. For example, with three ITR4 children where only the
									// second has a ScheduleFA child, the enumerator yields that
									// one element and then returns false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								
								// The yielded item is the ITR4 element itself, not its ScheduleFA
								// child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							// Once finished, the inner enumerator is released and the field
							// cleared, so it no longer refers to the exhausted enumerator; state 0
							// makes later calls return false.
							case 3: 
							{
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							} 
							default:
								return false;
						}
					}

					/// <summary>
					/// Releases the inner scan when a consumer stops before the end; the field is
					/// cleared just as in state 3.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}

					object current;
					int pos;

					seq1811_filter closure;
					public Enumerator(seq1811_filter closure)
					{
						this.closure = closure;
					}
					/// <summary>
					/// Inner enumerator over the ITR4 children, kept between calls so the scan can
					/// resume. It is null before the first call and after the end.
					/// </summary>
					System.Collections.IEnumerator var2_filter_elements_qname;

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				/// <summary>
				/// Input sequence whose first node is searched for ITR4 children.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq1811_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
			}
		
		/// <summary>
		/// Produces the elements for one source element, var4_current, all named var1_create_qname
		/// and each filled by one of seq1813 to seq1818.
		/// </summary>
		private class seq1812_join: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					/// <summary>
					/// Every created element gets a varying first attribute and the shared second
					/// attribute var3, plus text taken from the matching child of var4_current.
					/// Items come out in the order seq1813, seq1814, seq1815, seq1816, seq1817,
					/// seq1818, with seq1815 emitted only when its child exists.
					/// </summary>
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1813_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)) ;
								pos++;
								return true;
							case 2: state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1814_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)) ;
								pos++;
								return true;
							// state is set to 6 before the test, so whichever branch runs, the
							// next call continues at case 6. States 4 and 5 are never entered.
							case 3: 
								state = 6;
								
								// When var4_current has no NatureOfEntity child, that element is
								// skipped and the call goes straight to case 6, still returning an
								// item. With the child present a pass yields six elements and
								// Position ends at 6; without it a pass yields five and Position
								// ends at 5.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									state = 6;
									goto case 6;
								}
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1815_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)) ;
								pos++;
								return true;
							case 6: state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1816_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)) ;
								pos++;
								return true;
							case 7: state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1817_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)) ;
								pos++;
								return true;
							// The TotalInvestment element is always last; state 0 then ends the
							// sequence.
							case 8: state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1818_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)) ;
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1812_join closure;
					public Enumerator(seq1812_join closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				/// <summary>
				/// var1 names every created element, var3 is the second attribute shared by all of
				/// them, and var4 is the source element that each content sequence reads its text
				/// from.
				/// </summary>
				private Altova.Types.QName var1_create_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_create_attribute_qname;
				private Altova.Mapforce.IMFNode var4_current;
				private Altova.Mapforce.IMFNode var5_create_attribute_qname;
				private Altova.Mapforce.IMFNode var6_create_attribute_qname;
				private Altova.Mapforce.IMFNode var7_create_attribute_qname;
				private Altova.Mapforce.IMFNode var8_create_attribute_qname;
				private Altova.Mapforce.IMFNode var9_create_attribute_qname;
				public seq1812_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_create_attribute_qname = var3_create_attribute_qname;
					this.var4_current = var4_current;
					this.var5_create_attribute_qname = var5_create_attribute_qname;
					this.var6_create_attribute_qname = var6_create_attribute_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_attribute_qname = var9_create_attribute_qname;
				}
			}
		
		/// <summary>
		/// Content of the first element in seq1812_join: two attributes, then the text of the
		/// CountryName child.
		/// </summary>
		private class seq1813_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								// If there are several CountryName children, only the first one,
								// as returned by First, supplies the text, which is read with
								// NodeToString.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1813_seq_ closure;
					public Enumerator(seq1813_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq1813_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
			}
		
		/// <summary>
		/// Same shape as seq1813, but the text comes from the first CountryCode child.
		/// </summary>
		private class seq1814_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1814_seq_ closure;
					public Enumerator(seq1814_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq1814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
			}
		
		/// <summary>
		/// Same shape, with the text from the first NatureOfEntity child; seq1812_join uses it only
		/// after checking that such a child exists.
		/// </summary>
		private class seq1815_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1815_seq_ closure;
					public Enumerator(seq1815_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq1815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
			}
		
		/// <summary>
		/// Same shape, with the text from the first NameOfEntity child.
		/// </summary>
		private class seq1816_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1816_seq_ closure;
					public Enumerator(seq1816_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq1816_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
			}
		
		/// <summary>
		/// Same shape, with the text from the first AddressOfEntity child.
		/// </summary>
		private class seq1817_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressOfEntity", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1817_seq_ closure;
					public Enumerator(seq1817_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq1817_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
			}
		
		/// <summary>
		/// Same shape, but the third item is the TotalInvestment value rewritten as a whole number.
		/// </summary>
		private class seq1818_seq_: System.Collections.IEnumerable
			{
				class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					public bool MoveNext()
					{
						while (true) switch (state)
						{
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								// The child's text is parsed as a decimal, converted to an
								// integer, then to an unsigned long, then back to a decimal, and
								// formatted as a string. Because of the unsigned long step the
								// written value has no fractional part. For example, text
								// "2500.00" parses to 2500.00, comes through both integer
								// conversions as 2500 and is written without fraction digits.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
							default:
								return false;
						}
					}

					public void Dispose()
					{
					}

					object current;
					int pos;

					seq1818_seq_ closure;
					public Enumerator(seq1818_seq_ closure)
					{
						this.closure = closure;
					}

					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq1818_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
			}
		
		private partial class seq1819_join: System.Collections.IEnumerable
			{
				partial class Enumerator: Altova.Mapforce.IMFEnumerator
				{
					public void Reset()
					{
						state = 0;
						pos = 0;
					}
					
					public int Position
					{
						get { return pos; }
					}
					
					public Object Current
					{
						get { return current; }
					}
					
					object current;
					int pos;

					seq1819_join closure;
					public Enumerator(seq1819_join closure)
					{
						this.closure = closure;
					}
					/// <summary>
					/// Two inner enumerators kept as fields so that a partly read nested sequence
					/// can be resumed on the next MoveNext call; both start null.
					/// </summary>
					System.Collections.IEnumerator var11_filter;
					System.Collections.IEnumerator var12_filter_elements_qname;

					/// <summary>
					/// Like the other enumerators, this one starts in state 1 so the first MoveNext
					/// begins with the first step.
					/// </summary>
					int state = 1;
				}
				
				public IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				/// <summary>
				/// Thirteen captured values. var10 is stored as a sequence rather than a single
				/// node, so it can be iterated, while the rest are single nodes or qualified names.
				/// </summary>
				private Altova.Types.QName var1_create_qname;
				private Altova.Mapforce.IMFNode var2_create_element_qname;
				private Altova.Types.QName var3_create_qname;
				private Altova.Mapforce.IMFNode var4_create_element_qname;
				private Altova.Mapforce.IMFNode var5_create_element_qname;
				private Altova.Types.QName var6_create_qname;
				private Altova.Mapforce.IMFNode var7_create_attribute_qname;
				private Altova.Mapforce.IMFNode var8_create_attribute_qname;
				private Altova.Mapforce.IMFNode var9_create_element_qname;
				private System.Collections.IEnumerable var10_filter_elements_qname;
				private Altova.Mapforce.IMFNode var13_create_attribute_qname;
				private Altova.Mapforce.IMFNode var14_create_attribute_qname;
				private Altova.Mapforce.IMFNode var15_create_attribute_qname;
				/// <summary>
				/// Every argument is stored by reference in a field of the same name. The numbering
				/// skips 11 and 12, which the enumerator uses for its own inner enumerator fields.
				/// </summary>
				public seq1819_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_element_qname, System.Collections.IEnumerable var10_filter_elements_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
				{
					this.var1_create_qname = var1_create_qname;
					this.var2_create_element_qname = var2_create_element_qname;
					this.var3_create_qname = var3_create_qname;
					this.var4_create_element_qname = var4_create_element_qname;
					this.var5_create_element_qname = var5_create_element_qname;
					this.var6_create_qname = var6_create_qname;
					this.var7_create_attribute_qname = var7_create_attribute_qname;
					this.var8_create_attribute_qname = var8_create_attribute_qname;
					this.var9_create_element_qname = var9_create_element_qname;
					this.var10_filter_elements_qname = var10_filter_elements_qname;
					this.var13_create_attribute_qname = var13_create_attribute_qname;
					this.var14_create_attribute_qname = var14_create_attribute_qname;
					this.var15_create_attribute_qname = var15_create_attribute_qname;
				}
			}
	}
}
