/*
 * Lazy enumerators, each a switch-driven state machine, pick ITR4 elements out of an input tree
 * and emit the children of an output element. seq3077_filter feeds seq3076_filter, which feeds
 * seq3075_filter. Each stage narrows the ITR4 elements to those with a ScheduleDOA, then a
 * Building, then a Rate5 child. seq3074_seq_ and seq3078_seq_ yield two prebuilt nodes and then a
 * string read from a DepreciationDetail field under that path, while seq3079_seq_ yields a fixed
 * attribute, two prebuilt elements and an element whose content is a seq3080_join. Each enumerable
 * stores its constructor arguments, and each GetEnumerator passes the enumerable to a new
 * Enumerator as its closure, so enumerators share the captured values but keep their own state and
 * pos. No lookup runs until MoveNext is called.
 */
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		partial class seq3074_seq_ : System.Collections.IEnumerable {
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Emits three items, one per call, and then false: state 1 yields var1, state 2
				/// yields var2, and state 3 computes the value and sets state 0 so every later call
				/// takes the default branch. Trace: calls one to three return true with pos at 1, 2
				/// and 3; the fourth returns false and pos stays 3.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
						// The path is resolved only now, on the third call, starting from
						// var3_current: the first ScheduleDOA child, its first Building, its first
						// Rate5, its first DepreciationDetail, then its first CapGainUs50, all in
						// the master namespace. The node text then goes through ParseDecimal,
						// DecimalToInteger, DecimalToLong, LongToDecimal, DecimalToDouble and
						// DoubleToString, so the item is a string, not a node. Any exception those
						// helpers throw propagates out of this MoveNext.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						pos++;
						return true;

					default:
						return false;
					}
					}
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only its closure.
				/// </summary>
				public void Dispose() {
				}
			}

		}

		/// <summary>
		/// Outermost filter of the chain: passes through, in their original order, the ITR4
		/// elements from seq3076_filter whose first ScheduleDOA has a first Building with at least
		/// one Rate5 child.
		/// </summary>
		class seq3075_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence, handed unchanged to seq3076_filter and from there to seq3077_filter,
			/// which reads only its first node.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3075_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				// Each call returns a fresh enumerator in state 1, so enumerating twice rebuilds
				// the whole inner chain from the input.
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3075_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4.seq3075_filter closure;
				/// <summary>
				/// Enumerator over seq3076_filter; it is created on the first MoveNext, then
				/// disposed and set to null once it runs out.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State values: 1 means not started, 2 means scanning inner items, 3 means the
				/// inner sequence is exhausted, and 0 means finished; 0 and any unlisted value make
				/// MoveNext return false.
				/// </summary>
				int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3075_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not 1, so after Reset every MoveNext takes the default branch
				/// and returns false; a new pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far, not the inner items inspected and rejected.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Trace with inner items A, B and C where only B passes: the first call builds the
				/// inner enumerator, rejects A and returns B with pos 1; the second call rejects C,
				/// moves to state 3, disposes the inner enumerator and returns false. The continue
				/// statements jump back into the switch, so a single call may inspect many inner
				/// items.
				/// </summary>
				public bool MoveNext() {
					while (true) {
					switch (state) {
					case 1:
						state = 2;
						var2_filter = (new XmlToDataSet.MappingMapToExcel_file_4.seq3076_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						continue;

					case 2:
						if (!var2_filter.MoveNext()) {
							state = 3;
							continue;
						}

						// The test is Exists on the filtered Rate5 children. Only the first
						// ScheduleDOA and its first Building are examined, so a Rate5 under a
						// second Building does not make the element pass.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
							current = var2_filter.Current;
							pos++;
							return true;
						}

						// Rejected: stay in state 2 and pull the next inner item.
						state = 2;
						continue;

					case 3:
						// Setting state 0 before returning makes later calls return false without
						// touching the released enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					default:
						return false;
					}
					}
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops early; this is the same
				/// cleanup case 3 performs on normal exhaustion.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle filter: passes through the ITR4 elements from seq3077_filter whose first
		/// ScheduleDOA child has a Building child, so seq3075_filter tests for Rate5 only on
		/// elements that already have a Building.
		/// </summary>
		class seq3076_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3076_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3076_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4.seq3076_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3076_filter closure) {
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
					while (true) {
					switch (state) {
					case 1:
						state = 2;
						// Built lazily on the first call, with the same input sequence passed
						// further down.
						var2_filter = (new XmlToDataSet.MappingMapToExcel_file_4.seq3077_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						continue;

					case 2:
						if (!var2_filter.MoveNext()) {
							state = 3;
							continue;
						}

						// Only the first ScheduleDOA is examined; an element whose Building sits
						// under a later ScheduleDOA is dropped here.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
							current = var2_filter.Current;
							pos++;
							return true;
						}

						// Rejected: go round again for the next item from seq3077_filter.
						state = 2;
						continue;

					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					default:
						return false;
					}
					}
				}

				/// <summary>
				/// Frees the seq3077_filter enumerator when enumeration ends early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Innermost filter and source of the chain: reads the ITR4 children, in the ITR4
		/// namespace, of the first input node and passes those having a ScheduleDOA child in the
		/// master namespace.
		/// </summary>
		class seq3077_filter : System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3077_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3077_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4.seq3077_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3077_filter closure) {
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
					while (true) {
					switch (state) {
					case 1:
						state = 2;
						// Core.First takes only the first node of the input sequence, so ITR4
						// elements under any later input node are never seen; with two input
						// documents, only the first is searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						continue;

					case 2:
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							continue;
						}

						// Exists checks all ScheduleDOA children here, whereas the outer filters
						// then descend only through the first one.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						else {
							state = 2;
							continue;
						}

					// End of the ITR4 children: release the enumerator, then report the end from
					// now on through state 0.
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;

					default:
						return false;
					}
					}
				}

				/// <summary>
				/// Releases the ITR4 child enumerator if enumeration was abandoned before state 3.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Same three-item sequence as seq3074_seq_, but the third item comes from WDVLastDay under
		/// the same ScheduleDOA, Building, Rate5, DepreciationDetail path, and it is converted with
		/// the DecimalToULong and ULongToDecimal helpers instead of the long ones.
		/// </summary>
		class seq3078_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node the third item's path starts from; it is not read until the third MoveNext.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq3078_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3078_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4.seq3078_seq_ closure;
				int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3078_seq_ closure) {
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

				/// <summary>
				/// Yields var1, then var2, then the computed string, one per call; the fourth call
				/// and every later one return false.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
						// Each step takes the first match, so any extra ScheduleDOA, Building,
						// Rate5, DepreciationDetail or WDVLastDay elements are ignored.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						pos++;
						return true;

					default:
						return false;
					}
					}
				}

				public void Dispose() {
				}
			}

		}

		/// <summary>
		/// Four-item sequence for an output element: a new attribute named by var1 that holds the
		/// fixed text DOABuild10, the prebuilt elements var2 and var3, and a new element named by
		/// var4 whose content is a seq3080_join.
		/// </summary>
		class seq3079_seq_ : System.Collections.IEnumerable {
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Mapforce.IMFNode var3_create_element_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Input sequence that is only passed on to seq3080_join and not read here.
			/// </summary>
			System.Collections.IEnumerable var8_filter_elements_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;

			/// <summary>
			/// Stores all 23 values as given; nothing is evaluated until MoveNext reaches states 1
			/// and 4.
			/// </summary>
			public seq3079_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, System.Collections.IEnumerable var8_filter_elements_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3079_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4.seq3079_seq_ closure;
				int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3079_seq_ closure) {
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
					while (true) {
					switch (state) {
					case 1:
						state = 2;
						// CreateAttribute is called again on every pass, in the first MoveNext of
						// each new enumerator.
						current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DOABuild10"));
						pos++;
						return true;

					case 2:
						state = 3;
						current = closure.var2_create_element_qname;
						pos++;
						return true;

					case 3:
						state = 4;
						current = closure.var3_create_element_qname;
						pos++;
						return true;

					case 4:
						state = 0;
						// Argument mapping into the join: var5 becomes its var1_create_qname, var6
						// and var7 become its var2 and var3, var8 becomes
						// var4_filter_elements_qname, and var9 to var23 fill the join's
						// even-numbered var6 to var34 in order. For example, var9 maps to var6,
						// var10 to var8, and var23 (nine plus fourteen) to var34 (six plus
						// twenty-eight).
						current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq3080_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
						pos++;
						return true;

					default:
						return false;
					}
					}
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose() {
				}
			}

		}

		partial class seq3080_join : System.Collections.IEnumerable {
			/// <summary>
			/// Captured join inputs: var1 is a QName, var4 is an input sequence, and var2, var3 and
			/// the even-numbered var6 to var34 are nodes. The odd numbers skipped here are used by
			/// the enumerator's fields.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			System.Collections.IEnumerable var4_filter_elements_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;

			/// <summary>
			/// Stores the 19 values in the order seq3079_seq_ passes them; the numbering skips 5
			/// and every odd number up to 33.
			/// </summary>
			public seq3080_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3080_join.Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				XmlToDataSet.MappingMapToExcel_file_4.seq3080_join closure;
				/// <summary>
				/// Fifteen enumerator fields, var5_filter to var33_filter, take the odd numbers
				/// between the closure's node fields; each starts as null.
				/// </summary>
				System.Collections.IEnumerator var5_filter;
				System.Collections.IEnumerator var7_filter;
				System.Collections.IEnumerator var9_filter;
				System.Collections.IEnumerator var11_filter;
				System.Collections.IEnumerator var13_filter;
				System.Collections.IEnumerator var15_filter;
				System.Collections.IEnumerator var17_filter;
				System.Collections.IEnumerator var19_filter;
				System.Collections.IEnumerator var21_filter;
				System.Collections.IEnumerator var23_filter;
				System.Collections.IEnumerator var25_filter;
				System.Collections.IEnumerator var27_filter;
				System.Collections.IEnumerator var29_filter;
				System.Collections.IEnumerator var31_filter;
				System.Collections.IEnumerator var33_filter;
				int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3080_join closure) {
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators here, Reset sets state to 0 rather than the starting
				/// value 1, and pos returns to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items this enumerator has returned so far.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
			}

		}

	}

}
