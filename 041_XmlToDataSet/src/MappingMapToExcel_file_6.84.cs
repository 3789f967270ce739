/*
 * Builds lazy sequences of XML nodes and strings from an income-tax return tree, using two kinds
 * of class that are paired here. Each filter class walks the ITR6 children of the first item of
 * its input. It yields only those whose first PartB-TI child holds a given child element,
 * ProfBusGain for most and CapGain for one. Each sequence class yields exactly three items from
 * the node, qualified name and current element it holds: an existing attribute node, a new
 * attribute built from the name and the boxed string "n", and a number read from a nested element
 * and turned back into text. All enumerators are state machines driven by MoveNext, with state 0
 * as the finished state, and Position counts the items handed out so far.
 */
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1071_seq_: System.Collections.IEnumerable {
		    /// <summary>
		    /// Enumerator for seq1071_seq_ that yields three items in a fixed order and then stops;
		    /// it reads its inputs from the closure's fields at each step.
		    /// </summary>
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        /// <summary>
		        /// Item returned by Current; it keeps the last yielded item even after MoveNext has
		        /// returned false.
		        /// </summary>
		        private object current;
		        /// <summary>
		        /// Count of items yielded so far, exposed as Position; it is 1 after the first item
		        /// and 3 after the last.
		        /// </summary>
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1071_seq_ closure;
		        /// <summary>
		        /// Next step to run: 1, 2 and 3 each yield one item, and 0 means done. Starting at
		        /// 1 means the first MoveNext yields at once, with no setup step.
		        /// </summary>
		        private int state = 1;

				/// <summary>
				/// Keeps only a reference to the owning sequence, so the values read later are
				/// whatever that sequence holds at the time of each step.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1071_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state, so a later MoveNext returns false at once instead of
				/// yielding the three items again; pos goes back to 0.
				/// </summary>
				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				/// <summary>
				/// Each case sets the next state before computing its item and then returns true,
				/// so the loop makes one pass per call; once state is 0 the loop is skipped and
				/// false is returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item: the attribute node held by the closure, passed through
							// unchanged.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute named by the closure's qualified name,
							// with the value "n" boxed as a library value.
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: takes the first PartB-TI child of the current element
							// and then its first LossesOfCurrentYearCarriedFwd child. It reads
							// that child's text and parses it as a decimal. The value then goes
							// through integer and unsigned long, back to decimal, to double and
							// finally to string. Because of the unsigned long step, any fraction
							// in the source text, as in 1500.75, does not reach the result. State
							// becomes 0, so this is the last item.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++; return true;
						}
					}
					// Reached only when MoveNext is called after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Has nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Keeps the ITR6 elements under the first item of the given sequence whose first PartB-TI
		/// child has at least one ProfBusGain child.
		/// </summary>
		private class seq1072_filter: System.Collections.IEnumerable {
		    /// <summary>
		    /// Source sequence. Only its first item is used, and it is read when an enumerator runs
		    /// its first step.
		    /// </summary>
		    private System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq1072_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				// Each call returns a new enumerator, so separate walks over the same filter keep
				// separate state and separate inner enumerators.
				return new MappingMapToExcel_file_6.seq1072_filter.Enumerator(this);
			}
		    /// <summary>
		    /// Three-state machine: state 1 opens an inner enumerator over the ITR6 children, state
		    /// 2 steps through it and yields matches, and state 3 releases it and ends.
		    /// </summary>
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1072_filter closure;
		        /// <summary>
		        /// Inner enumerator over the ITR6 children. This enumerator owns it and releases it
		        /// either in state 3 or in Dispose when the caller stops early.
		        /// </summary>
		        private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the inner enumerator before any
				/// element is tested.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1072_filter closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					// State 0 makes MoveNext skip its loop, so enumeration does not restart. The
					// inner enumerator is left open here and is still released by Dispose.
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				/// <summary>
				/// Loops until a case returns. State 1, and any element in state 2 that does not
				/// match, break out of the switch and go round again, so one call can skip many
				/// elements before it yields one.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opened on the first MoveNext rather than in the constructor, so
								// creating the filter reads no XML.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// The inner sequence is used up. The code moves to state 3 instead
								// of returning false here, so cleanup happens within this same
								// call.
								if ((!var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// Keeps the element only if its first PartB-TI child has a
								// ProfBusGain child. For example, an ITR6 whose PartB-TI holds
								// only CapGain is skipped, and the loop stays in state 2.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current)))))) {
									// State stays 2, so the next MoveNext resumes with the
									// following ITR6 element.
									current = var2_filter_elements_qname.Current; pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Clears the field after releasing it, so a later Dispose is not
								// given the enumerator that was already released.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached when MoveNext is called again after the end or after Reset, since
					// the loop does not run while state is 0.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a full
				/// walk, case 3 has already set the field to null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1071_seq_. The third item is read from ProfGainNoSpecBus
		/// inside ProfBusGain inside PartB-TI.
		/// </summary>
		private class seq1073_seq_: System.Collections.IEnumerable {
		    /// <summary>
		    /// Attribute node yielded unchanged as the first item.
		    /// </summary>
		    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    /// <summary>
		    /// Name given to the attribute created as the second item.
		    /// </summary>
		    private Altova.Types.QName var2_create_qname;
		    /// <summary>
		    /// Element from which the third item's value is read; the path starts at its PartB-TI
		    /// child.
		    /// </summary>
		    private Altova.Mapforce.IMFNode var3_current;

		    /// <summary>
		    /// Only stores the three inputs; no XML is read until the enumerator reaches its third
		    /// step.
		    /// </summary>
		    public seq1073_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				// Each call gives a new enumerator starting at state 1, so every walk yields all
				// three items again.
				return new MappingMapToExcel_file_6.seq1073_seq_.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1073_seq_ closure;
		        /// <summary>
		        /// 1, 2 and 3 each yield one item, and 0 ends the sequence.
		        /// </summary>
		        private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1073_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					// Puts the enumerator in its finished state rather than back at the start.
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				/// <summary>
				/// One pass per call: each case advances the state, sets current and returns true.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item: the stored attribute node.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute with the stored name and the value "n".
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: follows PartB-TI, then ProfBusGain, then
							// ProfGainNoSpecBus, taking the first match at each level, and
							// converts the text as in seq1071_seq_. This is the one sequence here
							// that goes through signed long (DecimalToLong, LongToDecimal); the
							// others use unsigned long. The result is still a whole number.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainNoSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					// Returned on any call after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Has no inner enumerator to release.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same test as seq1072_filter: keeps ITR6 elements whose first PartB-TI child has a
		/// ProfBusGain child.
		/// </summary>
		private class seq1074_filter: System.Collections.IEnumerable {
		    private System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq1074_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1074_filter.Enumerator(this);
			}
		    /// <summary>
		    /// Same three-state machine as in seq1072_filter, with its own inner enumerator.
		    /// </summary>
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1074_filter closure;
		        /// <summary>
		        /// Owned here and released in state 3 or in Dispose.
		        /// </summary>
		        private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1074_filter closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					// Ends the enumeration; it does not restart it.
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opens the ITR6 children of the input's first item on the first
								// MoveNext only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the inner sequence ends, state 3 releases it on this same
								// call.
								if ((!var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// Yields only elements that have PartB-TI/ProfBusGain; the others
								// are skipped while the state stays 2.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current)))))) {
									current = var2_filter_elements_qname.Current; pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Released and cleared, so Dispose has nothing left to release
								// after a full walk.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the filter is used up.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from ProfGainSpecBus under
		/// PartB-TI/ProfBusGain and passes through unsigned long.
		/// </summary>
		private class seq1075_seq_: System.Collections.IEnumerable {
		    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private Altova.Types.QName var2_create_qname;
		    /// <summary>
		    /// Element from which the third item's path starts.
		    /// </summary>
		    private Altova.Mapforce.IMFNode var3_current;

		    public seq1075_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1075_seq_.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1075_seq_ closure;
		        /// <summary>
		        /// 1, 2 and 3 each yield one item, and 0 ends the sequence.
		        /// </summary>
		        private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1075_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					// Leaves the enumerator finished; MoveNext then returns false.
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item: the stored attribute node, unchanged.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute with the stored name and the value "n".
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: the first ProfGainSpecBus text under the first
							// ProfBusGain under the first PartB-TI, reduced to a whole number
							// through integer and unsigned long, then written out through double
							// to string.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainSpecBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same ProfBusGain filter over ITR6 elements as seq1072_filter.
		/// </summary>
		private class seq1076_filter: System.Collections.IEnumerable {
		    private System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq1076_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1076_filter.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1076_filter closure;
		        /// <summary>
		        /// Inner enumerator over the ITR6 children, owned by this enumerator.
		        /// </summary>
		        private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1076_filter closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Reads the input only here, on the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if ((!var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// The match rule is that the first PartB-TI child must contain at
								// least one ProfBusGain child.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current)))))) {
									current = var2_filter_elements_qname.Current; pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Released at the natural end and then cleared.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					// Releases the inner enumerator if the walk stopped early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from ProfGainSpecifiedBus under
		/// PartB-TI/ProfBusGain.
		/// </summary>
		private class seq1077_seq_: System.Collections.IEnumerable {
		    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private Altova.Types.QName var2_create_qname;
		    private Altova.Mapforce.IMFNode var3_current;

		    public seq1077_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1077_seq_.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1077_seq_ closure;
		        /// <summary>
		        /// Runs 1 to 2 to 3 to 0, yielding one item per state.
		        /// </summary>
		        private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1077_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item: the stored attribute node.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute with the value "n".
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: the ProfGainSpecifiedBus text, parsed as a decimal and
							// narrowed through integer and unsigned long before the double and
							// string steps; only the first match is used at each path level.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainSpecifiedBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same ProfBusGain filter over ITR6 elements as seq1072_filter.
		/// </summary>
		private class seq1078_filter: System.Collections.IEnumerable {
		    private System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq1078_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1078_filter.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1078_filter closure;
		        /// <summary>
		        /// Owned inner enumerator; null before the first MoveNext and after the end.
		        /// </summary>
		        private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1078_filter closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opened lazily, so the filter does no work until it is
								// enumerated.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if ((!var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// Elements whose first PartB-TI lacks ProfBusGain are passed over
								// without being yielded.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current)))))) {
									current = var2_filter_elements_qname.Current; pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as part of ending, before false is
								// returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					// Handles an early stop; after a complete walk the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from TotProfBusGain under
		/// PartB-TI/ProfBusGain.
		/// </summary>
		private class seq1079_seq_: System.Collections.IEnumerable {
		    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private Altova.Types.QName var2_create_qname;
		    private Altova.Mapforce.IMFNode var3_current;

		    public seq1079_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1079_seq_.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1079_seq_ closure;
		        /// <summary>
		        /// 1, 2 and 3 each yield one item, and 0 ends the sequence.
		        /// </summary>
		        private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1079_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item: the stored attribute node.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute with the stored name and the value "n".
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: the first TotProfBusGain text along the path, converted
							// to a whole number through integer and unsigned long and then to a
							// string through double.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			}
		}

		/// <summary>
		/// Unlike the ProfBusGain filters above, this one keeps ITR6 elements whose first PartB-TI
		/// child has a CapGain child.
		/// </summary>
		private class seq1080_filter: System.Collections.IEnumerable {
		    private System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq1080_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1080_filter.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1080_filter closure;
		        /// <summary>
		        /// Inner enumerator over the ITR6 children, owned and released by this enumerator.
		        /// </summary>
		        private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1080_filter closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opens the ITR6 children of the input's first item on the first
								// call only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if ((!var2_filter_elements_qname.MoveNext())) {
									state = 3;
									break;
								}
								// The test is CapGain under the first PartB-TI. An ITR6 that has
								// ProfBusGain but no CapGain there is skipped.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current)))))) {
									current = var2_filter_elements_qname.Current; pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases and clears the inner enumerator at the end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					// Covers an early stop by the caller.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from TotalCapGains under PartB-TI/CapGain,
		/// which matches the path tested by seq1080_filter.
		/// </summary>
		private class seq1081_seq_: System.Collections.IEnumerable {
		    private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		    private Altova.Types.QName var2_create_qname;
		    private Altova.Mapforce.IMFNode var3_current;

		    public seq1081_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_6.seq1081_seq_.Enumerator(this);
			}
		    private class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1081_seq_ closure;
		        /// <summary>
		        /// 1, 2 and 3 each yield one item, and 0 ends the sequence.
		        /// </summary>
		        private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1081_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				} 

				public int Position { get{ return pos; } }


				public object Current { get{ return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// First item: the stored attribute node.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute with the value "n".
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Third item: takes the first TotalCapGains under the first CapGain
							// under the first PartB-TI, parses its text as a decimal and narrows
							// it through integer and unsigned long before turning it into a
							// string.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCapGains", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}

				public void Dispose() { }
			}
		}

		private partial class seq1082_filter: System.Collections.IEnumerable {
		    /// <summary>
		    /// Source sequence; only its first item is used by the filter.
		    /// </summary>
		    private System.Collections.IEnumerable var1_filter_elements_qname;

		    public seq1082_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				// A new enumerator for each walk, so walks do not share state.
				return new MappingMapToExcel_file_6.seq1082_filter.Enumerator(this);
			}
		    private partial class Enumerator: Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_6.seq1082_filter closure;
		        /// <summary>
		        /// Inner enumerator owned by this enumerator.
		        /// </summary>
		        private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext does the setup step.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq1082_filter closure) {
					this.closure = closure;
				}

				public void Reset() 
				{ 
					// Sets the finished state rather than restarting the walk.
					state = 0;
					pos = 0;
				} 

				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position { get{ return pos; } }


				/// <summary>
				/// Last item yielded.
				/// </summary>
				public object Current { get{ return current; } }
			}
		}
	}
}
