/*
 * Builds part of an XML result tree as lazily evaluated sequences. The outer enumerator in
 * seq3044_seq_ yields fifteen elements that share one element name. Each element's content comes
 * from its own sequence class, built from a distinct attribute node, a shared attribute name and
 * the same context node. Each of the seq3045_seq_ to seq3051_seq_ classes yields three items in a
 * fixed order: the attribute node it was given, a new attribute whose value is the literal "n",
 * and a text value. That text value is read by walking ScheduleDOA, Ships, Rate20 and
 * DepreciationDetail below the context node and then taking one field. Nothing is computed until a
 * caller calls MoveNext, so the context node must stay valid until the sequences have been
 * consumed.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Xml.Schema;
	using Altova.Types;
	using Altova.Mapforce;
	using Altova.Functions;
	
	using Altova;
	
	
	#region Mapping Link Class
	
	public partial class MappingMapToExcel_file_5 : TraceProvider {
		
		private partial class seq3044_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Steps through a fixed chain of states from 1 to 15, producing one element per
				/// call. State 15 moves to 0, so the sixteenth call returns false. Position counts
				/// the elements handed out so far, which is 15 once the chain is done.
				/// </summary>
				public bool MoveNext() {
					// The loop only decides whether any state is left. Every case returns from
					// inside the switch, so no call ever goes round the loop twice.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first element pairs the shared element name with a
								// seq3045_seq_ content sequence. The name in var3_create_qname and
								// the node in var4_current are passed to every content sequence,
								// and only the attribute node changes from state to state.
								current = Core.CreateElement(closure.var1_create_qname, new seq3045_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 2:
								state = 3;
								// The second element takes var5_create_attribute_qname. Each later
								// state moves one variable further along: state n uses the
								// attribute variable numbered n+3 and the sequence class numbered
								// 3044+n.
								current = Core.CreateElement(closure.var1_create_qname, new seq3046_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq3047_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq3048_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 5:
								state = 6;
								// Order matters here. The elements come out in state order, so
								// swapping two cases swaps their positions in the output.
								current = Core.CreateElement(closure.var1_create_qname, new seq3049_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq3050_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq3051_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq3052_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 9:
								state = 10;
								// Reading the elements back by Position relies on this fixed
								// numbering. The ninth call always yields the seq3053_seq_
								// element, whatever the input data holds.
								current = Core.CreateElement(closure.var1_create_qname, new seq3053_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 10:
								state = 11;
								current = Core.CreateElement(closure.var1_create_qname, new seq3054_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 11:
								state = 12;
								current = Core.CreateElement(closure.var1_create_qname, new seq3055_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 12:
								state = 13;
								current = Core.CreateElement(closure.var1_create_qname, new seq3056_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 13:
								state = 14;
								current = Core.CreateElement(closure.var1_create_qname, new seq3057_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 14:
								state = 15;
								current = Core.CreateElement(closure.var1_create_qname, new seq3058_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 15:
								state = 0;
								// Setting state to 0 before returning still lets this last element
								// be delivered. Only the next call sees state 0, leaves the loop
								// and reports the end.
								current = Core.CreateElement(closure.var1_create_qname, new seq3059_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
						}
					}
					// This line is reached only once state is 0, either after the fifteenth
					// element or after a Reset.
					return false;
				}
				/// <summary>
				/// Dispose does nothing because the enumerator holds no resources of its own, only
				/// references back to its closure.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Content sequence for the element that carries the WDVFirstDay value. Its three
		/// constructor arguments are kept in the fields below and read only when its enumerator
		/// runs.
		/// </summary>
		private class seq3045_seq_ : IEnumerable {
			/// <summary>
			/// This attribute node is yielded unchanged as the first item of the content.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This name is used for the new attribute whose value is "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// This is the context node from which the ScheduleDOA path is searched, and it is read
			/// only during the third step.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// The constructor only stores its arguments, so a null node does no harm here. It
			/// would only matter once the third step tries to filter below it.
			/// </summary>
			public seq3045_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so several passes over
			/// the same sequence do not disturb each other.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// This holds the item from the most recent MoveNext that returned true. Before the
				/// first call it stays null.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The enumerator reaches the stored arguments through this reference back to its
				/// sequence.
				/// </summary>
				private seq3045_seq_ closure;
				/// <summary>
				/// The state starts at 1 so that the first MoveNext yields the attribute node. A
				/// value of 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3045_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// With the state at 0, a later MoveNext returns false at once, and Position reads
				/// zero again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position is the count of items yielded so far: 1 after the attribute node, 2
				/// after the "n" attribute and 3 after the value.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Yields exactly three items in states 1, 2 and 3, then returns false. The value
				/// is looked up fresh on the third call, not when the sequence was built.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The node the caller supplied is handed on as it is, with no copy
								// made here.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// The literal is boxed because the attribute factory takes an
								// object value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Each FilterElements step keeps only the children with that name
								// in the Corpmaster namespace, and First takes the first match, so
								// later duplicates at any level are ignored. The text found is
								// parsed as a decimal, cut to an integer, passed through an
								// unsigned long, and then turned back through decimal and double
								// into a string. After the integer step no fraction can remain in
								// the result.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// This has the same three-item shape as seq3045_seq_. Here the value is taken from
		/// AdditionsGrThan180Days below the same DepreciationDetail element.
		/// </summary>
		private class seq3046_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3046_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3046_seq_ closure;
				private int state = 1;
				public Enumerator(seq3046_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The path down to DepreciationDetail is the same as in the
								// previous sequence. Only the last element name differs, and it
								// goes through the same numeric conversion chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// This has the same structure, and its third item reads RealizationTotalPeriod.
		/// </summary>
		private class seq3047_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3047_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3047_seq_ closure;
				private int state = 1;
				public Enumerator(seq3047_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// If the input holds RealizationTotalPeriod more than once under
								// the first DepreciationDetail, only the first one is used.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// This has the same structure, and its third item reads FullRateDeprAmt.
		/// </summary>
		private class seq3048_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3048_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3048_seq_ closure;
				private int state = 1;
				public Enumerator(seq3048_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The value is looked up when the third MoveNext runs, so any
								// change to the tree below var3_current before then is seen in the
								// output.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// This has the same structure, and its third item reads AdditionsLessThan180Days.
		/// </summary>
		private class seq3049_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3049_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3049_seq_ closure;
				private int state = 1;
				public Enumerator(seq3049_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The same Ships and Rate20 path is used, so only the first Ships
								// element under the first ScheduleDOA element is ever looked at.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// This has the same structure, and its third item reads RealizationPeriodDuringYear.
		/// </summary>
		private class seq3050_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3050_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3050_seq_ closure;
				private int state = 1;
				public Enumerator(seq3050_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// The result is always a string produced from a double, not the
								// node's original text, so any formatting in the input, such as
								// trailing zeros, is not kept.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// This has the same structure, and its third item reads HalfRateDeprAmt.
		/// </summary>
		private class seq3051_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq3051_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq3051_seq_ closure;
				private int state = 1;
				public Enumerator(seq3051_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// This follows the same conversion chain as the other value steps,
								// so HalfRateDeprAmt comes out as an integral value in string
								// form.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		private partial class seq3052_seq_ : IEnumerable {
			/// <summary>
			/// These fields hold the same three arguments as in the sibling sequences: the
			/// attribute node to yield first, the name for the "n" attribute and the context node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// The constructor only stores its arguments, and nothing is read from the tree until
			/// enumeration starts.
			/// </summary>
			public seq3052_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// This returns a new enumerator that starts at state 1 each time it is called.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// This is the last item yielded, and it stays null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq3052_seq_ closure;
				/// <summary>
				/// Starting at 1 means the first item yielded is the stored attribute node, as in
				/// the sibling enumerators.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3052_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, the state is 0 and the count is zero, so enumeration reports no
				/// further items.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position counts the items yielded since this enumerator was created or last
				/// reset.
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
	#endregion
}
