/*
 * Nested enumerables walk an ITR3 return document and turn selected amounts from its ScheduleCYLA
 * section into short item sequences. Filter types take a source sequence, descend from its first
 * node to each ITR3 child element, and pass on only the ITR3 elements whose ScheduleCYLA section
 * holds a given child element; two of them stack on an inner filter and add a deeper test under
 * IncCYLA. Sequence types take one ITR3 element plus two prepared values and yield three items: a
 * given attribute node, a new attribute with the value "n", and the text of one amount read from
 * below ScheduleCYLA. Every enumerator is a small state machine driven by MoveNext, so work
 * happens lazily, one item per call, and an inner enumerator stays open until the end state or
 * Dispose releases it.
 */
namespace XmlToDataSet {
	///<summary>
	/// Represents a class that is part of the transformation defined by the mapping "MappingMapToExcel_file_3".
	///</summary>
	public partial class MappingMapToExcel_file_3 : global::Altova.TraceProvider {
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private partial class seq995_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// A new Enumerator is made on each call, so every pass over this filter starts in
			/// state 1 and repeats the ITR3 lookup from the source sequence on its own.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Works as a state machine: state 1 opens the enumerator over ITR3 children, state 2
			/// tests one candidate per loop turn, state 3 releases that enumerator and reports the
			/// end, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last ITR3 element that passed the test; it is not cleared at the end,
				/// so after MoveNext returns false it still holds the last match, or null if
				/// nothing matched.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts only yielded elements, starting at 1 for the first match; for three ITR3
				/// children of which only the second passes, Position is 1 after that single match.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning filter, read once in state 1 for its source sequence.
				/// </summary>
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq995_filter closure;
	
				/// <summary>
				/// Enumerator over the ITR3 children; null until state 1 runs and null again after
				/// state 3 or Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
	
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the setup step before any
				/// candidate is tested.
				/// </summary>
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq995_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Setting state to 0 makes a later MoveNext return false at once instead of
				/// starting over, so a fresh pass needs a new GetEnumerator call; pos returns to 0
				/// while current and the inner enumerator keep their values.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				public int Position {
					get {
						return this.pos;
					}
				}
		
				public object Current {
					get {
						return this.current;
					}
				}
	
				/// <summary>
				/// Loops until a case returns: the setup step and each rejected candidate end with
				/// break and go round again, so a single call may examine many ITR3 elements before
				/// it yields one or reports the end.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// Only the head of the source sequence is searched: First takes its
							// first node, and FilterElements keeps that node's child elements
							// named ITR3 in the ITR3 namespace.
							this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// When the ITR3 children run out, control moves to state 3 instead of
							// returning here, so the release of the inner enumerator happens in
							// one place.
							if (!this.var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								break;
							}
							// Takes the first ScheduleCYLA child of the candidate (master
							// namespace) and asks whether it has at least one LTCG child; an ITR3
							// element with no ScheduleCYLA, or whose ScheduleCYLA lacks LTCG, is
							// skipped and the loop moves on.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"LTCG", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))) {
								// The ITR3 element itself is yielded rather than the LTCG node, so
								// the consumer reads its values starting from the matched ITR3
								// element.
								this.current = this.var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							// State 0 is set before returning so a further MoveNext skips the loop
							// and returns false without touching the inner enumerator, which is
							// null from here on.
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Lets a caller that stops before the end release the ITR3 enumerator; after a
				/// complete run the field is already null.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		///<summary>
		///Represents a sequence with the XML Schema path 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq996_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node passed in by the caller and yielded first, unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR3 element whose ScheduleCYLA data supplies the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three inputs; nothing is read from the document until enumeration
			/// reaches its third step.
			/// </summary>
			public seq996_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each enumeration builds a fresh "n" attribute and reads the amount again from the
			/// ITR3 element.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields three items in a fixed order, one per MoveNext: states 1, 2 and 3 each
			/// produce one item and advance, and state 0 ends the sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq996_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the stored attribute node.
				/// </summary>
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq996_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// After this call MoveNext yields nothing more, because state 0 skips the loop; a
				/// new GetEnumerator call is needed to get the three items again.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get {
						return this.pos;
					}
				}
				public object Current {
					get {
						return this.current;
					}
				}
				/// <summary>
				/// Every case returns true, so the while loop only matters at the end: once case 3
				/// has set state 0, the next call skips the loop and returns false. Position reads
				/// 1, 2 and 3 for the three items.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// The same node object given to the constructor is yielded on every
							// pass.
							this.current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							// A new attribute named by the stored QName, with the boxed string "n"
							// as its value, is created each time this step runs.
							this.current = global::Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Follows first ScheduleCYLA, first LTCG, first IncCYLA and first
							// OthSrcLossNoRaceHorseSetoff below the ITR3 element, reads that
							// element's text, parses it as a decimal, narrows it to an integer and
							// an unsigned long, then widens it back to decimal, to double and
							// finally to a string. Text "4500" comes out as "4500"; a fractional
							// part such as the ".75" in "4500.75" cannot pass the integer step.
							this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"LTCG", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					// Reached only when MoveNext is called after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, since the amount is read in one expression, so there
				/// is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq997_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence; only its first node is searched for ITR3 children.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source without reading it; the search starts on the first MoveNext of an
			/// enumerator.
			/// </summary>
			public seq997_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives an independent enumerator that repeats the search from the first
			/// node of the source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Same three-state walk as the seq995_filter enumerator, and the same LTCG test
			/// decides which ITR3 elements pass.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last accepted ITR3 element; kept after the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of accepted elements so far; rejected candidates leave it unchanged.
				/// </summary>
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq997_filter closure;
	
				/// <summary>
				/// ITR3 children of the first source node, open between state 1 and state 3.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
	
				/// <summary>
				/// State 1 opens the ITR3 enumerator on the first MoveNext.
				/// </summary>
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq997_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Leaves the enumerator finished rather than rewound; pos goes back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				public int Position {
					get {
						return this.pos;
					}
				}
		
				public object Current {
					get {
						return this.current;
					}
				}
	
				/// <summary>
				/// Keeps looping past the setup step and past rejected candidates, returning only
				/// on a match or at the end.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// ITR3 elements are looked for only under the first node of the
							// source; any further nodes in the source are ignored.
							this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// No more ITR3 children: switch to state 3 so the inner enumerator is
							// released before false is returned.
							if (!this.var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								break;
							}
							// Passes an ITR3 element only when its first ScheduleCYLA child has an
							// LTCG child, the same test as in seq995_filter, so given the same
							// source both filters accept the same elements.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"LTCG", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))) {
								// Yields the whole ITR3 element so that a sequence such as
								// seq998_seq_ can read deeper values from it.
								this.current = this.var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							// Marks the end first, so any later call returns false straight away.
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Releases the ITR3 enumerator when the caller stops before state 3 has run.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		///<summary>
		///Represents a sequence with the XML Schema path 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq998_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the new attribute yielded second.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR3 element from which the third item, the amount, is read.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Keeps the inputs for the enumerator; no document access happens here.
			/// </summary>
			public seq998_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Three fixed items in order, then the end, driven by the same states 1, 2, 3 and 0 as
			/// seq996_seq_.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq998_seq_ closure;
				/// <summary>
				/// State 1 yields the stored attribute node first.
				/// </summary>
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq998_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Stops the sequence; afterwards MoveNext returns false.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get {
						return this.pos;
					}
				}
				public object Current {
					get {
						return this.current;
					}
				}
				/// <summary>
				/// Each state yields one item and moves to the next, so the three items arrive on
				/// three calls and the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// The stored node is yielded as is on every pass.
							this.current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							// Creates an attribute with the stored name and the value "n"; a new
							// one is made on each pass.
							this.current = global::Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Reads the text of IncOfCurYrAfterSetOff under the first IncCYLA of
							// the first LTCG of the first ScheduleCYLA, then runs it through
							// decimal, integer, unsigned long, decimal and double into a string;
							// text "120000" comes out as "120000".
							this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncOfCurYrAfterSetOff", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"LTCG", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so nothing needs releasing.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq999_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence; its first node is the parent searched for ITR3 children.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the source only; the lookup waits for the first MoveNext.
			/// </summary>
			public seq999_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Same three-state filter walk as the filters above, but with a test on
			/// OthSrcExclRaceHorse instead of LTCG.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last ITR3 element that passed the OthSrcExclRaceHorse test.
				/// </summary>
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq999_filter closure;
	
				/// <summary>
				/// ITR3 children of the first source node while the walk is running.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
	
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq999_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Ends the enumeration instead of rewinding it; pos is set back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				public int Position {
					get {
						return this.pos;
					}
				}
		
				public object Current {
					get {
						return this.current;
					}
				}
	
				/// <summary>
				/// A call can skip any number of ITR3 elements that fail the test before it
				/// returns.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// Takes the first node of the source and opens an enumerator over its
							// ITR3 child elements.
							this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								break;
							}
							// Passes an ITR3 element only when its first ScheduleCYLA child has at
							// least one OthSrcExclRaceHorse child; nothing deeper is checked here.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))) {
								// The accepted ITR3 element becomes Current and Position goes up
								// by one.
								this.current = this.var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							// Finished: the state is set first, then the ITR3 enumerator is
							// released and the field cleared.
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Releases the ITR3 enumerator if the walk stops early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		///<summary>
		///Represents a sequence with the XML Schema path 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq1000_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node yielded first, unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the "n" attribute yielded second.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR3 element read for the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three inputs for later use by the enumerator.
			/// </summary>
			public seq1000_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields the attribute node, the "n" attribute and the amount text, in that order, and
			/// then ends.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq1000_seq_ closure;
				/// <summary>
				/// Starts at state 1, which yields the first item.
				/// </summary>
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq1000_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Makes the sequence end at once on the next MoveNext.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get {
						return this.pos;
					}
				}
				public object Current {
					get {
						return this.current;
					}
				}
				/// <summary>
				/// The loop only tests state 0; every case returns, so the sequence ends after
				/// exactly three true results.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// The same node object is returned on every pass.
							this.current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							// A new attribute with the stored name and the value "n" is built on
							// each pass.
							this.current = global::Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Reads IncOfCurYrUnderThatHead under the first IncCYLA of the first
							// OthSrcExclRaceHorse of the first ScheduleCYLA and turns its text
							// into a whole-number string through the decimal, integer, unsigned
							// long, decimal and double steps; text "0" comes out as "0".
							this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncOfCurYrUnderThatHead", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq1001_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence, passed on unchanged to the inner seq1002_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1001_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Stacks on seq1002_filter: the inner filter already keeps only ITR3 elements whose
			/// ScheduleCYLA has OthSrcExclRaceHorse, and this enumerator adds a test for
			/// HPlossCurYrSetoff below that element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq1001_filter closure;
	
				/// <summary>
				/// Enumerator of the inner seq1002_filter; it is handed to MFEnumerator.Dispose at
				/// the end or in Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
	
				/// <summary>
				/// State 1 builds the inner filter on the first MoveNext.
				/// </summary>
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq1001_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Sets the enumerator to finished; the inner filter enumerator stays as it is.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				public int Position {
					get {
						return this.pos;
					}
				}
		
				public object Current {
					get {
						return this.current;
					}
				}
	
				/// <summary>
				/// Pulls accepted elements from the inner filter and loops past those that fail the
				/// extra test, returning only on a match or at the end.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// A new seq1002_filter is built over the same source for each
							// enumeration, so the ITR3 lookup is repeated each time.
							this.var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq1002_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext()) {
								this.state = 3;
								break;
							}
							// Keeps an element only when the path first ScheduleCYLA, first
							// OthSrcExclRaceHorse, first IncCYLA leads to at least one
							// HPlossCurYrSetoff; an ITR3 element that has OthSrcExclRaceHorse but
							// no IncCYLA passes the inner filter and is dropped here.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
								// Yields the ITR3 element itself, so seq1003_seq_ can read
								// HPlossCurYrSetoff from it.
								this.current = this.var2_filter.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							// Marks the end, then releases the inner filter's enumerator.
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Releases the inner filter's enumerator when the caller stops early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq1002_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence; only its first node is searched for ITR3 children.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1002_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-state filter walk whose test is the OthSrcExclRaceHorse check; it feeds
			/// seq1001_filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq1002_filter closure;
	
				/// <summary>
				/// ITR3 children of the first source node during the walk.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
	
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq1002_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Finishes the enumerator; a later MoveNext returns false.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				public int Position {
					get {
						return this.pos;
					}
				}
		
				public object Current {
					get {
						return this.current;
					}
				}
	
				/// <summary>
				/// Returns on each ITR3 element that passes and at the end; rejected elements make
				/// the loop go round again.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// Looks for ITR3 elements only under the first node of the source.
							this.var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								break;
							}
							// Requires an OthSrcExclRaceHorse child in the first ScheduleCYLA of
							// the ITR3 element, the same test as in seq999_filter.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))) {
								// Hands the accepted ITR3 element to whichever enumerator consumes
								// this filter.
								this.current = this.var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							// The end state is set before the release, so repeated calls return
							// false.
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Releases the ITR3 enumerator if the walk is abandoned early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		///<summary>
		///Represents a sequence with the XML Schema path 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq1003_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node yielded first, unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created with the value "n".
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR3 element that supplies the HPlossCurYrSetoff amount.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Keeps the inputs; no document access happens until the third step.
			/// </summary>
			public seq1003_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields three items in order and then ends, with one item per MoveNext.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq1003_seq_ closure;
				/// <summary>
				/// State 1 yields the stored attribute node first.
				/// </summary>
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq1003_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// The next MoveNext returns false after this call.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position {
					get {
						return this.pos;
					}
				}
				public object Current {
					get {
						return this.current;
					}
				}
				/// <summary>
				/// States 1, 2 and 3 each return one item, so Position reads 1, 2 and 3, and the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// The stored node object is yielded on every pass.
							this.current = this.closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							this.state = 3;
							// A new "n" attribute with the stored name is created on each pass.
							this.current = global::Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							this.state = 0;
							// Reads HPlossCurYrSetoff under the first IncCYLA of the first
							// OthSrcExclRaceHorse of the first ScheduleCYLA, the same element
							// seq1001_filter tests for, and turns its text into a whole-number
							// string; text "30000" comes out as "30000".
							this.current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private class seq1004_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence, passed on unchanged to the inner seq1005_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1004_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Stacks on seq1005_filter and adds a test for BusLossSetoff under IncCYLA of
			/// OthSrcExclRaceHorse.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq1004_filter closure;
				/// <summary>
				/// Enumerator of the inner seq1005_filter while the walk is running.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
	
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq1004_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Sets the enumerator to finished; pos goes back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				public int Position {
					get {
						return this.pos;
					}
				}
		
				public object Current {
					get {
						return this.current;
					}
				}
	
				/// <summary>
				/// Loops past ITR3 elements from the inner filter that lack BusLossSetoff and
				/// returns on the first one that has it, or at the end.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
						case 1:
							this.state = 2;
							// A new seq1005_filter over the same source is built for each
							// enumeration.
							this.var2_filter = new global::XmlToDataSet.MappingMapToExcel_file_3.seq1005_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext()) {
								this.state = 3;
								break;
							}
							// Keeps an element only when first ScheduleCYLA, first
							// OthSrcExclRaceHorse and first IncCYLA lead to at least one
							// BusLossSetoff.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"BusLossSetoff", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"OthSrcExclRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
								// Yields the ITR3 element itself, not the BusLossSetoff node.
								this.current = this.var2_filter.Current;
								++pos;
								return true;
							}
							break;
						case 3:
							// Marks the end, then releases the inner filter's enumerator and
							// clears the field.
							this.state = 0;
							global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
	
				/// <summary>
				/// Releases the inner filter's enumerator when the caller stops early.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		///<summary>
		///Represents the filter with an XML Schema path of 
		///<root xmlns:ns0="http://incometaxindiaefiling.gov.in/ITR3" xmlns:ns1="http://incometaxindiaefiling.gov.in/master"><ns0:ITR><ns0:ITR3></ns0:ITR3></ns0:ITR></root>
		///</summary>
		private partial class seq1005_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// Source sequence handed in by seq1004_filter.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only stores the source; it is read when an enumerator runs.
			/// </summary>
			public seq1005_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives an enumerator that starts in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_3.seq1005_filter closure;
				/// <summary>
				/// Enumerator over ITR3 children, opened when the walk starts.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
	
				/// <summary>
				/// Starts at 1, the setup state.
				/// </summary>
				private int state = 1;
	
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_3.seq1005_filter closure) {
					this.closure = closure;
				}
	
				/// <summary>
				/// Puts the enumerator into state 0 and resets pos to 0; current and the inner
				/// enumerator keep their values.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
	
				/// <summary>
				/// Counts the elements accepted so far.
				/// </summary>
				public int Position {
					get {
						return this.pos;
					}
				}
		
				/// <summary>
				/// The last accepted element, or null before any.
				/// </summary>
				public object Current {
					get {
						return this.current;
					}
				}
	
			}
		}
	}
}
