/*
 * Builds lazily evaluated content sequences for output elements: each class stores its inputs in
 * the constructor and yields items from a switch-driven MoveNext, with a state field that starts
 * at 1 and ends at 0. Most sequences yield a short fixed list made of captured attribute nodes, an
 * attribute created on the spot, and one text value read from an input node or given as a literal
 * label. seq499_filter walks the ITR3 children of an input node and keeps only those that have a
 * ScheduleTDS2 child. seq500_join yields an attribute with value TDS2, a captured element, an
 * element whose six children carry literal labels built through seq501_seq_ and seq502_seq_ to
 * seq507_seq_, and then one element per TDSonOthThanSal record, built with seq508_join. Nothing is
 * read from the input nodes until a consumer enumerates, and each GetEnumerator call starts a
 * fresh walk over the same captured values.
 */
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
		{
		private partial class seq496_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Only stores references; the context node is not queried here but on the third
			/// MoveNext of each walk.
			/// </summary>
			public seq496_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator in state 1, so the sequence can be walked
			/// repeatedly and each walk re-reads the context node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Three fixed items: states 1 and 2 yield the two captured attributes, state 3 yields
			/// the name text, and state 0 ends the sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; it is not cleared when the
				/// sequence ends.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it reaches 3 after a
				/// full walk.
				/// </summary>
				int pos;
				seq496_seq_ closure;
	
				/// <summary>
				/// Starting at 1 lets the first MoveNext yield the first item directly; 0 is the
				/// terminal state.
				/// </summary>
				int state = 1;

				public Enumerator(seq496_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each case sets the next state before returning true, so every call advances by
				/// one item; once state is 0, every further call falls to default and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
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
						// Takes the first EmployerOrDeductorOrCollectDetl child of the context
						// node, then that node's first EmployerOrDeductorOrCollecterName child,
						// and yields its string value; both lookups use the same namespace.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))));
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Three-item content that pairs a captured attribute and a new attribute with a
		/// whole-number text taken from the IncChrgSal child of the context node.
		/// </summary>
		private class seq497_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in state 2; a new attribute with value n is created on
			/// every walk.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq497_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq497_seq_ closure;
	
				int state = 1;

				public Enumerator(seq497_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Same progression as the other fixed sequences: 1 to 2 to 3 to 0, with one
					// item per call and false from then on.
					switch(state)
					{
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// Unlike the first item, which is the same captured node on every walk,
						// this attribute is created anew each time MoveNext reaches state 2.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Reads the text of the first IncChrgSal child, parses it as a decimal,
						// reduces it to a whole number, and passes it through unsigned long,
						// decimal and double before rendering it as text, so the output is a
						// numeric rendering rather than the source text as written.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSal", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))))));
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq497_seq_; only the source element of the numeric text
		/// differs.
		/// </summary>
		private class seq498_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq498_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq498_seq_ closure;
	
				int state = 1;

				public Enumerator(seq498_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// A full walk yields exactly three items: the captured attribute, a new
					// attribute with value n, and the converted number.
					switch(state)
					{
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Same conversion chain as in seq497_seq_, applied to the first
						// TotalTDSSal child of the context node.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalTDSSal", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))))));
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Lazy filter that yields the ITR3 children of the first node in the captured sequence
		/// that have at least one ScheduleTDS2 child, in the order FilterElements returns them.
		/// </summary>
		private class seq499_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR3 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq499_filter(
				System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq499_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR3 candidates; it is kept between MoveNext calls so
				/// that scanning resumes after the last match, and it is released in state 3 or in
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 opens the inner enumerator, 2 scans candidates, 3 cleans up, and 0 means
				/// finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq499_filter closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					switch(state)
					{
					case 1:
						// The inner enumerator is opened on the first call only; the goto then
						// runs the scan in the same call.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						state = 2;
						goto case 2;
					case 2:
						// When the candidates run out, control goes to the cleanup state rather
						// than returning at once, so the inner enumerator is always disposed on
						// normal completion.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto case 3;
						}
						// An ITR3 element is kept only if it contains a ScheduleTDS2 child; state
						// stays 2, so the next call continues with the following candidate.
						if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
						{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						}
						// A rejected candidate loops back within the same call, so one MoveNext
						// may skip many elements before it returns.
						goto case 2;
					case 3:
						state = 0;
						// Clearing the field after disposal means a later Dispose call does not
						// dispose the same enumerator twice.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						goto default;
					default:
						return false;
					}
				}

				/// <summary>
				/// Covers a consumer that stops while state 2 is active and the inner enumerator is
				/// still open; after normal completion the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					
				}
			}
		}
		/// <summary>
		/// Yields, in order, an attribute with value TDS2, the captured element, an element of six
		/// labelled children, and one element for each TDSonOthThanSal record under the first
		/// ScheduleTDS2 child of var12_current; for example, two records give five items.
		/// </summary>
		private class seq500_join : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Its first ScheduleTDS2 child supplies the TDSonOthThanSal records that states 4 and
			/// 5 iterate.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_current;
			/// <summary>
			/// Not used by the three fixed items; it is handed on to each seq508_join.
			/// </summary>
			private Altova.Types.QName var14_create_qname;

			public seq500_join(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_element_qname,
				Altova.Types.QName var3_create_qname,
				Altova.Types.QName var4_create_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var8_create_attribute_qname,
				Altova.Mapforce.IMFNode var9_create_attribute_qname,
				Altova.Mapforce.IMFNode var10_create_attribute_qname,
				Altova.Mapforce.IMFNode var11_create_attribute_qname,
				Altova.Mapforce.IMFNode var12_current,
				Altova.Types.QName var14_create_qname) {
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
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_current = var12_current;
				this.var14_create_qname = var14_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq500_join closure;
				/// <summary>
				/// Record enumerator, opened in state 4 and disposed in state 6 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var13_filter_elements_qname;
				int state = 1;

				public Enumerator(seq500_join closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					switch(state)
					{
					case 1:
						state = 2;
						// First item: a new attribute named by var1_create_qname with the literal
						// value TDS2, created on each walk.
						current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("TDS2"));
						pos++;
						return true;
					case 2:
						state = 3;
						// Second item: the captured element node, yielded unchanged.
						current = closure.var2_create_element_qname;
						pos++;
						return true;
					case 3:
						state = 4;
						// Third item: an element named by var3_create_qname whose content is the
						// six labelled children from seq501_seq_; var4 names those children, var5
						// is the attribute shared by all of them, and var6 to var11 go one to each
						// child.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq501_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname));
						pos++;
						return true;
					case 4:
						// Looks up the first ScheduleTDS2 child of var12_current and opens an
						// enumerator over its TDSonOthThanSal children; with no records the
						// sequence ends after the three fixed items.
						var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSonOthThanSal", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS2", "http://incometaxindiaefiling.gov.in/master"),closure.var12_current)))).GetEnumerator();
						state = 5;
						goto case 5;
					case 5:
						// State stays 5 while records remain, so each call yields exactly one
						// record element.
						if (!var13_filter_elements_qname.MoveNext())
						{
							state = 6;
							goto case 6;
						}
						// Each record becomes an element with the same name as the labelled
						// element and content from seq508_join bound to that record; closure.var6
						// fills seq508_join's second slot and closure.var5 its third, which is not
						// the order seq501_seq_ receives them in.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq508_join(closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode)(var13_filter_elements_qname.Current),closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var14_create_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname));
						pos++;
						return true;
					case 6:
						state = 0;
						// On normal completion the record enumerator is released here, after 3
						// plus one item per record.
						Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
						var13_filter_elements_qname = null;
						goto default;
					default:
						return false;
					}
				}

				/// <summary>
				/// Releases the record enumerator if enumeration stops early while state 5 is
				/// active.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					
				}
			}
		}
		/// <summary>
		/// Yields exactly six elements, all named by var1_create_qname; each holds the shared
		/// attribute var2, one attribute of its own and a fixed label.
		/// </summary>
		private class seq501_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute placed first in every one of the six children.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq501_seq_(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_create_attribute_qname,
				Altova.Mapforce.IMFNode var4_create_attribute_qname,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Mapforce.IMFNode var8_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq501_seq_ closure;
	
				int state = 1;

				public Enumerator(seq501_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Order of the children: TAN with var3, DedName with var4, UniqueTDSCerNo with
				/// var5, DeductedYr with var6, TotTDSOnAmtPaid with var7, TdsClaimed with var8.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
					case 1:
						state = 2;
						// Each child is a new element built on every walk, so repeated enumeration
						// gives new nodes with the same content.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq502_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
						pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq503_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
						pos++;
						return true;
					case 3:
						state = 4;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq504_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq505_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
						pos++;
						return true;
					case 5:
						state = 6;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq506_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
						pos++;
						return true;
					case 6:
						state = 0;
						// The last child sets state straight to 0, so the seventh call returns
						// false.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq507_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content of the TAN child: the two attribute nodes, then the literal text TAN.
		/// </summary>
		private class seq502_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq502_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq502_seq_ closure;
	
				int state = 1;

				public Enumerator(seq502_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Three items per walk; the third is a plain string, not a node.
					switch(state)
					{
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
						current = "TAN";
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content of the DedName child, in the same attribute, attribute, text order as
		/// seq502_seq_.
		/// </summary>
		private class seq503_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq503_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq503_seq_ closure;
	
				int state = 1;

				public Enumerator(seq503_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Yields the shared attribute first and the child's own attribute second, then
					// the label.
					switch(state)
					{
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
						current = "DedName";
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content of the UniqueTDSCerNo child, in the same three-item order.
		/// </summary>
		private class seq504_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq504_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq504_seq_ closure;
	
				int state = 1;

				public Enumerator(seq504_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// The label is a fixed string, so this sequence never reads any input node.
					switch(state)
					{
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
						current = "UniqueTDSCerNo";
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content of the DeductedYr child, in the same three-item order.
		/// </summary>
		private class seq505_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq505_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq505_seq_ closure;
	
				int state = 1;

				public Enumerator(seq505_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Ends after the label; a fourth call returns false.
					switch(state)
					{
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
						current = "DeductedYr";
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content of the TotTDSOnAmtPaid child, in the same three-item order.
		/// </summary>
		private class seq506_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq506_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq506_seq_ closure;
	
				int state = 1;

				public Enumerator(seq506_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// The two attributes are the same captured nodes on every walk; only the
					// enumerator state is new each time.
					switch(state)
					{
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
						current = "TotTDSOnAmtPaid";
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Content of the TdsClaimed child, the last of the six labelled children.
		/// </summary>
		private class seq507_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq507_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq507_seq_ closure;
	
				int state = 1;

				public Enumerator(seq507_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Same three-step progression; state 0 after the label makes later calls
					// return false.
					switch(state)
					{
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
						current = "TdsClaimed";
						pos++;
						return true;
					default:
						return false;
					}
				}

				public void Dispose() {
				}
			}
		}
		private partial class seq508_join : System.Collections.IEnumerable {
			/// <summary>
			/// Name passed as var4_create_qname by seq500_join, the same name used for the labelled
			/// children.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// One TDSonOthThanSal record; seq500_join creates a new seq508_join for each record it
			/// enumerates.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Receives seq500_join's var14_create_qname, which is used nowhere else in that class.
			/// </summary>
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			/// <summary>
			/// Only captures the record together with the shared names and attributes; the record
			/// is not read here.
			/// </summary>
			public seq508_join(
				Altova.Types.QName var1_create_qname,
				Altova.Mapforce.IMFNode var2_create_attribute_qname,
				Altova.Mapforce.IMFNode var3_create_attribute_qname,
				Altova.Mapforce.IMFNode var4_current,
				Altova.Mapforce.IMFNode var5_create_attribute_qname,
				Altova.Mapforce.IMFNode var6_create_attribute_qname,
				Altova.Mapforce.IMFNode var7_create_attribute_qname,
				Altova.Types.QName var8_create_qname,
				Altova.Mapforce.IMFNode var9_create_attribute_qname,
				Altova.Mapforce.IMFNode var10_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
		}
	}
}
