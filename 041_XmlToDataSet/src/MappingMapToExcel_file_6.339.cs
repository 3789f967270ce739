/*
 * Builds node sequences lazily, turning the TCS schedule data of an ITR6 XML tree into nested
 * output elements. Each nested class is an IEnumerable whose constructor only stores the captured
 * values; its Enumerator runs a small state machine in MoveNext that yields one item per call and
 * sets state to 0 once finished. seq3831_filter picks ITR6 elements that contain ScheduleTCS.
 * seq3832_join emits a "TCS" attribute, then an element of fixed label texts built through
 * seq3833_seq_ and seq3834 to seq3839, then one element per TCSDetails entry. The seq3825 to
 * seq3830 sequences each yield two attribute nodes followed by one value read, and sometimes
 * converted, from a detail node.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Types;
	using Altova.Functions;
	using Altova.Mapforce;
	using System.Collections;

	public partial class MappingMapToExcel_file_6 : TraceProvider {
		private partial class seq3825_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Yields three items in a fixed order: the two stored attribute nodes, then the
				/// text of the TAN child of the first EmployerOrDeductorOrCollectDetl child of
				/// var3_current. After the third item the state is 0, so the while loop is skipped
				/// and every later call returns false.
				/// </summary>
				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        // The next state is set before returning, so the following call resumes at
				        // the next case instead of repeating this one.
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = this.closure.var2_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // Core.First keeps only the first match at each of the two levels, so any
				        // extra EmployerOrDeductorOrCollectDetl or TAN children are ignored here.
				        this.current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// A three-item sequence with the same shape as the TAN one above; only its third item
		/// differs, reading EmployerOrDeductorOrCollecterName from the detail block.
		/// </summary>
		private class seq3826_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Only stores the arguments. The XML lookup for the third item runs when an enumerator
			/// reaches it, not here.
			/// </summary>
			public seq3826_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			    this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// walked again from the start.
			/// </summary>
			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// current holds the last yielded item, pos counts the items yielded, and state
				/// selects the next case, where 0 means finished.
				/// </summary>
				private object current;
				private int pos;
				private seq3826_seq_ closure;
				private int state = 1;

				public Enumerator(seq3826_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				/// <summary>
				/// Equals the number of items yielded so far: 1 after the first successful MoveNext
				/// and 3 after the last.
				/// </summary>
				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				/// <summary>
				/// The while loop only goes back into the switch when a case breaks. Every case
				/// here returns, so each call performs exactly one step.
				/// </summary>
				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = this.closure.var2_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // Reads EmployerOrDeductorOrCollecterName, again from the first
				        // EmployerOrDeductorOrCollectDetl only, and turns the node into its string
				        // value.
				        this.current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Same three-step pattern, with TDSCertificateNumber as the third value.
		/// </summary>
		private class seq3827_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3827_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			    this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3827_seq_ closure;
				private int state = 1;

				public Enumerator(seq3827_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = this.closure.var2_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // The path is EmployerOrDeductorOrCollectDetl then TDSCertificateNumber
				        // below var3_current, first match at each level.
				        this.current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TDSCertificateNumber", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Differs from the sequences above in two ways. The second item is a new attribute built
		/// from a stored QName with the value "n" instead of a stored node. The third item is a
		/// number passed through a chain of type conversions.
		/// </summary>
		private class seq3828_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// var2_create_qname is a QName rather than a node, because the attribute is created
			/// inside MoveNext.
			/// </summary>
			public seq3828_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_qname = var2_create_qname;
			    this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3828_seq_ closure;
				private int state = 1;

				public Enumerator(seq3828_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        // A new attribute node is created each time this case runs, so two
				        // separate enumerations yield two distinct attribute objects with the same
				        // name and value "n".
				        this.current = Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // The TDSFinYr text is parsed as a decimal, then passed through integer,
				        // unsigned long, decimal and double before being written back as text. For
				        // an input of 2015, every step keeps the value 2015.
				        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TDSFinYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Same shape as seq3828_seq_, but the numeric value comes from TotTDSOnAmtPaid directly
		/// under var3_current, not from inside EmployerOrDeductorOrCollectDetl.
		/// </summary>
		private class seq3829_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq3829_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_qname = var2_create_qname;
			    this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3829_seq_ closure;
				private int state = 1;

				public Enumerator(seq3829_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        // Builds the "n" attribute afresh on each pass, as in the TDSFinYr
				        // sequence.
				        this.current = Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // Uses only one FilterElements level: the first TotTDSOnAmtPaid child of
				        // var3_current goes through the same decimal, integer, unsigned long,
				        // decimal and double chain back to text.
				        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Same as seq3829_seq_, with ClaimOutOfTotTDSOnAmtPaid as the value read directly below
		/// var3_current.
		/// </summary>
		private class seq3830_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq3830_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_qname = var2_create_qname;
			    this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3830_seq_ closure;
				private int state = 1;

				public Enumerator(seq3830_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // Reads the first ClaimOutOfTotTDSOnAmtPaid child of var3_current and
				        // converts it through the same numeric chain before turning it into text.
				        this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ClaimOutOfTotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Lazily yields the ITR6 child elements of the first input node, keeping only those with
		/// at least one ScheduleTCS child.
		/// </summary>
		private class seq3831_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The stored value is a sequence, and only its first item is used, once enumeration
			/// starts.
			/// </summary>
			public seq3831_filter(IEnumerable var1_filter_elements_qname)  {
			    this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3831_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR6 children. It is opened in state 1 and released in
				/// state 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3831_filter closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				/// <summary>
				/// State 1 opens the inner enumerator and breaks back into the loop. State 2 scans
				/// until it finds a match and returns it, staying in state 2 so the next call
				/// continues the scan. State 3 releases the enumerator and ends. For example, with
				/// three ITR6 children where only the second has ScheduleTCS, the first call
				/// returns true with that element and the second call returns false.
				/// </summary>
				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        // The ITR6 name is qualified with its own namespace, which differs from
				        // the namespace used for ScheduleTCS below.
				        this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
				        break;
				    case 2:
				        while (true) {
						     this.state = 2;
						     if (!var2_filter_elements_qname.MoveNext()) {
						         this.state = 3;
						         break;
						     }
						     // Core.Exists only checks for at least one ScheduleTCS child, so an
						     // ITR6 element with several of them is still yielded once.
						     if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
						         this.current = var2_filter_elements_qname.Current;
						         this.pos++;
						         return true;
						     }
						     // Keeps state 2 before looping, so a non-matching element moves
						     // straight on to the next one within the same call.
						     this.state = 2;
						 }
				        break;
				    case 3:
				        this.state = 0;
				        // The inner enumerator is released and the field cleared when the scan
				        // runs out. Dispose below repeats the same two steps for an enumeration
				        // that is stopped early.
				        Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				        this.var2_filter_elements_qname = null;
				        return false;
				    }
				    }
				    return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before reaching state 3.
				/// </summary>
				public void Dispose()  {
				    Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				    this.var2_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Yields the TCS output: a "TCS" attribute, one element of label texts, then one element
		/// per TCSDetails entry under the source node's first ScheduleTCS.
		/// </summary>
		private class seq3832_join : IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_current;
			private Altova.Types.QName var13_create_qname;

			/// <summary>
			/// All twelve values are only stored. var11_current is the source node searched for
			/// ScheduleTCS, and var13_create_qname is handed on only to seq3840_join.
			/// </summary>
			public seq3832_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_current, Altova.Types.QName var13_create_qname)  {
			    this.var1_create_qname = var1_create_qname;
			    this.var2_create_qname = var2_create_qname;
			    this.var3_create_qname = var3_create_qname;
			    this.var4_create_attribute_qname = var4_create_attribute_qname;
			    this.var5_create_attribute_qname = var5_create_attribute_qname;
			    this.var6_create_attribute_qname = var6_create_attribute_qname;
			    this.var7_create_attribute_qname = var7_create_attribute_qname;
			    this.var8_create_attribute_qname = var8_create_attribute_qname;
			    this.var9_create_attribute_qname = var9_create_attribute_qname;
			    this.var10_create_attribute_qname = var10_create_attribute_qname;
			    this.var11_current = var11_current;
			    this.var13_create_qname = var13_create_qname;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3832_join closure;
				/// <summary>
				/// Enumerator over the TCSDetails elements, opened in state 3 and released in state
				/// 5 or in Dispose.
				/// </summary>
				private IEnumerator var12_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq3832_join closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				/// <summary>
				/// The states run 1 attribute, 2 label element, 3 open TCSDetails, 4 one detail
				/// element per call, 5 cleanup. For a ScheduleTCS with two TCSDetails, four calls
				/// return true (attribute, label element, two detail elements) and the fifth
				/// returns false.
				/// </summary>
				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        // The attribute is named by var1_create_qname and carries the fixed value
				        // "TCS".
				        this.current = Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("TCS"));
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        // The label element and every detail element below share the name
				        // var2_create_qname, and differ only in the content sequence passed to
				        // CreateElement.
				        this.current = Core.CreateElement(this.closure.var2_create_qname, new seq3833_seq_(this.closure.var3_create_qname, this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname));
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 4;
				        // Only the first ScheduleTCS child of var11_current is searched, so
				        // TCSDetails under any further ScheduleTCS children are not visited.
				        this.var12_filter_elements_qname = Core.FilterElements(Core.CreateQName("TCSDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleTCS", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var11_current))).GetEnumerator();
				        break;
				    case 4:
				        // Staying in state 4 makes each call take the next TCSDetails. When none
				        // remain, state 5 is set and the break sends the loop back to run the
				        // cleanup in the same call.
				        this.state = 4;
				        if (!var12_filter_elements_qname.MoveNext()) {
				            this.state = 5;
				        } else {
				            // seq3840_join receives var5 before var4, the reverse of the closure's
				            // field order, followed by the current TCSDetails node, the remaining
				            // attribute nodes and var13_create_qname.
				            this.current = Core.CreateElement(this.closure.var2_create_qname, new MappingMapToExcel_file_6.seq3840_join(this.closure.var3_create_qname, this.closure.var5_create_attribute_qname, this.closure.var4_create_attribute_qname, (IMFNode)var12_filter_elements_qname.Current, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var13_create_qname, this.closure.var10_create_attribute_qname));
				            this.pos++;
				            return true;
				        }
				        break;
				    case 5:
				        this.state = 0;
				        Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter_elements_qname);
				        this.var12_filter_elements_qname = null;
				        return false;
				    }
				    }
				    return false;
				}

				/// <summary>
				/// Releases the TCSDetails enumerator if enumeration stops before state 5.
				/// </summary>
				public void Dispose()  {
				    Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter_elements_qname);
				    this.var12_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Yields six elements, all named var1_create_qname. Each one's content is built by one of
		/// seq3834 to seq3839 from var2_create_attribute_qname and one further attribute node.
		/// </summary>
		private class seq3833_seq_ : IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;

			public seq3833_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname)  {
			    this.var1_create_qname = var1_create_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			    this.var3_create_attribute_qname = var3_create_attribute_qname;
			    this.var4_create_attribute_qname = var4_create_attribute_qname;
			    this.var5_create_attribute_qname = var5_create_attribute_qname;
			    this.var6_create_attribute_qname = var6_create_attribute_qname;
			    this.var7_create_attribute_qname = var7_create_attribute_qname;
			    this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3833_seq_ closure;
				private int state = 1;

				public Enumerator(seq3833_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				/// <summary>
				/// Each case pairs the shared var2_create_attribute_qname with var3 through var8 in
				/// turn, so the six elements always come out in that order. State 0 after the sixth
				/// makes later calls return false.
				/// </summary>
				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        // seq3834_seq_ supplies the two attribute nodes followed by the literal
				        // text "TAN".
				        this.current = Core.CreateElement(this.closure.var1_create_qname, new seq3834_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        // seq3835_seq_ takes var4 and ends with the label text for the collector
				        // name.
				        this.current = Core.CreateElement(this.closure.var1_create_qname, new seq3835_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 4;
				        // seq3836_seq_ takes var5 and ends with "TDSCerNo".
				        this.current = Core.CreateElement(this.closure.var1_create_qname, new seq3836_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
				        this.pos++;
				        return true;
				    case 4:
				        this.state = 5;
				        this.current = Core.CreateElement(this.closure.var1_create_qname, new seq3837_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
				        this.pos++;
				        return true;
				    case 5:
				        this.state = 6;
				        this.current = Core.CreateElement(this.closure.var1_create_qname, new seq3838_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
				        this.pos++;
				        return true;
				    case 6:
				        this.state = 0;
				        this.current = Core.CreateElement(this.closure.var1_create_qname, new seq3839_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Yields the two given attribute nodes, then the literal string "TAN".
		/// </summary>
		private class seq3834_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3834_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3834_seq_ closure;
				private int state = 1;

				public Enumerator(seq3834_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = this.closure.var2_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // A fixed string rather than a value read from input, so this label is the
				        // same for every source document.
				        this.current = "TAN";
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Same pattern as seq3834_seq_, with "EmployerOrDeductorOrCollecterName" as the third
		/// item.
		/// </summary>
		private class seq3835_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3835_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3835_seq_ closure;
				private int state = 1;

				public Enumerator(seq3835_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = this.closure.var2_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // A literal label; it matches the element name read in seq3826_seq_ but is
				        // not looked up from the XML.
				        this.current = "EmployerOrDeductorOrCollecterName";
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		/// <summary>
		/// Same pattern, ending with the literal "TDSCerNo".
		/// </summary>
		private class seq3836_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3836_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}


			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3836_seq_ closure;
				private int state = 1;

				public Enumerator(seq3836_seq_ closure)  {
				    this.closure = closure;
				}

				public void Reset()  {
				    this.state = 0;
				    this.pos = 0;
				}

				public int Position  {
				    get {
				        return this.pos;
				    }
				}

				public object Current  {
				    get {
				        return this.current;
				    }
				}

				public bool MoveNext()  {
				    while (this.state != 0) {
				    switch (this.state) {
				    case 1:
				        this.state = 2;
				        this.current = this.closure.var1_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 2:
				        this.state = 3;
				        this.current = this.closure.var2_create_attribute_qname;
				        this.pos++;
				        return true;
				    case 3:
				        this.state = 0;
				        // A shortened label text, unlike the TDSCertificateNumber element name
				        // read in seq3827_seq_.
				        this.current = "TDSCerNo";
				        this.pos++;
				        return true;
				    }
				    }
				    return false;
				}

				public void Dispose()  {
				}

			}
		}
		private partial class seq3837_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two attribute nodes that seq3833_seq_ passes in its fourth step: the
			/// shared node and var6_create_attribute_qname.
			/// </summary>
			public seq3837_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)  {
			    this.var1_create_attribute_qname = var1_create_attribute_qname;
			    this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
