/*
 * Builds output element trees lazily from an XML return: each seq class stores the values handed
 * to its constructor, and its nested Enumerator walks a small integer state machine that reads
 * those values through the closure field and yields one item per MoveNext call. seq1769_join
 * drives the largest part. It yields a fixed attribute, a given element and a header row built
 * through seq1770_seq_ and its cell sequences. It then yields one row element for each
 * DetailsOfAccntsHvngSigningAuth element found under ScheduleFA of every item the outer filter
 * produces. seq1763_filter picks ITR3 children that contain ScheduleFA, and seq1764_seq_ builds
 * four cells from CountryName, CountryCode, NatureOfAsset and TotalInvestment of one source node.
 * State 0 means finished; GetEnumerator always returns a new enumerator starting at state 1, so
 * each enumeration pass starts over.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {

		private partial class seq1762_seq_ : System.Collections.IEnumerable {

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Yields the four closure nodes var1 to var4 in that order, one per call, then
				/// returns false on every later call because state 4 moves to 0.
				/// </summary>
				public bool MoveNext() {
					// Each case here returns, so the loop body runs at most once per call; the
					// loop only matters for shapes where a case breaks to move to another state
					// within the same call.
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								return true;
							}
							case 4: {
								state = 0;
								current = closure.var4_create_element_qname;
								pos++;
								return true;
							}
						}
					}
					// Reached once state is 0, after the fourth item or after Reset.
					return false;
				} // MoveNext

				/// <summary>
				/// Nothing to release: the enumerator only reads nodes already held by the closure.
				/// </summary>
				public void Dispose() { }

			} // Enumerator

		} // seq1762_seq_

		/// <summary>
		/// Produces those children named ITR3 of the first item of the input sequence that have at
		/// least one ScheduleFA child, in document order.
		/// </summary>
		private class seq1763_filter : System.Collections.IEnumerable {

			/// <summary>
			/// Source sequence; only its first item is read, any further items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1763_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			} // seq1763_filter

			/// <summary>
			/// A fresh enumerator per call keeps separate passes independent; they share only the
			/// immutable closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1763_filter.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Last yielded item, returned by Current until the next successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so after the first yield Position is 1.
				/// </summary>
				private int pos;

				private MappingMapToExcel_file_3.seq1763_filter closure;

				/// <summary>
				/// Enumerator over the ITR3 children, created lazily in state 1 and released in
				/// state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// 1 = not started, 2 = scanning children, 3 = cleanup, 0 = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1763_filter closure) {
					this.closure = closure;
				} // Enumerator

				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false rather than restart;
				/// a new pass needs a new GetEnumerator call. The inner enumerator is not released
				/// here.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				/// <summary>
				/// State 1 opens the child enumerator and falls through via break to state 2 in the
				/// same call; state 2 loops over children until one passes the test or the children
				/// run out.
				/// </summary>
				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								// The first item of the source is cast to a node before filtering,
								// so a non-node first item fails the cast.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2: {
								// Once the children are exhausted, state 3 releases the enumerator
								// and ends the sequence in this same call.
								if(!var2_filter_elements_qname.MoveNext()){
									state = 3;
									break;
								}
								// A child with no ScheduleFA element is skipped by the break
								// below, which continues the loop with the next child without
								// returning. Example: children A (no ScheduleFA) and B (with one)
								// yield only B, in one call.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))){
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3: {
								state = 0;
								// The field is cleared after release so that a later Dispose call
								// does not release the same enumerator again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				} // MoveNext

				/// <summary>
				/// Covers callers that stop before the end; after a full pass the field is already
				/// null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				} // Dispose

			} // Enumerator

		} // seq1763_filter

		/// <summary>
		/// Builds four elements all named var1_create_qname, one per field of var4_current:
		/// CountryName, CountryCode, NatureOfAsset and TotalInvestment, in that order. Each
		/// element's content comes from its own seq class.
		/// </summary>
		private class seq1764_seq_ : System.Collections.IEnumerable {

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// QName handed to seq1768_seq_ to create the attribute whose value is "n" on the
			/// TotalInvestment cell.
			/// </summary>
			private Altova.Types.QName var8_create_qname;

			public seq1764_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
			} // seq1764_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1764_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1764_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1764_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								// The content sequence is passed unevaluated; it is enumerated by
								// CreateElement, and it reads var4_current at that time.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1765_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Same shape as the first cell but with var5 as the leading
								// attribute; var3 is the second attribute of each of the first
								// three cells.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1766_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 3: {
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1767_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							case 4: {
								state = 0;
								// The last cell differs: seq1768_seq_ receives the var8 QName
								// instead of the var3 attribute, so its second attribute is built
								// there.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1768_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				/// <summary>
				/// Nothing held: each element is built from closure values at yield time.
				/// </summary>
				public void Dispose() { }

			} // Enumerator

		} // seq1764_seq_

		/// <summary>
		/// Content of the CountryName cell: two attribute nodes followed by the text of
		/// var3_current's first CountryName child.
		/// </summary>
		private class seq1765_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose child element supplies the cell text.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1765_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} // seq1765_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1765_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1765_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1765_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				/// <summary>
				/// Three yields in fixed order: first attribute, second attribute, then the text;
				/// the attributes come before the text so that the element built from this sequence
				/// gets them as attributes.
				/// </summary>
				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Only the first matching child is used; further CountryName
								// children are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1765_seq_

		/// <summary>
		/// Content of the CountryCode cell, same layout as seq1765_seq_: two attributes, then the
		/// text of the first CountryCode child of var3_current.
		/// </summary>
		private class seq1766_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1766_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} // seq1766_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1766_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1766_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1766_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The first CountryCode child's text becomes the cell value as a
								// string, with no numeric conversion.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1766_seq_

		/// <summary>
		/// Content of the NatureOfAsset cell: two attributes, then the text of the first
		/// NatureOfAsset child of var3_current.
		/// </summary>
		private class seq1767_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1767_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			} // seq1767_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1767_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1767_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1767_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// As in the other text cells, a second NatureOfAsset child would
								// not appear in the output.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfAsset", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1767_seq_

		/// <summary>
		/// Content of the TotalInvestment cell: one passed attribute, an attribute created here
		/// with the value "n", and a converted number as text.
		/// </summary>
		private class seq1768_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created in state 2; creating it here rather than passing a
			/// ready node means a fresh attribute node is built per enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1768_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			} // seq1768_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1768_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1768_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1768_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Unlike the other cells, this attribute is created here with the
								// literal value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// The text is parsed as a decimal, turned into an integer, passed
								// through an unsigned long and back to decimal, then converted to
								// double and formatted. Example: "1500" gives decimal 1500,
								// integer 1500, ulong 1500, decimal 1500, double 1500.0, then that
								// double's string form. The ulong step means values must fit that
								// type's range; negative or fractional text is handled by those
								// conversion functions, not here.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1768_seq_

		/// <summary>
		/// Assembles a block: a "ForeignInstitution" attribute, a given element, a header row, then
		/// one data row per DetailsOfAccntsHvngSigningAuth element under the first ScheduleFA of
		/// each item from seq1775_filter over var10.
		/// </summary>
		private class seq1769_join : System.Collections.IEnumerable {

			/// <summary>
			/// Name of the attribute yielded first, carrying the fixed value "ForeignInstitution".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name used for the header row and for every data row.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Element name passed down for the cells inside each row.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Source sequence; if it has no items, only the three leading items are yielded.
			/// </summary>
			private System.Collections.IEnumerable var10_filter_elements_qname;

			public seq1769_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, System.Collections.IEnumerable var10_filter_elements_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_filter_elements_qname = var10_filter_elements_qname;
			} // seq1769_join

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1769_join.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1769_join closure;

				/// <summary>
				/// Outer enumerator over the items seq1775_filter produces from var10.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				/// <summary>
				/// Inner enumerator over the detail elements of the current outer item; replaced
				/// for each outer item.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;

				/// <summary>
				/// 1, 2, 3 yield the leading items; 4 checks the source; 6 advances the outer loop;
				/// 8 yields rows; 0 is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1769_join closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ForeignInstitution"));
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 4;
								// The header row uses seq1770_seq_ with the same var4 to var9
								// values that the data rows receive.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1770_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							case 4: {
								// State is set to 6 before the check so that the break below
								// continues with the outer loop in the same call.
								state = 6;
								// An empty source ends the sequence here without building the
								// filter enumerator.
								if(!Altova.Functions.Core.Exists(closure.var10_filter_elements_qname)) {
									state = 0;
									return false;
								}
								var11_filter = new MappingMapToExcel_file_3.seq1775_filter(closure.var10_filter_elements_qname).GetEnumerator();
								break;
							}
							case 6: {
								state = 8;
								// State 8 is preset so the break after building the inner
								// enumerator moves straight to yielding rows; if the outer
								// enumerator is exhausted it is released and the sequence ends.
								if(!var11_filter.MoveNext()){
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
									return false;
								}
								// The current item's first ScheduleFA child is looked up, and its
								// DetailsOfAccntsHvngSigningAuth children become the rows; a
								// second ScheduleFA child is ignored.
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DetailsOfAccntsHvngSigningAuth", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var11_filter.Current))).GetEnumerator();
								break;
							}
							case 8: {
								if(var12_filter_elements_qname.MoveNext()){
									// seq1776_seq_ receives var6 before var5, the reverse of their
									// order in the seq1770_seq_ call above; keep both orders in
									// step with seq1776_seq_'s parameter list when changing either
									// side.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_3.seq1776_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
									pos++;
									return true;
								}
								// When an item's details run out, control returns to state 6 for
								// the next outer item. Example: two outer items with 3 and 0
								// details yield 3 rows, so the whole sequence has 6 items
								// including the three leading ones.
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
								break;
							}
						}
					}
					return false;
				} // MoveNext

				/// <summary>
				/// Releases the inner enumerator before the outer one; both fields are cleared, so
				/// the step is harmless after the sequence has already ended.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter); var11_filter = null;
				} // Dispose

			} // Enumerator

		} // seq1769_join

		/// <summary>
		/// Header row content: four elements named var1_create_qname, each built from the shared
		/// var2 attribute plus one of var3 to var6.
		/// </summary>
		private class seq1770_seq_ : System.Collections.IEnumerable {

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;

			public seq1770_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			} // seq1770_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1770_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1770_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1770_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								// The first three header cells carry the fixed texts "Name",
								// "Address" and "NameInAccount", supplied by seq1771 to seq1773.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1771_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1772_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							case 3: {
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1773_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4: {
								state = 0;
								// The fourth header cell pairs var2 with var6 through
								// seq1774_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_3.seq1774_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1770_seq_

		/// <summary>
		/// Header cell content: two attributes, then the literal text "Name".
		/// </summary>
		private class seq1771_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1771_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq1771_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1771_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1771_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1771_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								// The attributes are yielded before the text so that CreateElement
								// can attach them ahead of the content.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Fixed header text; it does not depend on any source node.
								current = "Name";
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1771_seq_

		/// <summary>
		/// Header cell content: two attributes, then the literal text "Address".
		/// </summary>
		private class seq1772_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq1772_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1772_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1772_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1772_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Literal header label; changing it changes only the header row,
								// not the data rows.
								current = "Address";
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1772_seq_

		/// <summary>
		/// Header cell content: two attributes, then the literal text "NameInAccount".
		/// </summary>
		private class seq1773_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1773_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq1773_seq_

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1773_seq_.Enumerator(this);
			} // GetEnumerator

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1773_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1773_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

				public bool MoveNext() {
					while(state != 0){
						switch(state){
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Literal header label for the third column.
								current = "NameInAccount";
								pos++;
								return true;
							}
						}
					}
					return false;
				} // MoveNext

				public void Dispose() { }

			} // Enumerator

		} // seq1773_seq_

		private partial class seq1774_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Shared attribute from seq1770_seq_ (its var2), yielded ahead of the cell's other
			/// content.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Column-specific attribute; seq1770_seq_ passes its var6 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1774_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq1774_seq_

			/// <summary>
			/// As with the other cells, each pass gets its own enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_3.seq1774_seq_.Enumerator(this);
			} // GetEnumerator

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
				private int pos;

				private MappingMapToExcel_file_3.seq1774_seq_ closure;

				/// <summary>
				/// Starts at 1 so that the first MoveNext takes the first step; 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1774_seq_ closure) {
					this.closure = closure;
				} // Enumerator

				/// <summary>
				/// Ends this enumerator instead of rewinding it; pos returns to 0, but further
				/// items need a new GetEnumerator call.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				} // Reset

				public int Position {
					get { return pos; }
				} // Position

				public object Current {
					get { return current; }
				} // Current

			} // Enumerator

		} // seq1774_seq_

	} // MappingMapToExcel_file_3

} // XmlToDataSet
