/*
 * Builds lazy node sequences that pick ITR5 records out of an XML input and read loss set-off
 * figures from their ScheduleCYLA section. The filter classes form three chains (seq902/903/904,
 * seq906/907/908, seq910/911/912). In each chain an enumerator pulls from the next level's
 * enumerator, which it creates on its first MoveNext. The innermost level selects ITR5 children of
 * the first input node that have a ScheduleCYLA. The middle level keeps those whose first
 * ScheduleCYLA has an LTCG, and the outer level keeps those whose first IncCYLA under it holds one
 * chosen element. The _seq_ classes yield three items for one record: a node passed in, a new
 * attribute carrying "n", and one element's text turned into a whole-number string.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.CodeDom.Compiler;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_5 : TraceProvider {
		private partial class seq900_filter : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Releases the inner element enumerator and clears the field, so this enumerator
				/// keeps no reference to it afterwards.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields three values for one record node, one per MoveNext: the node captured as
		/// var1_create_attribute_qname, a new attribute named var2_create_qname with the boxed
		/// value "n", and the normalised text of IncOfCurYrUnderThatHead found under
		/// ScheduleCYLA/LTCG/IncCYLA of var3_current. The path lookup for the third value runs only
		/// if the caller asks for the third item.
		/// </summary>
		private class seq901_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only captures the inputs; nothing is evaluated here. Each GetEnumerator call gets
			/// its own Enumerator with its own state, so separate passes over the same captured
			/// values do not disturb each other.
			/// </summary>
			public seq901_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// current holds the last yielded value and stays unchanged after MoveNext returns
				/// false. pos counts the items yielded so far. For state, 1 means not started, 2
				/// and 3 name the item that comes next, and 0 means finished.
				/// </summary>
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq901_seq_ closure;
				public Enumerator(seq901_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The count of items returned so far: 1 after the first successful MoveNext and 3
				/// after the last item of this sequence.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each case yields one item and advances state to the next case. After the third
				/// item state is 0, so the fourth and every later call returns false and leaves
				/// Current at the third value.
				/// </summary>
				public bool MoveNext() {
					while (true) {
						switch (state) {
						case 0: return false;
						// The first item is the captured node itself, returned unchanged.
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2: state = 3;
							// The attribute is built during this MoveNext call, not when the
							// sequence object is constructed.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname,Functions.Core.Box("n"));
							pos++;
							return true;
							case 3: state = 0;
							// Takes the first ScheduleCYLA, its first LTCG, that one's first
							// IncCYLA and its first IncOfCurYrUnderThatHead, then reads the text
							// of that node. The text is parsed as a decimal, any fraction is
							// dropped by the integer step, and the value passes through unsigned
							// long, decimal and double before being formatted as a string. For
							// text "0012500" the parse gives 12500, every later step keeps 12500,
							// and the string is formatted from that double, so the leading zeros
							// of the source are not carried over.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrUnderThatHead","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
				}
				
				/// <summary>
				/// This sequence holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Filters the records produced by seq903_filter. It keeps only those where the first
		/// ScheduleCYLA, its first LTCG and that LTCG's first IncCYLA lead to at least one
		/// HPlossCurYrSetoff child. This is the path seq905_seq_ reads its third value from.
		/// </summary>
		private class seq902_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq902_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq902_filter closure;
				/// <summary>
				/// Enumerator of the next filter level. It is created on the first MoveNext rather
				/// than in the constructor, so no inner work happens until iteration starts.
				/// </summary>
				private IEnumerator var2_filter = null;
				public Enumerator(seq902_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							// States 1 and 2 share this code. State 1 first creates the inner
							// seq903_filter enumerator, then both states fall into the loop that
							// pulls inner records until one passes the test.
							if (state == 1) {
								state = 2;
								var2_filter = new seq903_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							while (true) {
								state = 2;
								// When the inner sequence runs out, state becomes 3 and the two
								// breaks leave both the loop and the switch. The outer while then
								// runs case 3 in the same call, which releases the inner
								// enumerator and returns false.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Records are tested in inner order and yielded one per call; a
								// rejected record only moves the loop on. For example, if
								// seq903_filter yields record A, whose IncCYLA has
								// HPlossCurYrSetoff, and then record B, whose IncCYLA lacks it,
								// the first call returns A. The second call skips B, finds the
								// inner sequence empty and returns false.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							// On normal completion the inner enumerator is disposed and dropped
							// here. State 0 then makes every further call return false at once.
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end, a path on
				/// which case 3 never runs.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle level: keeps records from seq904_filter whose first ScheduleCYLA has an LTCG
		/// child. Only the first ScheduleCYLA is inspected, so a record whose LTCG sits in a second
		/// ScheduleCYLA is dropped.
		/// </summary>
		private class seq903_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq903_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq903_filter closure;
				private IEnumerator var2_filter = null;
				public Enumerator(seq903_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								// The inner level receives the same captured input sequence that
								// this filter was given.
								var2_filter = new seq904_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost level: takes only the first node of the input sequence, lists its ITR5
		/// children, and keeps those with at least one ScheduleCYLA child. Any further input nodes
		/// are never read.
		/// </summary>
		private class seq904_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq904_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq904_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children; it is set on the first MoveNext and released
				/// either in case 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				public Enumerator(seq904_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								// ITR5 is looked up in a different namespace from the schedule
								// elements, so each name must keep its own namespace for matches
								// to be found.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// For example, with two ITR5 children where only the first holds a
								// ScheduleCYLA, the first call yields the first record and the
								// second call ends the sequence.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Has the same three-item shape as seq901_seq_, but the third item is read from
		/// HPlossCurYrSetoff under the same ScheduleCYLA/LTCG/IncCYLA path, the element that
		/// seq902_filter tests for.
		/// </summary>
		private class seq905_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq905_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq905_seq_ closure;
				public Enumerator(seq905_seq_ closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch (state) {
						case 0: return false;
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2: state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname,Functions.Core.Box("n"));
							pos++;
							return true;
							case 3: state = 0;
							// Uses the first match at every step. If a record has several IncCYLA
							// or HPlossCurYrSetoff elements, only the first of each contributes,
							// and its text goes through the same decimal, integer, unsigned long
							// and double conversions as in seq901_seq_.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
				}
				
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer filter for BusLossSetoff. It is built on seq907_filter and seq908_filter in the
		/// same way as the HPlossCurYrSetoff chain, and keeps records whose first IncCYLA under the
		/// first LTCG has a BusLossSetoff child.
		/// </summary>
		private class seq906_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq906_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq906_filter closure;
				private IEnumerator var2_filter = null;
				public Enumerator(seq906_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								var2_filter = new seq907_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first ScheduleCYLA, LTCG and IncCYLA of the record are
								// checked, so a BusLossSetoff under any later sibling does not
								// count.
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Keeps records whose first ScheduleCYLA has an LTCG. The test is the same as in
		/// seq903_filter, but it runs over the output of seq908_filter.
		/// </summary>
		private class seq907_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq907_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq907_filter closure;
				private IEnumerator var2_filter = null;
				public Enumerator(seq907_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								var2_filter = new seq908_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as seq904_filter: ITR5 children of the first input node that carry a
		/// ScheduleCYLA.
		/// </summary>
		private class seq908_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq908_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq908_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				public Enumerator(seq908_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								// Only the first node of the captured input is used as the parent
								// for the ITR5 lookup.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third value comes from BusLossSetoff, the element that
		/// seq906_filter checks for.
		/// </summary>
		private class seq909_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq909_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq909_seq_ closure;
				public Enumerator(seq909_seq_ closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch (state) {
						case 0: return false;
						case 1: state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2: state = 3;
							current = Functions.Core.CreateAttribute(closure.var2_create_qname,Functions.Core.Box("n"));
							pos++;
							return true;
							case 3: state = 0;
							// Same conversion chain as the other sequences, so BusLossSetoff text
							// is reduced to a whole number and formatted in the same way.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
				}
				
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Outer filter for OthSrcLossNoRaceHorseSetoff, built on seq911_filter. It yields records
		/// whose first IncCYLA under the first LTCG holds that element.
		/// </summary>
		private class seq910_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq910_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq910_filter closure;
				private IEnumerator var2_filter = null;
				public Enumerator(seq910_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								var2_filter = new seq911_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Runs the LTCG test over the records yielded by seq912_filter, with the same state
		/// machine and the same disposal order as the other middle levels.
		/// </summary>
		private class seq911_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq911_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq911_filter closure;
				private IEnumerator var2_filter = null;
				public Enumerator(seq911_filter closure) {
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
					get {
						return current;
					}
				}
				
				public bool MoveNext() {
					while (true) {
						switch(state) {
						case 0: return false;
						case 1: 
						case 2: 
							if (state == 1) {
								state = 2;
								var2_filter = new seq912_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"),(IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
							break;
							case 3: state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		private partial class seq912_filter : IEnumerable {
			/// <summary>
			/// Holds the input sequence that seq911_filter passes down unchanged.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq912_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
