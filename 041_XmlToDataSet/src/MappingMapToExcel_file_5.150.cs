/*
 * Builds XML content as lazy sequences. Each nested class keeps the values given to its
 * constructor, and its GetEnumerator returns a fresh enumerator. That enumerator's MoveNext steps
 * through a small state machine and hands out one attribute, element, node or text item per call.
 * seq1626_seq_ yields an ExemptInc attribute, a passed-in node and two elements: the first takes
 * its content from seq1627_seq_, whose seven elements draw on seq1628_seq_ through seq1634_seq_,
 * and the second from seq1635_join. Constructor values are only read, so the same node objects end
 * up inside every element built from them.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq1625_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Yields three items in a fixed order: the stored attribute node, a new attribute,
				/// and the text of a number read from the input node. Each call returns true for
				/// one item, and the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call; the loop
					// condition only matters once state has reached 0, which ends the sequence.
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								// Handed out as is, so every pass yields the same node object.
								current = closure.var1_create_attribute_qname;
								// pos counts items handed out, so Position reads 1, 2 and 3 after
								// the three successful calls.
								pos++;
								return true;
							case 2 :
								state = 3;
								// Builds an attribute named by closure.var2_create_qname whose
								// content is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3 :
								// Setting state to 0 before returning makes this the last item:
								// the next MoveNext skips the loop and returns false.
								state = 0;
								// Walks down from closure.var3_current through ScheduleCFL,
								// TotalLossCFSummary, LossSummaryDetail and OthSrcLossRaceHorseCF,
								// taking the first matching child element at each level in the
								// given namespace, then reads that element's text. The text is
								// parsed as a decimal and passes through an integer conversion, a
								// ulong round trip and a double before being written out as a
								// string, so this item is text, not a node; a source value of 1500
								// stays 1500 through each step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, that is after the last item or after Reset.
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources of its own, so Dispose has nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Lazy content sequence of four items: an ExemptInc attribute, the node passed as
		/// var2_create_element_qname, and two elements that both take their name from
		/// var3_create_qname but get different content.
		/// </summary>
		private class seq1626_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Constructor values kept for the enumerator. The QName fields name what gets built,
			/// and the IMFNode fields are nodes that are handed out or passed on to the child
			/// sequences unchanged.
			/// </summary>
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
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Passed through to seq1635_join; this class never enumerates it itself.
			/// </summary>
			private System.Collections.IEnumerable var13_filter_elements_qname;
			/// <summary>
			/// Used only as an argument to seq1635_join.
			/// </summary>
			private Altova.Types.QName var14_create_qname;
			/// <summary>
			/// Only stores its arguments; nothing is built until an enumerator reaches the state
			/// that uses them.
			/// </summary>
			public seq1626_seq_(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_element_qname,Altova.Types.QName var3_create_qname,Altova.Types.QName var4_create_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,System.Collections.IEnumerable var13_filter_elements_qname,Altova.Types.QName var14_create_qname) {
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
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var14_create_qname = var14_create_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so several passes over the
			/// same sequence run independently and each rebuilds its elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1626_seq_.Enumerator(this);
			}
			/// <summary>
			/// Steps through the four items with state: values 1 to 4 name the next item, and 0
			/// means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Item from the last successful MoveNext; null before the first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items handed out so far, so Position is 1 after the first item and 4
				/// after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence object whose fields supply every item.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_5.seq1626_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1626_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the value that ends the sequence, so MoveNext after Reset
				/// returns false at once; a new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Each case moves state to the next number before returning, so calls one to four
				/// yield the four items in order and the fifth returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								// Attribute named by var1_create_qname with the boxed string
								// "ExemptInc" as its content.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("ExemptInc"));
								pos++;
								return true;
							case 2 :
								state = 3;
								// Handed out as is, the same node object on every pass.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3 :
								state = 4;
								// Element whose content is the seven-element sequence of
								// seq1627_seq_. var4_create_qname and var5 through var12 are
								// passed on in order, so they become that class's var1 to var9.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1627_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 4 :
								state = 0;
								// Second element with the same name, with content from
								// seq1635_join. This call passes var13_filter_elements_qname and
								// var14_create_qname but not var5_create_attribute_qname, and var6
								// lands in seq1635_join's var4 field.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1635_join(closure.var13_filter_elements_qname,closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var14_create_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, after the fourth item or after Reset.
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Lazy sequence of seven elements, all named by var1_create_qname. Each element's content
		/// pairs the shared var2_create_attribute_qname node with one of var3 to var9 and a fixed
		/// string.
		/// </summary>
		private class seq1627_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared by all seven elements, in each of which it is the first content item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Stores its arguments only; the element contents are built as MoveNext reaches each
			/// state.
			/// </summary>
			public seq1627_seq_(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_create_attribute_qname,Altova.Mapforce.IMFNode var4_create_attribute_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator per call, starting at the first of the seven elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1627_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1627_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1627_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// States 1 to 7 build one element each; by their closing strings the order is
				/// InterestInc, LTCGWhereSTTPaid, ProfitFromFirm, Other, Dividend, Agriculture,
				/// Total. The eighth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								// Content from seq1628_seq_: the var2 and var3 attribute nodes
								// followed by the string InterestInc.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1628_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2 :
								state = 3;
								// Pairs var4 with the string LTCGWhereSTTPaid.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1629_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3 :
								state = 4;
								// Pairs var5 with the string ProfitFromFirm.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1630_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4 :
								state = 5;
								// Pairs var6 with the string Other.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1631_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5 :
								state = 6;
								// Pairs var7 with the string Dividend.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1632_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6 :
								state = 7;
								// Pairs var8 with the string Agriculture.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1633_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7 :
								state = 0;
								// Last element, pairing var9 with the string Total; state 0 ends
								// the sequence after it.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new XmlToDataSet.MappingMapToExcel_file_5.seq1634_seq_(closure.var2_create_attribute_qname,closure.var9_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Three-item content: two attribute nodes in constructor order, then the string
		/// InterestInc. seq1629_seq_ through seq1634_seq_ follow the same shape with a different
		/// string.
		/// </summary>
		private class seq1628_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1628_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1628_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1628_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1628_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset leaves state at 0, so every later MoveNext
				/// returns false.
				/// </summary>
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Yields the first node, the second node, then the string, and returns false on
				/// the fourth call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// A plain string rather than a node; it comes last, after both
								// attribute nodes.
								current = "InterestInc";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq1628_seq_, closing with LTCGWhereSTTPaid.
		/// </summary>
		private class seq1629_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1629_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1629_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1629_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1629_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Last item; state 0 ends this sequence.
								current = "LTCGWhereSTTPaid";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq1628_seq_, closing with ProfitFromFirm.
		/// </summary>
		private class seq1630_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1630_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1630_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1630_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1630_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Last item, a plain string after the two nodes.
								current = "ProfitFromFirm";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq1628_seq_, closing with Other.
		/// </summary>
		private class seq1631_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1631_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1631_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1631_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1631_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Last item; the next call returns false.
								current = "Other";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq1628_seq_, closing with Dividend.
		/// </summary>
		private class seq1632_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1632_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1632_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1632_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1632_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Last item, a plain string after the two nodes.
								current = "Dividend";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq1628_seq_, closing with Agriculture.
		/// </summary>
		private class seq1633_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1633_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1633_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1633_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1633_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Last item; state 0 ends this sequence.
								current = "Agriculture";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq1628_seq_, closing with Total. It feeds the seventh and last element of
		/// seq1627_seq_.
		/// </summary>
		private class seq1634_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1634_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1634_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1634_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1634_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3 :
								state = 0;
								// Last item; the next call returns false.
								current = "Total";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		private partial class seq1635_join : System.Collections.IEnumerable {
			/// <summary>
			/// Receives seq1626_seq_'s var13_filter_elements_qname, the only sequence-typed input
			/// among these fields.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Receives seq1626_seq_'s var4_create_qname, the same name seq1627_seq_ gives its
			/// seven elements.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Receives seq1626_seq_'s var6_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Receives seq1626_seq_'s var14_create_qname.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// This field and the four after it receive seq1626_seq_'s var7 through var11 in order,
			/// and var17_create_attribute_qname receives var12.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			/// <summary>
			/// Stores its arguments only; the input sequence is not touched here.
			/// </summary>
			public seq1635_join(System.Collections.IEnumerable var1_filter_elements_qname,Altova.Types.QName var3_create_qname,Altova.Mapforce.IMFNode var4_create_attribute_qname,Altova.Types.QName var5_create_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator per call, so passes over the join do not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_5.seq1635_join.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_5.seq1635_join closure;
				/// <summary>
				/// Enumerator-typed fields that are null when the enumerator is constructed, since
				/// the constructor sets only closure.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				/// <summary>
				/// Starts at 1 like the other enumerators, with 0 marking the end.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_5.seq1635_join closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Same Reset as the other enumerators: state 0 and pos 0.
				/// </summary>
				public void Reset() {state = 0;pos = 0;}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
			}
		}
	}
}
