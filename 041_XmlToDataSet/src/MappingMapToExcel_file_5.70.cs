/*
 * Builds lazily evaluated sequences for a data mapping over income tax return XML. The seq755
 * through seq763 filters take an input sequence, look under its first node for ITR5 elements, and
 * yield one per MoveNext only those that contain a ScheduleOS child. The seq754 through seq764
 * sequences each yield exactly three items in a fixed order: a caller-supplied attribute node, a
 * new attribute whose value is "n", and a numeric string read from a fixed element path below the
 * ScheduleOS child of a given node. Their enumerators are state machines whose state field records
 * where the next MoveNext resumes, and the filter enumerators own an inner enumerator that they
 * release on exhaustion or in Dispose.
 */
using System.Collections;
using System.Web;
using System.Xml.XPath;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        partial class seq753_filter : System.Collections.IEnumerable {
			partial class Enumerator : IMFEnumerator {
				public void Dispose() {
					// Releases the inner ITR5 enumerator when iteration is abandoned before the
					// end; nulling the field leaves no reference to an enumerator that has already
					// been released.
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
        
        /// <summary>
        /// Three-item sequence ending in the gross dividend amount; the constructor only stores its
        /// arguments, so var3_current is not examined until the third MoveNext of an enumerator.
        /// </summary>
        class seq754_seq_: IEnumerable {
			/// <summary>
			/// Node handed back unchanged as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleOS child is the start of the path read for the third item.
			/// </summary>
			IMFNode var3_current;

			public seq754_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				/// <summary>
				/// State 1 yields the supplied attribute, 2 the new "n" attribute, 3 the amount
				/// string, and 0 means finished, so MoveNext returns true three times and then
				/// false.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Counts items yielded so far, so Position is 1 after the first MoveNext and 3
				/// after the last.
				/// </summary>
				int pos;
				private seq754_seq_ closure;

				public Enumerator(seq754_seq_ closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					// The loop only ends when state is 0; each live case sets the next state
					// before returning, which keeps the three items in the same order on every
					// enumeration.
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								// The first item is the same node object the constructor received.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on every enumeration, named by
								// var2_create_qname and holding the boxed string "n".
								current = Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( @"n" ) );
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleOS, then IncOthThanOwnRaceHorse, then
								// DividendGross, taking the first matching child at each level,
								// reads its text, parses it as decimal and passes it through
								// integer and unsigned long before turning it into a double and
								// then a string. For text "1500" every step keeps the value 1500;
								// a value with a fraction goes through DecimalToInteger, so no
								// fractional part reaches the string.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"DividendGross", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"IncOthThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
        
        /// <summary>
        /// Yields the ITR5 elements under the first node of the input sequence that contain at
        /// least one ScheduleOS element, stopping when the ITR5 elements run out.
        /// </summary>
        class seq755_filter : System.Collections.IEnumerable {
			IEnumerable var1_filter_elements_qname;

			public seq755_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq755_filter closure;
				/// <summary>
				/// Inner enumerator over ITR5 children, created on the first MoveNext and held by
				/// this enumerator until case 3 or Dispose releases it.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq755_filter closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								// Only the first item of the input sequence is used as the parent;
								// any later items are never read.
								var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( @"ITR5" , @"http://incometaxindiaefiling.gov.in/ITR5" ) , (IMFNode)Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
		
							// Falls straight into the scan, so the first call both builds the
							// inner enumerator and finds the first match.
							goto case 2;
							case 2:
								while ( true ) {
									state = 2;
									// When the ITR5 elements are exhausted the scan jumps to case
									// 3, which releases the inner enumerator and ends the
									// sequence.
									if (! var2_filter_elements_qname.MoveNext() ) { state = 3; goto case 3; }
									// An ITR5 element with no ScheduleOS child is skipped and the
									// loop moves on to the next one.
									if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)var2_filter_elements_qname.Current ) ) ) goto leave77;
									state = 2;
								}
								leave77: ;
								// Staying in state 2 makes the next MoveNext resume the scan after
								// this match, since the inner enumerator already stands on it.
								// With three ITR5 elements where only the first and third have
								// ScheduleOS, the calls return the first, then the third, then
								// false.
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releasing here as well as in Dispose frees the inner enumerator
								// as soon as the input ends, without waiting for the caller.
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop before the ITR5 elements run out; after case 3 has run
				/// the field is already null.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
        
        /// <summary>
        /// Three-item sequence of the same shape as seq754_seq_, whose last item is the gross
        /// interest amount below var3_current.
        /// </summary>
        class seq756_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq756_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the supplied attribute; 0 marks the
				/// end.
				/// </summary>
				int state = 1;
				int pos;
				private seq756_seq_ closure;

				public Enumerator(seq756_seq_ closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								// The attribute node from the constructor is yielded first, before
								// anything is read from var3_current.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute named var2_create_qname with value
								// "n", built on each pass.
								current = Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( @"n" ) );
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleOS, IncOthThanOwnRaceHorse and InterestGross,
								// first child at each step, and converts the text through decimal,
								// integer, unsigned long, decimal and double to a string; text
								// "250" stays 250 at every numeric step.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"InterestGross", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"IncOthThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
        
        /// <summary>
        /// Filter with the same rule as seq755_filter: ITR5 children of the first input node, kept
        /// only when a ScheduleOS child exists.
        /// </summary>
        class seq757_filter : System.Collections.IEnumerable {
			IEnumerable var1_filter_elements_qname;

			public seq757_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq757_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq757_filter closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								// The ITR5 enumerator is built lazily here, so constructing the
								// filter costs nothing until enumeration starts.
								var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( @"ITR5" , @"http://incometaxindiaefiling.gov.in/ITR5" ) , (IMFNode)Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
		
							goto case 2;
							case 2:
								while ( true ) {
									state = 2;
									// End of the ITR5 elements leads to case 3, which disposes the
									// inner enumerator and returns false.
									if (! var2_filter_elements_qname.MoveNext() ) { state = 3; goto case 3; }
									if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)var2_filter_elements_qname.Current ) ) ) goto leave79;
									state = 2;
								}
								leave79: ;
								// The matching element becomes Current, and state 2 makes the
								// following call continue the scan from the next ITR5 element.
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
        
        /// <summary>
        /// Three-item sequence whose final item is the rent amount for machinery, plant or
        /// buildings read below var3_current.
        /// </summary>
        class seq758_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq758_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq758_seq_ closure;

				public Enumerator(seq758_seq_ closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								// Moving to state 2 before returning is what makes the next call
								// produce the "n" attribute instead of repeating this item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( @"n" ) );
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads ScheduleOS, IncOthThanOwnRaceHorse and
								// RentFromMachPlantBldgs, first child at each level, and
								// normalises the text through the same numeric chain, so only the
								// whole-number part of the parsed value is formatted.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"RentFromMachPlantBldgs", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"IncOthThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
        
        /// <summary>
        /// ITR5 filter repeating the scan of seq755_filter, including release of the inner
        /// enumerator when it runs out.
        /// </summary>
        class seq759_filter : System.Collections.IEnumerable {
			IEnumerable var1_filter_elements_qname;

			public seq759_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq759_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq759_filter closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								// Builds the inner enumerator over ITR5 children of the first
								// input item on the first call only; state 2 prevents rebuilding
								// it later.
								var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( @"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5" ) , (IMFNode)Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
		
							goto case 2;
							case 2:
								while ( true ) {
									state = 2;
									// Exhausting the ITR5 elements moves to case 3, the only path
									// that returns false after releasing the inner enumerator.
									if (! var2_filter_elements_qname.MoveNext() ) { state = 3; goto case 3; }
									if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)var2_filter_elements_qname.Current ) ) ) goto leave81;
									state = 2;
								}
								leave81: ;
								// State stays at 2 after a match so the scan resumes from the next
								// ITR5 element.
								state = 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Clearing the field after release makes a later Dispose find
								// nothing left to release through this reference.
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
        
        /// <summary>
        /// Three-item sequence whose last item is the other gross income amount below var3_current.
        /// </summary>
        class seq760_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq760_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq760_seq_ closure;

				public Enumerator(seq760_seq_ closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								// Yields the constructor's attribute node as the first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( @"n" ) );
								pos++;
								return true;
							case 3:
								state = 0;
								// Path is ScheduleOS, IncOthThanOwnRaceHorse, OthersGross; the
								// text goes through decimal, integer, unsigned long, decimal and
								// double before formatting, so "75" yields the formatted value 75.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"OthersGross", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"IncOthThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
        
        /// <summary>
        /// Same ITR5 filter as the others: yields ITR5 elements under the first input node that
        /// have a ScheduleOS child.
        /// </summary>
        class seq761_filter : System.Collections.IEnumerable {
			IEnumerable var1_filter_elements_qname;

			public seq761_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq761_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq761_filter closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( @"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5" ) , (IMFNode)Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
		
							goto case 2;
							case 2:
								while ( true ) {
									state = 2;
									// When MoveNext on the inner enumerator fails, control goes to
									// case 3 to end the sequence and release resources.
									if (! var2_filter_elements_qname.MoveNext() ) { state = 3; goto case 3; }
									if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)var2_filter_elements_qname.Current ) ) ) goto leave83;
									state = 2;
								}
								leave83: ;
								state = 2;
								// Yields the matching ITR5 element; the next MoveNext resumes the
								// while loop in case 2.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
        
        /// <summary>
        /// Three-item sequence whose last item is the expenses figure, one level deeper than the
        /// gross amounts because it sits under Deductions.
        /// </summary>
        class seq762_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq762_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq762_seq_ closure;

				public Enumerator(seq762_seq_ closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The "n" attribute is recreated on each enumeration, never shared
								// between passes.
								current = Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( @"n" ) );
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks four levels, ScheduleOS, IncOthThanOwnRaceHorse,
								// Deductions, Expenses, taking the first child at each, then runs
								// the text through the same decimal to integer to unsigned long to
								// double to string chain.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"Expenses", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"Deductions", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"IncOthThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
        
        /// <summary>
        /// ITR5 filter with the same scan and cleanup as seq755_filter.
        /// </summary>
        class seq763_filter : System.Collections.IEnumerable {
			IEnumerable var1_filter_elements_qname;

			public seq763_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq763_filter closure;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq763_filter closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( @"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5" ) , (IMFNode)Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
		
							goto case 2;
							case 2:
								while ( true ) {
									state = 2;
									// A missing ScheduleOS child drops that ITR5 element; the loop
									// tries the next one in the same call.
									if (! var2_filter_elements_qname.MoveNext() ) { state = 3; goto case 3; }
									if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)var2_filter_elements_qname.Current ) ) ) goto leave85;
									state = 2;
								}
								leave85: ;
								state = 2;
								// The match found by the scan is published as Current and counted
								// in pos.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// End of sequence: inner enumerator released and cleared before
								// returning false.
								MFEnumerator.Dispose( var2_filter_elements_qname );
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
        
        /// <summary>
        /// Three-item sequence whose last item is the depreciation figure under Deductions below
        /// var3_current.
        /// </summary>
        class seq764_seq_: IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;

			public seq764_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator {
				object current;
				int state = 1;
				int pos;
				private seq764_seq_ closure;

				public Enumerator(seq764_seq_ closure) {
					this.closure = closure;					
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while ( state != 0 ) {
						switch ( state ) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item, an attribute named var2_create_qname carrying "n".
								current = Functions.Core.CreateAttribute( closure.var2_create_qname, Functions.Core.Box( @"n" ) );
								pos++;
								return true;
							case 3:
								state = 0;
								// Path ScheduleOS, IncOthThanOwnRaceHorse, Deductions,
								// Depreciation, first child at each level; the numeric chain keeps
								// only the whole-number part before formatting, so "99" stays 99.
								current = CoreTypes.DoubleToString( CoreTypes.DecimalToDouble( CoreTypes.ULongToDecimal( CoreTypes.DecimalToULong( CoreTypes.DecimalToInteger( CoreTypes.ParseDecimal( CoreTypes.NodeToString( (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"Depreciation", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"Deductions", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"IncOthThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , (IMFNode)Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( @"ScheduleOS", @"http://incometaxindiaefiling.gov.in/Corpmaster" ) , closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}
        
        partial class seq765_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence whose first item is the parent searched for ITR5 elements.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

            /// <summary>
            /// Only stores the input; nothing is read until an enumerator's first MoveNext.
            /// </summary>
            public seq765_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Item handed out by Current after each successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				int pos;
				private seq765_filter closure;
				/// <summary>
				/// Inner enumerator over ITR5 children, owned by this enumerator once it exists.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
			}
        }
    }
}
