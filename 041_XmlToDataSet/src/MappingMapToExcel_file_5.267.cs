/*
 * Builds output XML nodes lazily from an input document through chained enumerator classes. Each
 * class keeps its inputs in a closure object and steps through a numbered state machine in
 * MoveNext. The join enumerator runs three phases in order. Each phase takes the first source
 * node, keeps its ITR5 children that have a ScheduleESR child, and wraps a match in a new element.
 * That element's content is a three-item sequence: a caller-supplied attribute, an attribute
 * valued "n", and one DeductUs35 amount (AmtDebPL, AmtUs35Allowable or ExcessAmtOverDebPL) passed
 * through a numeric conversion chain. A wrapper sequence emits a type attribute set to
 * Section35_1_ii, two prebuilt elements and an element whose content is a second join with the
 * same state machine.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3167_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// Join enumerator that walks three filter phases in the fixed order var2, var6, var8.
			/// Each phase produces at most one output element, because the yielding step sets the
			/// next state to that phase's dispose step before it returns.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item produced by MoveNext; Current returns it unchanged until the next
				/// successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position; incremented once for
				/// each MoveNext that returns true.
				/// </summary>
				private int pos;
				/// <summary>
				/// Holds the join's inputs (the filter source, the qualified names and the prebuilt
				/// attribute nodes), which all three phases share.
				/// </summary>
				private seq3167_join closure;
				/// <summary>
				/// Child enumerators, one per phase. Each is created when its phase begins and is
				/// disposed and set to null when that phase ends, so in normal stepping only one is
				/// live at a time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				private System.Collections.IEnumerator var6_filter = null;
				private System.Collections.IEnumerator var8_filter = null;
				/// <summary>
				/// Resume point for MoveNext. 1 starts the join, 3/8/13 are the yielding steps,
				/// 4/9/14 dispose, 6/11 open the later phases, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3167_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false at once; it does not
				/// rewind to the first item, and the child enumerator fields are left untouched.
				/// </summary>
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
				/// Each call resumes at state and runs until it yields one element (true) or
				/// reaches the end (false). A break only leaves the switch, so the while loop
				/// re-enters the switch at the newly set state. Example: if every phase has a
				/// match, four calls return true, true, true, false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // begin
							{
								// component $_join.5 (3167:278)
								// component input-value $_join.5:var1.filter-elements:qname (3167:427)
								// static expression grouping-key = /child::ITR
								
								// component $_join.5:var2.filter (3167:448)
								state = 3;
								// component $_filter-elements (3167:479)
								// node $var1.filter-elements:qname
								// node $var2:filter-elements:node
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
								// The Exists test guards this step because the filter reads the
								// first source node. With an empty source, control jumps to phase
								// two (state 6) and no enumerator is created.
								var2_filter = new seq3168_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;

							}
							case 3: // input-item $_join.5:var2.filter
							{
								state = 3;
								// No matching node: state 4 is set, and the break leaves the
								// switch so the loop goes on to dispose this filter in the same
								// call.
								if (!var2_filter.MoveNext()) 
								{
									state = 4; break;
								}
								// yield item
								
								// component QName (3167:488)
								// node $var3.create:qname
								
								// node $var1:create:node
								// component sequence (3167:593)
								state = 4; // return
								// State is already 4, so the next call disposes this filter
								// instead of asking it for a second match. The element is named by
								// var3_create_qname, and its content comes from seq3169_seq_ built
								// around the matched node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3169_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								pos++;
								
								return true;
								
							}
							case 4: // dispose var2.filter
							{
								// Releases the phase-one enumerator and clears the field so
								// Dispose skips it later, then moves straight into phase two.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								goto case 6;
							}
							// Phase two repeats phase one with seq3170_filter and seq3171_seq_.
							// Its content carries var7_create_attribute_qname, while
							// var5_create_qname still names the "n" attribute.
							case 6: // join foreach 2nd input
							{
								// component $_join.5:var6.filter (3167:466)
								state = 8;
								// component $_filter-elements (3167:503)
								// node $var1.filter-elements:qname
								// node $var6:filter-elements:node
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
								// Same empty-source guard as phase one; with no source node,
								// control goes to phase three at state 11.
								var6_filter = new seq3170_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;

							}
							case 8: // input-item $_join.5:var6.filter
							{
								state = 8;
								if (!var6_filter.MoveNext()) 
								{
									state = 9; break;
								}
								// yield item
								
								// component QName (3167:512)
								// node $var3.create:qname
								
								// node $var7:create:node
								// component sequence (3167:817)
								state = 9; // return
								// Yields the phase-two element and leaves state at 9, so the
								// following call disposes var6_filter.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3171_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								
								return true;
								
							}
							case 9: // dispose var6.filter
							{
								// Frees the phase-two enumerator before phase three opens its own.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
								goto case 11;
							}
							// Phase three has no later phase, so an empty source ends the whole
							// enumeration here with state 0 and false.
							case 11: // join foreach 3rd input
							{
								// component $_join.5:var8.filter (3167:485)
								state = 13;
								// component $_filter-elements (3167:526)
								// node $var1.filter-elements:qname
								// node $var8:filter-elements:node
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
								var8_filter = new seq3172_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
								
							}
							case 13: // input-item $_join.5:var8.filter
							{
								state = 13;
								if (!var8_filter.MoveNext()) 
								{
									state = 14; break;
								}
								// yield item
								
								// component QName (3167:535)
								// node $var3.create:qname
								
								// node $var9:create:node
								// component sequence (3167:1042)
								state = 14; // return
								// Builds the phase-three element from seq3173_seq_ with
								// var9_create_attribute_qname. State 14 makes the next call the
								// last one.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3173_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								
								return true;
								
							}
							case 14: // dispose var8.filter
							{
								// State drops to 0 before disposal, so any later call exits the
								// while loop and returns false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
								return false;
							}
							// A state value that no case handles ends the call with false and
							// leaves state unchanged.
							default: return false;
						}
					}
					// Reached only when state is 0, which covers calls after the end and after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Disposes all three phase fields, whether or not their phases ran, and sets each
				/// one to null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Phase-one filter. From the first node of its source, it enumerates the child elements
		/// named ITR5 and yields only those that have at least one ScheduleESR child element.
		/// </summary>
		private class seq3168_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is read, and only when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3168_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// component $_filter.0 (3167:449)
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}

			/// <summary>
			/// Each call builds a new Enumerator starting at state 1, so this filter can be walked
			/// more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Filter enumerator: state 1 before starting, 2 while scanning candidates, 3 while
			/// disposing, 0 when done.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3168_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It is created by the first MoveNext, not by
				/// the constructor.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public Enumerator(seq3168_filter closure)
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
				/// Each call scans forward past ITR5 elements without ScheduleESR and yields the
				/// next one that has it. When candidates run out, it disposes the inner enumerator
				/// and returns false. Example: children A (no ScheduleESR) and B (has one) give B
				/// on the first call and false on the second.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Starting casts the first source item to a node and uses it as the
							// parent. The join's Exists check makes sure that item is there before
							// this filter is built.
							case 1: // begin
							{
								// component $_filter.0 (3167:449)
								state = 2;
								// component $_filter-elements (3167:457)
								// component QName (3167:469)
								// component input-value $_filter.0:var1.filter-elements:qname (3167:471)
								// node $var1:filter-elements:node
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Enters the scan directly, so the first call can already yield a
								// match.
								goto case 2;
							}
							case 2: // filter-node $_filter.0:var2.filter-elements
							{
								// A candidate with a ScheduleESR child breaks out of this inner
								// loop to be yielded. A candidate without one just leads to the
								// next MoveNext on the inner enumerator.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) 
									{
										// Out of candidates: disposal runs within the same call,
										// and the call returns false.
										state = 3; goto case 3;
									}
									// where condition (3167:626)
									// component $_filter.0:filter-elements (3167:409)
									// component QName (3167:414)
									// component input-value $_filter.0:filter-elements:filter-elements:qname (3167:416)
									// node /var1.in/ITR5
									// component $_filter.0:var2.filter-elements (3167:489)
									// component QName (3167:509)
									// component $_filter.0:filter-elements (3167:423)
									// component QName (3167:427)
									// component input-value $_filter.0:filter-elements:filter-elements:qname (3167:429)
									// component $_filter.0:var2.filter-elements (3167:528)
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									// end of filter
									state = 2;
								}
								// Yields the ITR5 element itself, not its ScheduleESR child. State
								// stays 2, so the next call resumes the scan after this candidate.
								current = var2_filter_elements_qname.Current;
								pos++;
								
								return true;
							}
							case 3: // dispose $_filter.0:var2.filter-elements
							{
								// State drops to 0 first, so calls after disposal return false.
								state = 0; 
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
							}
							default: return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when enumeration stops before the scan finishes.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Content for one phase-one output element; it yields exactly three items in a fixed
		/// order, then stops.
		/// </summary>
		private class seq3169_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Prebuilt attribute node, yielded as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Matched ITR5 element from the filter; the third item is read from beneath it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3169_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// component $_join.5:var1.create-attribute (3167:594)
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				
				// QName (3167:602)
				this.var2_create_qname = var2_create_qname;
				
				// node $var3:current:node
				this.var3_current = var3_current;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States 1, 2 and 3 each yield one item; the third sets state to 0.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3169_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3169_seq_ closure)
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
				/// No step yields more than one item, so calls return true three times and false
				/// after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // begin
							{
								// component sequence (3167:594)
								// component sequence-item 1
								// component $_join.5:var1.create-attribute (3167:594)
								state = 2; // output
								
								// Yields the stored attribute node as it was passed to the
								// constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								
								return true;
								
								// sequence-item 1 end
							}
							case 2: // sequence-item 2
							{
								// component sequence (3167:594)
								// component sequence-item 2
								// component create-attribute (3167:751)
								// QName (3167:759)
								// static value "n"
								state = 3; // output
								
								// Creates a new attribute node each time this step runs. The name
								// comes from the closure and the value is the fixed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								
								return true;
								
								// sequence-item 2 end
							}
							case 3: // sequence-item 3
							{
								// component sequence (3167:594)
								// component sequence-item 3
								// component string (3167:815)
								// component double (3167:740)
								// component decimal (3167:801)
								// component unsigned-long (3167:787)
								// component decimal (3167:705)
								// component integer (3167:666)
								// component decimal (3167:685)
								// component parse-decimal (3167:686)
								// node $var3:current:node
								// node /var1.in/ITR5/ScheduleESR/DeductionUs35/Section35_1_i/DeductUs35/AmtDebPL as xs:string
								state = 0; // output
								// Follows ScheduleESR, DeductionUs35, Section35_1_i, DeductUs35
								// and AmtDebPL under the matched node, taking the first match at
								// each level. The text is then parsed as decimal and converted to
								// integer, unsigned long, decimal, double and finally string. A
								// value that passes the unsigned long step is whole and
								// non-negative. Example: text "250" stays 250 through every step
								// until it is formatted as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								
								return true;
								
								// sequence-item 3 end
							}
							// Reached after state becomes 0 following the third item.
							default: return false;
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
		/// Phase-two filter; applies the same ITR5-with-ScheduleESR test as seq3168_filter to the
		/// first node of its source.
		/// </summary>
		private class seq3170_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3170_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// component $_filter.3 (3167:467)
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same four-state scan as the phase-one filter enumerator.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3170_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public Enumerator(seq3170_filter closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Takes the first source item as the parent; the join's Exists check
							// covers the empty case.
							case 1: // begin
							{
								// component $_filter.3 (3167:467)
								state = 2;
								// component $_filter-elements (3167:479)
								// component QName (3167:488)
								// component input-value $_filter.3:var1.filter-elements:qname (3167:490)
								// node $var1:filter-elements:node
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2: // filter-node $_filter.3:var2.filter-elements
							{
								// Skips ITR5 candidates without a ScheduleESR child and breaks out
								// on the first one that has it.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) 
									{
										state = 3; goto case 3;
									}
									// where condition (3167:646)
									// component $_filter.3:filter-elements (3167:585)
									// component QName (3167:596)
									// component input-value $_filter.3:filter-elements:filter-elements:qname (3167:598)
									// node /var1.in/ITR5
									// component $_filter.3:var2.filter-elements (3167:560)
									// component QName (3167:579)
									// component $_filter.3:filter-elements (3167:542)
									// component QName (3167:546)
									// component input-value $_filter.3:filter-elements:filter-elements:qname (3167:548)
									// component $_filter.3:var2.filter-elements (3167:560)
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									// end of filter
									state = 2;
								}
								// Yields the candidate and keeps state 2, so the next call
								// continues after it.
								current = var2_filter_elements_qname.Current;
								pos++;
								
								return true;
							}
							case 3: // dispose $_filter.3:var2.filter-elements
							{
								// Ends the filter; later calls return false.
								state = 0; 
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
							}
							default: return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the scan was cut short.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Phase-two content. It differs from seq3169_seq_ only in the amount element read for the
		/// third item.
		/// </summary>
		private class seq3171_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// component $_join.5:var7.create-attribute (3167:818)
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				
				// QName (3167:826)
				this.var2_create_qname = var2_create_qname;
				
				// node $var3:current:node
				this.var3_current = var3_current;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3171_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3171_seq_ closure)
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
				/// One item per call over three states, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // begin
							{
								// component sequence (3167:818)
								// component sequence-item 1
								// component $_join.5:var7.create-attribute (3167:818)
								state = 2; // output
								
								// First item is the phase-two attribute node passed in by the
								// join.
								current = closure.var1_create_attribute_qname;
								pos++;
								
								return true;
								
								// sequence-item 1 end
							}
							case 2: // sequence-item 2
							{
								// component sequence (3167:818)
								// component sequence-item 2
								// component create-attribute (3167:975)
								// QName (3167:983)
								// static value "n"
								state = 3; // output
								
								// A new "n" attribute is created on each pass, with its name from
								// the closure.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								
								return true;
								
								// sequence-item 2 end
							}
							case 3: // sequence-item 3
							{
								// component sequence (3167:818)
								// component sequence-item 3
								// component string (3167:1039)
								// component double (3167:964)
								// component decimal (3167:1025)
								// component unsigned-long (3167:1011)
								// component decimal (3167:929)
								// component integer (3167:890)
								// component decimal (3167:909)
								// component parse-decimal (3167:910)
								// node $var3:current:node
								// node /var1.in/ITR5/ScheduleESR/DeductionUs35/Section35_1_i/DeductUs35/AmtUs35Allowable as xs:string
								state = 0; // output
								// Uses the same path and conversion chain as the phase-one content
								// but ends at AmtUs35Allowable, taking the first match at each
								// level.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								
								return true;
								
								// sequence-item 3 end
							}
							default: return false;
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
		/// Phase-three filter, with the same ITR5-with-ScheduleESR test as the other two filters.
		/// </summary>
		private class seq3172_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3172_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// component $_filter.6 (3167:485)
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3172_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				
				public Enumerator(seq3172_filter closure)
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
				/// Yields matching ITR5 candidates one per call, then disposes and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Reads the first source item as the parent node; the join checks that
							// the source is non-empty.
							case 1: // begin
							{
								// component $_filter.6 (3167:485)
								state = 2;
								// component $_filter-elements (3167:497)
								// component QName (3167:506)
								// component input-value $_filter.6:var1.filter-elements:qname (3167:508)
								// node $var1:filter-elements:node
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2: // filter-node $_filter.6:var2.filter-elements
							{
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) 
									{
										state = 3; goto case 3;
									}
									// where condition (3167:666)
									// component $_filter.6:filter-elements (3167:617)
									// component QName (3167:634)
									// component input-value $_filter.6:filter-elements:filter-elements:qname (3167:636)
									// node /var1.in/ITR5
									// component $_filter.6:var2.filter-elements (3167:578)
									// component QName (3167:598)
									// component $_filter.6:filter-elements (3167:560)
									// component QName (3167:564)
									// component input-value $_filter.6:filter-elements:filter-elements:qname (3167:566)
									// component $_filter.6:var2.filter-elements (3167:578)
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									// end of filter
									state = 2;
								}
								// Yields the ITR5 element that passed the ScheduleESR test.
								current = var2_filter_elements_qname.Current;
								pos++;
								
								return true;
							}
							case 3: // dispose $_filter.6:var2.filter-elements
							{
								// State is set to 0 before disposal, so repeated calls stay false.
								state = 0; 
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
							}
							default: return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Phase-three content; its third item reads ExcessAmtOverDebPL.
		/// </summary>
		private class seq3173_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// component $_join.5:var9.create-attribute (3167:1043)
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				
				// QName (3167:1051)
				this.var2_create_qname = var2_create_qname;
				
				// node $var3:current:node
				this.var3_current = var3_current;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3173_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3173_seq_ closure)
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
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // begin
							{
								// component sequence (3167:1043)
								// component sequence-item 1
								// component $_join.5:var9.create-attribute (3167:1043)
								state = 2; // output
								
								// First item is the phase-three attribute node passed in by the
								// join.
								current = closure.var1_create_attribute_qname;
								pos++;
								
								return true;
								
								// sequence-item 1 end
							}
							case 2: // sequence-item 2
							{
								// component sequence (3167:1043)
								// component sequence-item 2
								// component create-attribute (3167:1200)
								// QName (3167:1208)
								// static value "n"
								state = 3; // output
								
								// Creates a new "n" attribute each time this step runs.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								
								return true;
								
								// sequence-item 2 end
							}
							case 3: // sequence-item 3
							{
								// component sequence (3167:1043)
								// component sequence-item 3
								// component string (3167:1264)
								// component double (3167:1189)
								// component decimal (3167:1250)
								// component unsigned-long (3167:1236)
								// component decimal (3167:1154)
								// component integer (3167:1115)
								// component decimal (3167:1134)
								// component parse-decimal (3167:1135)
								// node $var3:current:node
								// node /var1.in/ITR5/ScheduleESR/DeductionUs35/Section35_1_i/DeductUs35/ExcessAmtOverDebPL as xs:string
								state = 0; // output
								// Follows the same path and conversion chain as the other content
								// sequences but ends at ExcessAmtOverDebPL, taking the first match
								// at each level.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_i", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								
								return true;
								
								// sequence-item 3 end
							}
							default: return false;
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
		/// Wrapper sequence that yields four items in order: a type attribute set to
		/// "Section35_1_ii", two prebuilt elements, and an element whose content is a nested join.
		/// </summary>
		private class seq3174_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the type attribute emitted as the first item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Prebuilt element yielded unchanged as the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// Name of the element built as the fourth item.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Fields from here on are only forwarded to seq3175_join; this sequence never reads
			/// them itself.
			/// </summary>
			private System.Collections.IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			/// <summary>
			/// Forwarding map: var6 becomes the join's element name, var7 its phase-one attribute,
			/// var8 the "n" attribute name, and var9 and var10 its phase-two and phase-three
			/// attributes.
			/// </summary>
			public seq3174_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				// component $_join.5:var10.create-attribute (3167:278)
				this.var1_create_qname = var1_create_qname;
				
				// component $_join.5:var11.create-element (3167:278)
				this.var2_create_element_qname = var2_create_element_qname;
				
				// component $_join.5:var12.create-element (3167:278)
				this.var3_create_element_qname = var3_create_element_qname;
				
				// QName (3167:297)
				this.var4_create_qname = var4_create_qname;
				
				// component $_join.5:var1.filter-elements (3167:297)
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				
				// QName (3167:308)
				this.var6_create_qname = var6_create_qname;
				
				// component $_join.5:var7.create-attribute (3167:297)
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				
				// QName (3167:327)
				this.var8_create_qname = var8_create_qname;
				
				// component $_join.5:var9.create-attribute (3167:297)
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				
				// component $_join.5:var13.create-attribute (3167:297)
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3174_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3174_seq_ closure)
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
				/// Four steps; each call yields one item, and the fourth sets state to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // begin
							{
								// component sequence (3167:278)
								// component sequence-item 1
								// component $_join.5:var10.create-attribute (3167:278)
								// component create-attribute (3167:283)
								// QName (3167:291)
								// static value "type"
								// static value "Section35_1_ii"
								state = 2; // output
								// Creates a new type attribute on each pass, named by
								// var1_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_ii"));
								pos++;
								
								return true;
								
								// sequence-item 1 end
							}
							case 2: // sequence-item 2
							{
								// component sequence (3167:278)
								// component sequence-item 2
								// component $_join.5:var11.create-element (3167:278)
								state = 3; // output
								current = closure.var2_create_element_qname;
								pos++;
								
								return true;
								
								// sequence-item 2 end
							}
							case 3: // sequence-item 3
							{
								// component sequence (3167:278)
								// component sequence-item 3
								// component $_join.5:var12.create-element (3167:278)
								state = 4; // output
								current = closure.var3_create_element_qname;
								pos++;
								
								return true;
								
								// sequence-item 3 end
							}
							case 4: // sequence-item 4
							{
								// component sequence (3167:278)
								// component sequence-item 4
								// component create-element (3167:296)
								// QName (3167:297)
								// node $_join.5:var1.filter-elements:qname (3167:297)
								// QName (3167:308)
								// component $_join.5:var1.filter-elements (3167:297)
								// component $_join.5:var7.create-attribute (3167:297)
								// QName (3167:327)
								// component $_join.5:var1.filter-elements (3167:297)
								// component $_join.5:var9.create-attribute (3167:297)
								// component $_join.5:var13.create-attribute (3167:297)
								// node (3167:297)
								state = 0; // output
								// Building the join runs no filter. Filtering starts only when the
								// join's enumerator is stepped.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3175_join(closure.var5_filter_elements_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								
								return true;
								
								// sequence-item 4 end
							}
							default: return false;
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
		/// Nested join with the same three-phase state machine as seq3167_join. It uses the filters
		/// seq3176, seq3178 and seq3180 and the content sequences seq3177, seq3179 and seq3181.
		/// </summary>
		private class seq3175_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// Source handed to each phase filter; each phase checks it with Exists first.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name for every element this join yields.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute passed to the phase-one content sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Name for the "n" attribute, shared by all three content sequences.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Attribute passed to the phase-two content sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Attribute passed to the phase-three content sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			public seq3175_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				// component $_join.5:var1.filter-elements (3167:297)
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
				// QName (3167:308)
				this.var3_create_qname = var3_create_qname;
				
				// component $_join.5:var7.create-attribute (3167:297)
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				
				// QName (3167:327)
				this.var5_create_qname = var5_create_qname;
				
				// component $_join.5:var9.create-attribute (3167:297)
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				
				// component $_join.5:var13.create-attribute (3167:297)
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Enumerator yielding at most one element per phase, since each yield moves straight
			/// to that phase's dispose step.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3175_join closure;
				private System.Collections.IEnumerator var2_filter = null;
				private System.Collections.IEnumerator var6_filter = null;
				private System.Collections.IEnumerator var8_filter = null;
				/// <summary>
				/// Same state numbering as the outer join: 3/8/13 yield, 4/9/14 dispose, 6/11 open
				/// the next phase, 0 is done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3175_join closure)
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
				/// Resumes at state; a break re-enters the switch at the new state, and goto jumps
				/// straight to a later step.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // begin
							{
								// component $_join.5 (3167:278)
								// component input-value $_join.5:var1.filter-elements:qname (3167:427)
								// static expression grouping-key = /child::ITR
								
								// component $_join.5:var2.filter (3167:448)
								state = 3;
								// component $_filter-elements (3167:479)
								// node $var1.filter-elements:qname
								// node $var2:filter-elements:node
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
								// An empty source skips phase one (state 6) without building
								// seq3176_filter.
								var2_filter = new seq3176_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;

							}
							case 3: // input-item $_join.5:var2.filter
							{
								state = 3;
								if (!var2_filter.MoveNext()) 
								{
									state = 4; break;
								}
								// yield item
								
								// component QName (3167:488)
								// node $var3.create:qname
								
								// node $var1:create:node
								// component sequence (3167:593)
								state = 4; // return
								// Wraps the first phase-one match. State 4 makes the next call
								// dispose the filter.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3177_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								pos++;
								
								return true;
								
							}
							case 4: // dispose var2.filter
							{
								// Frees the phase-one filter before phase two starts.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								goto case 6;
							}
							case 6: // join foreach 2nd input
							{
								// component $_join.5:var6.filter (3167:466)
								state = 8;
								// component $_filter-elements (3167:503)
								// node $var1.filter-elements:qname
								// node $var6:filter-elements:node
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
								// An empty source skips straight to phase three.
								var6_filter = new seq3178_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;

							}
							case 8: // input-item $_join.5:var6.filter
							{
								state = 8;
								if (!var6_filter.MoveNext()) 
								{
									state = 9; break;
								}
								// yield item
								
								// component QName (3167:512)
								// node $var3.create:qname
								
								// node $var7:create:node
								// component sequence (3167:817)
								state = 9; // return
								// Wraps the first phase-two match, using
								// var7_create_attribute_qname in the content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3179_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								
								return true;
								
							}
							case 9: // dispose var6.filter
							{
								// Frees the phase-two filter before phase three starts.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
								goto case 11;
							}
							// With an empty source, this step ends the join with false.
							case 11: // join foreach 3rd input
							{
								// component $_join.5:var8.filter (3167:485)
								state = 13;
								// component $_filter-elements (3167:526)
								// node $var1.filter-elements:qname
								// node $var8:filter-elements:node
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
								var8_filter = new seq3180_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
								
							}
							case 13: // input-item $_join.5:var8.filter
							{
								state = 13;
								if (!var8_filter.MoveNext()) 
								{
									state = 14; break;
								}
								// yield item
								
								// component QName (3167:535)
								// node $var3.create:qname
								
								// node $var9:create:node
								// component sequence (3167:1042)
								state = 14; // return
								// Wraps the first phase-three match, using
								// var9_create_attribute_qname in the content.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3181_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								
								return true;
								
							}
							case 14: // dispose var8.filter
							{
								// Marks the join as finished before releasing the last filter.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
								return false;
							}
							default: return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Disposes all three phase fields and sets each one to null, whichever phases ran.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);var8_filter = null;
				}
			}
		}
		
		private partial class seq3176_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Source whose first item is the parent for this filter, stored by the constructor.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3176_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// component $_filter.0 (3167:449)
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				
			}

			/// <summary>
			/// Each call creates a new Enumerator over this object; the nested join calls it once
			/// each time phase one begins.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
