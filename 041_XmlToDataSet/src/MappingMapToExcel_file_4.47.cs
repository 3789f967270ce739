/*
 * Builds part of an output tree from an input document, one node at a time and only as it is read.
 * Small enumerable classes each yield a fixed list of items (ready attribute nodes, new elements
 * or text values), and Core.CreateElement takes that list as the content of one element. The
 * filter class keeps only the ITR4 elements that have a ScheduleTDS1 child. The join class then
 * yields a "TDS1" attribute, a given element, one element holding four fixed labels, and one
 * element for each TDSonSalary entry, which seq530 and the classes it nests fill with values.
 * Every enumerator is a switch on an integer state that moves one step per MoveNext, and its
 * closure holds the values captured at construction, so no input is read until enumeration reaches
 * the step that needs it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

using Altova.Types;

using System.Data.SqlClient;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: TraceProvider {
	
		/// <summary>
		/// Yields three items for one element's content: the two attribute nodes it was given, then
		/// the PinCode of the current element's first AddressDetail child as normalised number
		/// text.
		/// </summary>
		private class seq520_seq_: IEnumerable { 
			
			/// <summary>
			/// The two attribute nodes pass through unchanged as the first and second items;
			/// var3_current is the input element that only the third item reads.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the references, so the input is first read when an enumerator reaches
			/// state 3.
			/// </summary>
			public seq520_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// enumerated again and each pass reads the input anew.
			/// </summary>
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			/// <summary>
			/// A state machine: state names the next step, current holds the last yielded item, and
			/// pos counts the items yielded so far.
			/// </summary>
			private class Enumerator : IMFEnumerator 
			{ 
				/// <summary>
				/// Values 1 to 3 choose the next item; 0 is the finished state, and any value the
				/// switch does not match makes MoveNext return false.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Items yielded so far, read through Position; after the third successful MoveNext
				/// it is 3.
				/// </summary>
				private int pos = 0;
				private seq520_seq_ closure;
				
				public Enumerator(seq520_seq_ closure)
				            { this.closure = closure; }
				
				/// <summary>
				/// Moves to the finished state 0 rather than back to 1, so after Reset MoveNext
				/// returns false; a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				/// <summary>
				/// Holds the item from the last MoveNext that returned true; before the first call
				/// it is null.
				/// </summary>
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					// The loop only matters for steps that change state and continue without
					// yielding; here every case returns, so one pass at most runs.
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							// Setting state 0 before yielding makes the next MoveNext return
							// false, so the sequence ends after exactly three items.
							case 3:
								state = 0;
								// Takes the first AddressDetail child, then its first PinCode
								// child, reads the node text, parses it as a decimal, converts it
								// to an integer, then to an unsigned long and back to a decimal,
								// and turns that into text; PinCode text "0560001" parses to
								// 560001 and comes out as "560001".
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PinCode", @"http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								this.pos = pos + 1;
								return true;
						}
						// Reached only in a state the switch does not handle, such as 0 after the
						// last item, and leads to return false.
						break;
					}
					
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so nothing needs releasing.
				/// </summary>
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// The same three-step shape as seq520, but the third item is the DonationAmt child of the
		/// current element, formatted through a double.
		/// </summary>
		private class seq521_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq521_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq521_seq_ closure;
				
				public Enumerator(seq521_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Steps 1 and 2 yield the stored attribute nodes and step 3 computes the amount
				/// text, so the donation text always comes last.
				/// </summary>
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Reads the first DonationAmt child directly under the current
								// element, with no AddressDetail step between. It parses the text
								// as a decimal and converts it to an integer, an unsigned long, a
								// decimal and then a double, so DoubleToString, not
								// DecimalToString as in seq520, makes the final text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DonationAmt", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Matches seq521 step for step, except that the third item comes from the
		/// EligibleDonationAmt child.
		/// </summary>
		private class seq522_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq522_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq522_seq_ closure;
				
				public Enumerator(seq522_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// The same conversion chain as for DonationAmt, applied to the
								// first EligibleDonationAmt child of the current element.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EligibleDonationAmt", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// From the first item of the given sequence, yields each ITR4 child element that has at
		/// least one ScheduleTDS1 child, in the order FilterElements returns them, and skips the
		/// rest.
		/// </summary>
		private class seq523_filter: IEnumerable { 
			
			/// <summary>
			/// Only the first item of this sequence is used, as the parent searched for ITR4
			/// children; any later items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq523_filter(IEnumerable var1_filter_elements_qname)
			           { this.var1_filter_elements_qname = var1_filter_elements_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq523_filter closure;
				
				/// <summary>
				/// Inner enumerator over the ITR4 children. It is created in state 1 and kept
				/// between MoveNext calls, so state 2 resumes after the last match.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				
				public Enumerator(seq523_filter closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the child enumerator once; continue moves on to state 2
								// in the same call without yielding anything.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								continue;
							case 2:
								// Children without ScheduleTDS1 are skipped inside this loop. A
								// match is yielded while state stays 2, so the next call goes on
								// after it. With three ITR4 children of which only the second and
								// third qualify, two items are yielded and pos ends at 2.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleTDS1", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos = pos + 1;
										return true;
									}
								}
								// The inner enumerator is exhausted; state 3 releases it during
								// this same call.
								state = 3;
								continue;
							case 3:
								state = 0;
								// Releases the inner enumerator and clears the field, so Dispose
								// finds nothing left to release. Input with no qualifying ITR4
								// child ends here on the first MoveNext.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
						break;
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration stops before state 3; after a
				/// normal finish the field is already null.
				/// </summary>
				public void Dispose()
				{
				
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields the content of one element: an attribute with value "TDS1", a given element, one
		/// var3 element of four label elements, then one var3 element for each TDSonSalary entry
		/// found under the current element's first ScheduleTDS1.
		/// </summary>
		private class seq524_join: IEnumerable { 
			
			/// <summary>
			/// var1 names the "TDS1" attribute, var3 names each outer element and var4 each inner
			/// element. var5 to var9 and var12 are attribute nodes passed on to the nested classes,
			/// and var10_current is the input element that is searched.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_current;
			private IMFNode var12_create_attribute_qname;
			
			public seq524_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, IMFNode var12_create_attribute_qname)
			           { this.var1_create_qname = var1_create_qname; this.var2_create_element_qname = var2_create_element_qname; this.var3_create_qname = var3_create_qname; this.var4_create_qname = var4_create_qname; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var6_create_attribute_qname = var6_create_attribute_qname; this.var7_create_attribute_qname = var7_create_attribute_qname; this.var8_create_attribute_qname = var8_create_attribute_qname; this.var9_create_attribute_qname = var9_create_attribute_qname; this.var10_current = var10_current; this.var12_create_attribute_qname = var12_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq524_join closure;
				
				/// <summary>
				/// Enumerator over the TDSonSalary entries; it is set up in state 4 and kept so
				/// that state 5 can yield one element per entry.
				/// </summary>
				private IEnumerator var11_filter_elements_qname = null;
				
				public Enumerator(seq524_join closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is a new attribute, named by var1, whose value is
								// the boxed text "TDS1".
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("TDS1"));
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								// The second item is the element passed to the constructor,
								// yielded unchanged.
								current = closure.var2_create_element_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 4;
								// The third item is a single var3 element whose four var4 children
								// come from seq525, each ending in a fixed label.
								current = Core.CreateElement(closure.var3_create_qname, new seq525_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								this.pos = pos + 1;
								return true;
							case 4:
								state = 5;
								// Selects the TDSonSalary children of the first ScheduleTDS1 under
								// the current element; continue goes to state 5 without yielding.
								var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("TDSonSalary", @"http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleTDS1", @"http://incometaxindiaefiling.gov.in/master"), closure.var10_current)))).GetEnumerator();
								continue;
							case 5:
								// State 5 repeats while entries remain. When none are left it
								// passes to state 6 in the same call, so with zero entries only
								// the first three items are yielded.
								if (!var11_filter_elements_qname.MoveNext())
								{
									state = 6;
									continue;
								}
								// Builds one var3 element per entry, with its four values from
								// seq530. var6 is passed before var5, so seq530's var2 field holds
								// this class's var6 and its var3 field holds var5. Two entries
								// give five items in all, with pos ending at 5.
								current = Core.CreateElement(closure.var3_create_qname, new seq530_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var12_create_attribute_qname, closure.var9_create_attribute_qname));
								this.pos = pos + 1;
								return true;
							case 6:
								state = 0;
								// Releases the entry enumerator and clears the field so that
								// Dispose does not release it again.
								MFEnumerator.Dispose(var11_filter_elements_qname);
								var11_filter_elements_qname = null;
								return false;
						}
						break;
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the entry enumerator if enumeration stops before state 6.
				/// </summary>
				public void Dispose()
				{
				
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields exactly four var1 elements in a fixed order. Each one pairs the shared var2
		/// attribute with its own attribute and one of the labels TAN, DedName, IncChrgSal and
		/// TotalTDSSal, built by seq526 to seq529.
		/// </summary>
		private class seq525_seq_: IEnumerable { 
			
			/// <summary>
			/// var2 is shared by all four elements; var3 to var6 each go to one element, in the
			/// order of the labels.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			
			public seq525_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			           { this.var1_create_qname = var1_create_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_create_attribute_qname = var3_create_attribute_qname; this.var4_create_attribute_qname = var4_create_attribute_qname; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var6_create_attribute_qname = var6_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq525_seq_ closure;
				
				public Enumerator(seq525_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first element carries the TAN label, so the labels keep the
								// same order as the value elements that seq530 builds.
								current = Core.CreateElement(closure.var1_create_qname, new seq526_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq527_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								this.pos = pos + 1;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq528_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								this.pos = pos + 1;
								return true;
							case 4:
								state = 0;
								// The fourth and last element; state 0 makes the next MoveNext
								// return false.
								current = Core.CreateElement(closure.var1_create_qname, new seq529_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Content of one label element: the two given attribute nodes followed by the text "TAN".
		/// </summary>
		private class seq526_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq526_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq526_seq_ closure;
				
				public Enumerator(seq526_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// A literal text item; unlike the value classes it reads nothing
								// from the input.
								current = @"TAN";
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Same shape as seq526 with the text "DedName" as its third item.
		/// </summary>
		private class seq527_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq527_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq527_seq_ closure;
				
				public Enumerator(seq527_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Fixed text, the same for every enumeration.
								current = @"DedName";
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Same shape as seq526 with the text "IncChrgSal" as its third item.
		/// </summary>
		private class seq528_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq528_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq528_seq_ closure;
				
				public Enumerator(seq528_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								current = @"IncChrgSal";
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Same shape as seq526 with the text "TotalTDSSal" as its third item.
		/// </summary>
		private class seq529_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq529_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq529_seq_ closure;
				
				public Enumerator(seq529_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								current = @"TotalTDSSal";
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Content of one element per TDSonSalary entry: four var1 elements filled by seq531 to
		/// seq534, each given the same entry node var4_current.
		/// </summary>
		private class seq530_seq_: IEnumerable { 
			
			private QName var1_create_qname;
			/// <summary>
			/// var3 goes to the first two inner elements and var7 to the last two, each paired with
			/// a different leading attribute (var2, var5, var6, var8).
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			
			public seq530_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)
			           { this.var1_create_qname = var1_create_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_create_attribute_qname = var3_create_attribute_qname; this.var4_current = var4_current; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var6_create_attribute_qname = var6_create_attribute_qname; this.var7_create_attribute_qname = var7_create_attribute_qname; this.var8_create_attribute_qname = var8_create_attribute_qname;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq530_seq_ closure;
				
				public Enumerator(seq530_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First value element: the var2 and var3 attributes plus the
								// entry's TAN text, built by seq531.
								current = Core.CreateElement(closure.var1_create_qname, new seq531_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								// Second value element: var5 followed by the same var3 attribute,
								// with the entry read by seq532.
								current = Core.CreateElement(closure.var1_create_qname, new seq532_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								this.pos = pos + 1;
								return true;
							case 3:
								state = 4;
								// Third value element: var6 and var7 attributes, with the entry
								// read by seq533.
								current = Core.CreateElement(closure.var1_create_qname, new seq533_seq_(closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								this.pos = pos + 1;
								return true;
							case 4:
								state = 0;
								// Fourth and last value element, from var8 and var7; after it
								// MoveNext returns false.
								current = Core.CreateElement(closure.var1_create_qname, new seq534_seq_(closure.var8_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}
		
		/// <summary>
		/// Content of the first value element: two attribute nodes, then the TAN text found under
		/// the entry's first EmployerOrDeductorOrCollectDetl child.
		/// </summary>
		private class seq531_seq_: IEnumerable { 
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq531_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			           { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}
			
			public IEnumerator GetEnumerator() { return new Enumerator(this); }
			
			private class Enumerator : IMFEnumerator 
			{ 
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq531_seq_ closure;
				
				public Enumerator(seq531_seq_ closure)
				            { this.closure = closure; }
				
				public void Reset() { state = 0; pos = 0; }
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext() 
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								this.pos = pos + 1;
								return true;
							case 3:
								state = 0;
								// Yields the node text exactly as found, with no number
								// conversion, unlike the PinCode and amount classes.
								current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TAN", @"http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								this.pos = pos + 1;
								return true;
						}
						break;
					}
					
					return false;
				}
				
				public void Dispose()
				{
				
				}
				
			}
			
		}

		private partial class seq532_seq_: IEnumerable { 
			
			/// <summary>
			/// seq530 builds this class with its var5 attribute, the shared var3 attribute and the
			/// current TDSonSalary entry node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
	}
}
