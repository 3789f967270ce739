/*
 * Supplies lazy, state-machine enumerators that the MapToExcel mapping uses to walk an input node
 * tree. Outer forwards every item of a main sequence built from its stored node, and releases the
 * inner enumerator once it runs dry. Each seqNNN class yields exactly three items per pass: first
 * the two attribute nodes passed to its constructor, then a string read from the current node.
 * That string is a city, state code or PIN code from the node's first AddressDetail child, or a
 * donation amount read from the node itself. Every enumerator keeps an integer state where 0 means
 * finished, and Position counts the items handed out so far.
 */
using System.Collections;
using System.Collections.Generic;
namespace XmlToDataSet{
using System.Xml.Serialization;
using Altova.Mapforce;

using System.Data.OleDb;

		
		
		public partial class MappingMapToExcel_file_1 : Altova.TraceProvider{
		/// <summary>
		/// Wraps one input node so that enumerating it replays the items of a main sequence built
		/// from that node; each GetEnumerator call starts a fresh pass.
		/// </summary>
		class Outer : System.Collections.IEnumerable {
			/// <summary>
			/// The node handed to main when the enumerator first advances; it stays unchanged for
			/// the life of this wrapper.
			/// </summary>
			Altova.Mapforce.IMFNode var1_instance_ITRMain12;
			
			public Outer(Altova.Mapforce.IMFNode var1_instance_ITRMain12) { 
				this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
			} 
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			
			}
			/// <summary>
			/// State 1 means not started, 2 forwarding, 3 cleanup and 0 finished; goto lets one
			/// MoveNext call run from start to the first item, or from exhaustion through cleanup,
			/// without returning in between.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object _current;
				int _pos=0;
				Outer closure;
				/// <summary>
				/// Inner enumerator; null before the first MoveNext and again after cleanup or
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_box;
				int _state = 1;
				
				public Enumerator(Outer closure) { 
					this.closure = closure; 
				}
				
				/// <summary>
				/// Setting state 0 rather than 1 makes later MoveNext calls return false at once;
				/// the inner enumerator is not reopened here.
				/// </summary>
				public void Reset() {_state = 0; _pos = 0; }
				
				/// <summary>
				/// Counts the items returned so far, so it is 1 after the first successful
				/// MoveNext.
				/// </summary>
				public int Position { 
					get { return _pos; } 
				} 
				
				public object Current { 
					get { return _current; } 
				}
				
				public bool MoveNext() {
					while (_state != 0)
						switch (_state) {
						case 1: 
							_state = 2; 
							
							// The inner sequence is built only on the first MoveNext, so
							// constructing Outer or calling GetEnumerator does no work on the
							// node.
							var2_box = new main(closure.var1_instance_ITRMain12).GetEnumerator(); 
							goto case 2;
		
						case 2:
							_state = 2; 
							// Each inner item is passed through unchanged; for an inner sequence
							// of two items, calls return true, true, then false, leaving _pos at
							// 2.
							if (!var2_box.MoveNext()) _state = 3; else { 
								_current = var2_box.Current; 
								_pos++; 
								return true; 
							}
							goto case 3;
		
						case 3:
							_state = 0; 
							// The inner enumerator is released as soon as it runs dry, so a caller
							// that stops at false still frees it; clearing the field marks it as
							// released.
							Altova.Mapforce.MFEnumerator.Dispose(var2_box); 
							var2_box = null; 
							return false; 
		
						}
					return false;
				}
				
				/// <summary>
				/// Covers callers that stop early, freeing the inner enumerator when the sequence
				/// was not run to its end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_box); 
					var2_box = null; 
				}
			
			}
		}
		partial class seq402_seq_ : System.Collections.IEnumerable {
		
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				public void Reset() {state = 0; pos = 0; }
				
				public int Position { 
					get { return pos; } 
				} 
				
				public object Current { 
					get { return current; } 
				}
				
				/// <summary>
				/// Yields exactly three items, one per call, then false: the two attribute nodes
				/// from the closure, then the CityOrTownOrDistrict text. Position reaches 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
						switch (state) {
						case 1: 
							state = 2; 
							current = closure.var1_create_attribute_qname;
							pos++; 
							return true; 
		
						case 2:
							state = 3; 
							current = closure.var2_create_attribute_qname;
							pos++; 
							return true; 
		
						case 3:
							state = 0; 
							// Takes the first AddressDetail child of the current node, then that
							// element's first CityOrTownOrDistrict child, both in the master
							// namespace, and converts that node to its string value.
							current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++; 
							return true; 
		
						}
					return false;
				}
				
				/// <summary>
				/// Nothing is owned here, since every item is read from closure fields or computed
				/// on the spot.
				/// </summary>
				public void Dispose() {
				}
			
			}
		}
		/// <summary>
		/// Follows the same three-item pattern, holding the two attribute nodes and the node whose
		/// address is read.
		/// </summary>
		class seq403_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The record node read in the third step; the value is looked up below it under
			/// AddressDetail.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq403_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} 
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object _current;
				int _pos=0;
				seq403_seq_ closure;
				int _state = 1;
				
				public Enumerator(seq403_seq_ closure) { 
					this.closure = closure; 
				}
				
				public void Reset() {_state = 0; _pos = 0; }
				
				public int Position { 
					get { return _pos; } 
				} 
				
				public object Current { 
					get { return _current; } 
				}
				
				/// <summary>
				/// Three calls return true and a fourth returns false, with state moving 1, 2, 3,
				/// 0.
				/// </summary>
				public bool MoveNext() {
					while (_state != 0)
						switch (_state) {
						case 1: 
							_state = 2; 
							_current = closure.var1_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 2:
							_state = 3; 
							_current = closure.var2_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 3:
							_state = 0; 
							// The third item is the StateCode text under the current node's first
							// AddressDetail, returned as the node's string value with no numeric
							// conversion.
							_current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							_pos++; 
							return true; 
		
						}
					return false;
				}
				
				public void Dispose() {
				}
			
			}
		}
		/// <summary>
		/// Yields the two attribute nodes and then the PIN code taken from the current node's
		/// address.
		/// </summary>
		class seq404_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var3_current;
			
			public seq404_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} 
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object _current;
				int _pos=0;
				seq404_seq_ closure;
				int _state = 1;
				
				public Enumerator(seq404_seq_ closure) { 
					this.closure = closure; 
				}
				
				public void Reset() {_state = 0; _pos = 0; }
				
				public int Position { 
					get { return _pos; } 
				} 
				
				public object Current { 
					get { return _current; } 
				}
				
				public bool MoveNext() {
					while (_state != 0)
						switch (_state) {
						case 1: 
							_state = 2; 
							_current = closure.var1_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 2:
							_state = 3; 
							_current = closure.var2_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 3:
							_state = 0; 
							// The PIN code text is parsed as a decimal, taken to an integer,
							// passed through an unsigned long and back, then printed, so a value
							// such as "0560001" comes out as "560001".
							_current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							_pos++; 
							return true; 
		
						}
					return false;
				}
				
				public void Dispose() {
				}
			
			}
		}
		/// <summary>
		/// Unlike the address sequences, this reads its amount from a direct child of the current
		/// node rather than from AddressDetail.
		/// </summary>
		class seq405_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var3_current;
			
			public seq405_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} 
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object _current;
				int _pos=0;
				seq405_seq_ closure;
				int _state = 1;
				
				public Enumerator(seq405_seq_ closure) { 
					this.closure = closure; 
				}
				
				public void Reset() {_state = 0; _pos = 0; }
				
				public int Position { 
					get { return _pos; } 
				} 
				
				public object Current { 
					get { return _current; } 
				}
				
				public bool MoveNext() {
					while (_state != 0)
						switch (_state) {
						case 1: 
							_state = 2; 
							_current = closure.var1_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 2:
							_state = 3; 
							_current = closure.var2_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 3:
							_state = 0; 
							// The DonationAmt text goes through the same decimal, integer,
							// unsigned long, decimal chain as the PIN code, so the string produced
							// is a whole number with no leading zeros.
							_current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							_pos++; 
							return true; 
		
						}
					return false;
				}
				
				public void Dispose() {
				}
			
			}
		}
		/// <summary>
		/// Works like seq405 but yields EligibleDonationAmt as its third item.
		/// </summary>
		class seq406_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			Altova.Mapforce.IMFNode var3_current;
			
			public seq406_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) { 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} 
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object _current;
				int _pos=0;
				seq406_seq_ closure;
				int _state = 1;
				
				public Enumerator(seq406_seq_ closure) { 
					this.closure = closure; 
				}
				
				public void Reset() {_state = 0; _pos = 0; }
				
				public int Position { 
					get { return _pos; } 
				} 
				
				public object Current { 
					get { return _current; } 
				}
				
				public bool MoveNext() {
					while (_state != 0)
						switch (_state) {
						case 1: 
							_state = 2; 
							_current = closure.var1_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 2:
							_state = 3; 
							_current = closure.var2_create_attribute_qname;
							_pos++; 
							return true; 
		
						case 3:
							_state = 0; 
							// EligibleDonationAmt gets the same whole-number string conversion and
							// is read straight from the current node.
							_current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							_pos++; 
							return true; 
		
						}
					return false;
				}
				
				public void Dispose() {
				}
			
			}
		}
		}
}
