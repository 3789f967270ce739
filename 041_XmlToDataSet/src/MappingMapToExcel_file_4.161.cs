/*
 * Turns ITR4 input nodes into output XML items using small state-machine enumerators; each
 * Enumerator computes one attribute, element or text value per MoveNext call. seq1764_filter picks
 * the ITR4 elements that have a ScheduleSPI child. seq1765_join then yields a "Minor" attribute, a
 * given element, a header row built by seq1766_seq_ from five labelled cells, and one row per
 * SpecifiedPerson built by seq1772_join, whose cells come from seq1773_seq_ and the classes after
 * it. Values reach each level only through constructor arguments that are stored as fields and
 * read back by the enumerator through its closure reference.
 */
namespace XmlToDataSet {
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml.Schema;
  using System.Xml.XPath;
  using Altova.Types;
  using Altova.Mapforce;
  using Altova;

  public partial class MappingMapToExcel_file_4 : TraceProvider {
    private partial class seq1762_seq_ : IEnumerable {
    	private partial class Enumerator : IMFEnumerator {
    		/// <summary>
    		/// Holds whatever the last successful MoveNext produced; before the first call it is
    		/// null.
    		/// </summary>
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Yields exactly three items in a fixed order: the two attribute nodes kept by the
    		/// owning sequence, then the SplRateInc value as text. State 1 is the start, 2 and 3
    		/// are the next steps, and 0 means finished, so a fourth call returns false.
    		/// </summary>
    		public bool MoveNext() {
    			while (state != 0) {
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
    						// Reads the first SplRateInc child of var3_current in the master
    						// namespace and passes its text through decimal, integer, unsigned
    						// long, decimal and double before turning it back into a string. A
    						// text of "250" comes out as the number 250 in string form. A
    						// fractional text such as "12.75" loses its fraction at the integer
    						// step, so the cell always holds a whole number.
    						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateInc", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
    						pos++;
    						return true;
    				}
    			}
    			// Reached only once state is 0, that is after the third item or after Reset.
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    }
    /// <summary>
    /// The same three-item sequence as seq1762_seq_ (two attributes and then an integer-normalised
    /// number), except that it reads the SplRateIncTax child instead of SplRateInc.
    /// </summary>
    private class seq1763_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1763_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1763_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		/// <summary>
    		/// Starts at 1 so that the first MoveNext yields the first attribute; 0 marks the end.
    		/// </summary>
    		private int state = 1;
    		/// <summary>
    		/// Reset does not rewind. It sets state to 0, so every later MoveNext returns false. To
    		/// walk the items again, call GetEnumerator on the sequence for a fresh enumerator.
    		/// </summary>
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		/// <summary>
    		/// Counts the items yielded so far, so it is 1 after the first item and 3 after the
    		/// last.
    		/// </summary>
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Every case assigns the next state before it returns. Reordering a case's lines so
    		/// that the state is set after the return would make the enumerator repeat the same
    		/// item forever.
    		/// </summary>
    		public bool MoveNext() {
    			while (state != 0) {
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
    						// Same conversion chain as in seq1762_seq_, applied to the first
    						// SplRateIncTax child. A text of "40.9" yields a whole number, because
    						// the integer step drops the fraction.
    						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateIncTax", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	/// <summary>
    	/// The two attribute nodes are yielded as they are, ahead of the value, so they attach to
    	/// whatever element consumes this sequence. var3_current is the node whose SplRateIncTax
    	/// child supplies the value.
    	/// </summary>
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	private IMFNode var3_current;
    	
    	public seq1763_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    		this.var3_current = var3_current;
    	}
    	/// <summary>
    	/// Each call builds a new Enumerator that reads these same fields, so the sequence can be
    	/// enumerated any number of times and each pass recomputes the value from var3_current.
    	/// </summary>
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Filters the ITR4 children of the first node of var1_filter_elements_qname, keeping only
    /// those that have at least one ScheduleSPI child. Nodes after the first one in the input
    /// sequence are never looked at.
    /// </summary>
    private class seq1764_filter : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1764_filter closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1764_filter closure) {
    			this.closure = closure;
    		}
    		
    		/// <summary>
    		/// The enumerator over ITR4 candidates. It is opened lazily on the first MoveNext and
    		/// released either when the candidates run out or in Dispose.
    		/// </summary>
    		private IEnumerator var2_filter_elements_qname;
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		/// <summary>
    		/// Works in phases: state 1 opens the candidate enumerator, state 2 scans until a match
    		/// is found, state 3 disposes it, and state 0 means done. Because the scan runs inside
    		/// a loop, a call can skip several non-matching ITR4 elements before it returns one.
    		/// </summary>
    		public bool MoveNext() {
    			if (state == 1) {
    				state = 2;
    				// Core.First takes only the head of the input sequence. With an input of three
    				// documents, only the ITR4 children of the first document are filtered.
    				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
    			}
    			while (state == 2) {
    				if (!var2_filter_elements_qname.MoveNext()) {
    					state = 3;
    					break;
    				}
    				// The test keeps its ITR4 element only when the child ScheduleSPI filter is
    				// non-empty. For example, with three ITR4 elements where only the second has a
    				// ScheduleSPI, the first call returns the second element and the next call
    				// returns false.
    				if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSPI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)) == true) {
    					current = (IMFNode)var2_filter_elements_qname.Current;
    					pos++;
    					return true;
    				}
    			}
    			// Runs once, after the last candidate. It frees the inner enumerator and moves to
    			// state 0, so any further call falls through to return false without touching the
    			// disposed enumerator.
    			if (state == 3) {
    				state = 0;
    				MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    				return false;
    			}
    			return false;
    		}
    		/// <summary>
    		/// Lets a consumer that stops early release the inner enumerator; after normal
    		/// completion the field is already null.
    		/// </summary>
    		public void Dispose() {
    			MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
    		}
    	}
    	
    	private IEnumerable var1_filter_elements_qname;
    	
    	public seq1764_filter(IEnumerable var1_filter_elements_qname) {
    		this.var1_filter_elements_qname = var1_filter_elements_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Produces the content of the Specified Persons table in a fixed order: a var1 attribute with
    /// the value "Minor", the ready-made element var2, a header row, and then one row element per
    /// SpecifiedPerson found under the first ScheduleSPI of var11_current. The header and the rows
    /// share the element names var3 (row) and var4 (cell).
    /// </summary>
    private class seq1765_join : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1765_join closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1765_join closure) {
    			this.closure = closure;
    		}
    		
    		private IEnumerator var12_filter_elements_qname;
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			// States 1 to 3 cover the three fixed leading items. Each returns at once, so the
    			// code after the switch only runs from state 4 onward.
    			switch (state) {
    				case 1:
    					state = 2;
    					// Builds an attribute named var1_create_qname whose value is the boxed
    					// string "Minor".
    					current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Minor"));
    					pos++;
    					return true;
    				case 2:
    					state = 3;
    					current = closure.var2_create_element_qname;
    					pos++;
    					return true;
    				case 3:
    					state = 4;
    					// The header row gets its five cells from seq1766_seq_, which receives
    					// var4 as the cell name, var5 as the attribute that every cell shares, and
    					// var6 through var10 as the per-column attributes.
    					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1766_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
    					pos++;
    					return true;
    			}
    			// Opens the SpecifiedPerson enumerator only once the header has been yielded. Only
    			// the first ScheduleSPI under var11_current is searched, so SpecifiedPerson
    			// elements in any later ScheduleSPI do not produce rows.
    			if (state == 4) {
    				state = 5;
    				var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedPerson", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSPI", "http://incometaxindiaefiling.gov.in/master"), closure.var11_current))).GetEnumerator();
    			}
    			if (state == 5) {
    				if (var12_filter_elements_qname.MoveNext()) {
    					// Each SpecifiedPerson becomes one row element. var6 is passed ahead of
    					// var5 and var13 is added, so inside seq1772_join var3 is the attribute
    					// that every cell shares. Its last cell uses var13, while the header's
    					// Amount cell uses var10.
    					current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1772_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var13_create_attribute_qname));
    					pos++;
    					return true;
    				}
    				// Falls into the state-6 block in this same call, so the end of the people
    				// list disposes the enumerator and returns false straight away.
    				state = 6;
    			}
    			// Frees the SpecifiedPerson enumerator and moves to state 0. A call made after
    			// that matches no branch and returns false.
    			if (state == 6) {
    				state = 0;
    				MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
    				return false;
    			}
    			return false;
    		}
    		/// <summary>
    		/// Frees the SpecifiedPerson enumerator if enumeration stops before state 6.
    		/// </summary>
    		public void Dispose() {
    			MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
    		}
    	}
    	
    	/// <summary>
    	/// var1 names the leading attribute, var3 names each row element (header and data alike),
    	/// and var4 names each cell element.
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
    	private IMFNode var10_create_attribute_qname;
    	private IMFNode var11_current;
    	/// <summary>
    	/// Used only by the data rows, as their final cell's attribute; the header row never
    	/// receives it.
    	/// </summary>
    	private IMFNode var13_create_attribute_qname;
    	
    	public seq1765_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_current, IMFNode var13_create_attribute_qname) {
    		this.var1_create_qname = var1_create_qname;
    		this.var2_create_element_qname = var2_create_element_qname;
    		this.var3_create_qname = var3_create_qname;
    		this.var4_create_qname = var4_create_qname;
    		this.var5_create_attribute_qname = var5_create_attribute_qname;
    		this.var6_create_attribute_qname = var6_create_attribute_qname;
    		this.var7_create_attribute_qname = var7_create_attribute_qname;
    		this.var8_create_attribute_qname = var8_create_attribute_qname;
    		this.var9_create_attribute_qname = var9_create_attribute_qname;
    		this.var10_create_attribute_qname = var10_create_attribute_qname;
    		this.var11_current = var11_current;
    		this.var13_create_attribute_qname = var13_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Builds the header row as five cell elements named var1, holding the labels PersonName, PAN,
    /// RelationShip, Nature and Amount in that order. Each cell contains the shared attribute var2,
    /// its own attribute, and the label text.
    /// </summary>
    private class seq1766_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1766_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1766_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
    				switch (state) {
    					case 1:
    						state = 2;
    						// The same var1 name and shared var2 attribute are reused for every
    						// cell; only the second attribute and the label vary, through
    						// seq1767_seq_ to seq1771_seq_.
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1767_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
    						pos++;
    						return true;
    					case 2:
    						state = 3;
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1768_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
    						pos++;
    						return true;
    					case 3:
    						state = 4;
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1769_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
    						pos++;
    						return true;
    					case 4:
    						state = 5;
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1770_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
    						pos++;
    						return true;
    					case 5:
    						state = 0;
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1771_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	/// <summary>
    	/// var2 is the attribute that every header cell shares; var3 to var7 map one to one onto
    	/// the five columns.
    	/// </summary>
    	private QName var1_create_qname;
    	private IMFNode var2_create_attribute_qname;
    	private IMFNode var3_create_attribute_qname;
    	private IMFNode var4_create_attribute_qname;
    	private IMFNode var5_create_attribute_qname;
    	private IMFNode var6_create_attribute_qname;
    	private IMFNode var7_create_attribute_qname;
    	
    	public seq1766_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname) {
    		this.var1_create_qname = var1_create_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    		this.var3_create_attribute_qname = var3_create_attribute_qname;
    		this.var4_create_attribute_qname = var4_create_attribute_qname;
    		this.var5_create_attribute_qname = var5_create_attribute_qname;
    		this.var6_create_attribute_qname = var6_create_attribute_qname;
    		this.var7_create_attribute_qname = var7_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Content of the first header cell: two attributes followed by the fixed text "PersonName".
    /// Returns false from the fourth call onward.
    /// </summary>
    private class seq1767_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1767_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1767_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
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
    						current = "PersonName";
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	/// <summary>
    	/// The two attributes are yielded in constructor order, shared one first.
    	/// </summary>
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	
    	public seq1767_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Content of the PAN header cell: two attributes, then the text "PAN".
    /// </summary>
    private class seq1768_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1768_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1768_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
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
    						current = "PAN";
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	
    	public seq1768_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Content of the RelationShip header cell: two attributes, then the text "RelationShip".
    /// </summary>
    private class seq1769_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1769_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1769_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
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
    						current = "RelationShip";
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	
    	public seq1769_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Content of the Nature header cell: two attributes, then the text "Nature".
    /// </summary>
    private class seq1770_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1770_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1770_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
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
    						current = "Nature";
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	
    	public seq1770_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Content of the Amount header cell: two attributes, then the text "Amount".
    /// </summary>
    private class seq1771_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1771_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1771_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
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
    						current = "Amount";
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	
    	public seq1771_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Builds one data row for a single SpecifiedPerson (var4_current) as var1-named cells. The
    /// name cell always appears, the PAN cell only when the person has a PANofSpecPerson child, and
    /// three further cells from seq1775_seq_, seq1776_seq_ and seq1777_seq_ always follow.
    /// </summary>
    private class seq1772_join : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1772_join closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1772_join closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			// This loop is needed because case 2 can break out of the switch without
    			// returning. The loop then carries on straight into state 5 within the same call.
    			while (state != 0) {
    				switch (state) {
    					case 1:
    						state = 2;
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1773_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    						pos++;
    						return true;
    					case 2:
    						// State moves from 2 to 5 before the PAN test, so both outcomes
    						// continue with the same next cell. States 3 and 4 are never used.
    						state = 5;
    						// When PANofSpecPerson is missing, no PAN cell is yielded and the row
    						// has four cells instead of five. The later cells therefore shift left
    						// compared with the header.
    						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofSpecPerson", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) == true) {
    							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1774_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    							pos++;
    							return true;
    						}
    						break;
    					case 5:
    						state = 6;
    						// Third cell (or second, without a PAN). Like every cell in the row,
    						// it takes the shared var3 attribute and reads from var4_current.
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1775_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    						pos++;
    						return true;
    					case 6:
    						state = 7;
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1776_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
    						pos++;
    						return true;
    					case 7:
    						state = 0;
    						// Last cell. It pairs var8 with var9, not with the shared var3, and
    						// moves to state 0 so that the next call returns false.
    						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1777_seq_(closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var4_current));
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	/// <summary>
    	/// var1 is the cell element name. var3 is the attribute that every cell except the last one
    	/// shares. var4_current is the SpecifiedPerson node that every cell reads. var2 and var5 to
    	/// var9 are the per-cell attributes.
    	/// </summary>
    	private QName var1_create_qname;
    	private IMFNode var2_create_attribute_qname;
    	private IMFNode var3_create_attribute_qname;
    	private IMFNode var4_current;
    	private IMFNode var5_create_attribute_qname;
    	private IMFNode var6_create_attribute_qname;
    	private IMFNode var7_create_attribute_qname;
    	private IMFNode var8_create_attribute_qname;
    	private IMFNode var9_create_attribute_qname;
    	
    	public seq1772_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname) {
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
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    /// <summary>
    /// Content of the name cell: two attributes, then the text of the person's SpecifiedPersonName
    /// child.
    /// </summary>
    private class seq1773_seq_ : IEnumerable {
    	private class Enumerator : IMFEnumerator {
    		private object current;
    		private int pos;
    		private MappingMapToExcel_file_4.seq1773_seq_ closure;
    		public Enumerator(MappingMapToExcel_file_4.seq1773_seq_ closure) {
    			this.closure = closure;
    		}
    		
    		private int state = 1;
    		public void Reset() {
    			state = 0;
    			pos = 0;
    		}
    		
    		public int Position { get { return pos; } }
    		public object Current { get { return current; } }
    		public bool MoveNext() {
    			while (state != 0) {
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
    						// Only the first SpecifiedPersonName child is read, as text and
    						// without any numeric conversion.
    						current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedPersonName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
    						pos++;
    						return true;
    				}
    			}
    			return false;
    		}
    		public void Dispose() {
    		}
    	}
    	
    	/// <summary>
    	/// var3_current is the SpecifiedPerson node for the row this cell belongs to.
    	/// </summary>
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	private IMFNode var3_current;
    	
    	public seq1773_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    		this.var3_current = var3_current;
    	}
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
    private partial class seq1774_seq_ : IEnumerable {
    	/// <summary>
    	/// Holds the PAN cell's inputs in the same shape as seq1773_seq_: two attributes and the
    	/// SpecifiedPerson node. seq1772_join constructs it only after confirming that a
    	/// PANofSpecPerson child exists.
    	/// </summary>
    	private IMFNode var1_create_attribute_qname;
    	private IMFNode var2_create_attribute_qname;
    	private IMFNode var3_current;
    	
    	public seq1774_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
    		this.var1_create_attribute_qname = var1_create_attribute_qname;
    		this.var2_create_attribute_qname = var2_create_attribute_qname;
    		this.var3_current = var3_current;
    	}
    	/// <summary>
    	/// Returns a new enumerator over these fields on each call, so the cell content can be
    	/// enumerated more than once.
    	/// </summary>
    	public IEnumerator GetEnumerator() {
    		return new Enumerator(this);
    	}
    }
  }
}
