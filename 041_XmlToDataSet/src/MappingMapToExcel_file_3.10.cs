/*
 * Builds lazy, resumable sequences that feed an XML-to-XML mapping. seq72_join concatenates eleven
 * groups of output elements. Each element gets the same name and its children come from a small
 * sequence class: two attribute nodes followed by a value. The source nodes are the ITR3 children
 * of the first input node, and some groups narrow them through a filter class such as
 * seq74_filter. Every enumerator keeps an integer state so MoveNext can return after each item and
 * resume on the next call. Nested enumerators are disposed when a group ends or when the outer
 * enumerator is disposed.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		/// <summary>
		/// Sequence of exactly three items: the two attribute nodes captured here, in order,
		/// followed by the constant string "StdCode". Nothing is evaluated until it is enumerated.
		/// </summary>
		private class seq70_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq70_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator on each call, so separate traversals start at state 1
			/// independently while sharing the stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine in which state 1 yields the first attribute, 2 the second, 3 the
			/// string, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				/// <summary>
				/// Counts the items handed out so far and is read through Position; after a full
				/// traversal it equals 3.
				/// </summary>
				private int pos;
				private seq70_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute node.
				/// </summary>
				private int state = 1;
				public Enumerator( seq70_seq_ closure ) {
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
				/// Each call runs exactly one case and returns true. Trace: the first call yields
				/// the first attribute, the second yields the second attribute, and the third
				/// yields "StdCode" and sets state 0. The fourth call skips the loop and returns
				/// false.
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
								// The final item is a string rather than an IMFNode, so whatever
								// consumes Current must accept both kinds of object.
								current = "StdCode";
								pos++;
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
		/// Same three-step shape as seq70_seq_: the two captured attribute nodes, then the constant
		/// string "Phone".
		/// </summary>
		private class seq71_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq71_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq71_seq_ closure;
				private int state = 1;
				public Enumerator( seq71_seq_ closure ) {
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
				/// Yields the first attribute, the second attribute and "Phone" on successive
				/// calls, then returns false once state is 0.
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
								current = "Phone";
								pos++;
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
		/// Concatenates eleven groups of new elements, all named var3_create_qname. Every element
		/// carries the shared attribute var5 plus one group-specific attribute from var4, var7,
		/// var9 and so on through var25, in that order.
		/// </summary>
		private class seq72_join : IEnumerable {
			/// <summary>
			/// Input sequence that each group tests with Exists; only its first item is used as the
			/// parent whose ITR3 children are examined.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			public seq72_join (IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds one enumerator field per group. Each field is opened when its group starts and
			/// disposed and nulled when the group ends, so normal iteration has at most one open.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq72_join closure;
				private IEnumerator var2_filter_elements_qname;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter_elements_qname;
				private IEnumerator var12_filter_elements_qname;
				private IEnumerator var14_filter_elements_qname;
				private IEnumerator var16_filter_elements_qname;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter_elements_qname;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				/// <summary>
				/// State 1 means not started and 0 means finished. For each group there is a
				/// scanning state (3, 8, 13 …), an exhausted state (4, 9, 14 …) and an entry state
				/// for the next group (6, 11, 16 …).
				/// </summary>
				private int state = 1;
				public Enumerator( seq72_join closure ) {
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
				/// The switch jumps to the label where the previous call stopped, and case 1 breaks
				/// out to begin the first group. Trace: after the first group yields its first
				/// element the state is 3. The next call jumps to L0 and advances the same ITR3
				/// enumerator instead of reopening it.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							default: 
								continue;
							case 1:
								break;
							case 3:
								goto L0;
							case 4:
								goto L1;
							case 6:
								goto L2;
							case 8:
								goto L3;
							case 9:
								goto L4;
							case 11:
								goto L5;
							case 13:
								goto L6;
							case 14:
								goto L7;
							case 16:
								goto L8;
							case 18:
								goto L9;
							case 19:
								goto L10;
							case 21:
								goto L11;
							case 23:
								goto L12;
							case 24:
								goto L13;
							case 26:
								goto L14;
							case 28:
								goto L15;
							case 29:
								goto L16;
							case 31:
								goto L17;
							case 33:
								goto L18;
							case 34:
								goto L19;
							case 36:
								goto L20;
							case 38:
								goto L21;
							case 39:
								goto L22;
							case 41:
								goto L23;
							case 43:
								goto L24;
							case 44:
								goto L25;
							case 46:
								goto L26;
							case 48:
								goto L27;
							case 49:
								goto L28;
							case 51:
								goto L29;
							case 53:
								goto L30;
							case 54:
								goto L31;
						}
						// The resume point is recorded before any work, so each later call
						// re-enters through the matching label.
						state = 3;
						// An empty input skips the whole group by jumping to L2, so First is never
						// applied to an empty sequence here; the same guard opens every later
						// group.
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 6; goto L2;}
						// The first group walks every ITR3 child of the first input node without
						// any filtering.
						var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L0: ;
						state = 3;
						// Each ITR3 node produces one element whose children come from seq73_seq_:
						// var4, var5, then that node's ResidenceNo text. When the nodes run out,
						// state 4 leads on to cleanup.
						if (!var2_filter_elements_qname.MoveNext()) { state = 4; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq73_seq_( closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var2_filter_elements_qname.Current ) );
						pos++;
						return true;
						}
						L1: ;
						state = 6;
						// Disposing and nulling here releases the finished group's enumerator and
						// keeps the later Dispose from touching it again.
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						L2: ;
						state = 8;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 11; goto L5;}
						// The second group takes only ITR3 nodes that seq74_filter accepts, which
						// are the ones with a ResidenceName. seq75_seq_ then reads that
						// ResidenceName for the element body.
						var6_filter = new seq74_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L3: ;
						state = 8;
						if (!var6_filter.MoveNext()) { state = 9; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq75_seq_( closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var6_filter.Current ) );
						pos++;
						return true;
						}
						L4: ;
						state = 11;
						MFEnumerator.Dispose( var6_filter );
						var6_filter = null;
						L5: ;
						state = 13;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 16; goto L8;}
						// The third group pairs seq76_filter with seq77_seq_ and the attribute
						// var9, following the same open, yield and dispose pattern.
						var8_filter = new seq76_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L6: ;
						state = 13;
						if (!var8_filter.MoveNext()) { state = 14; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq77_seq_( closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var8_filter.Current ) );
						pos++;
						return true;
						}
						L7: ;
						state = 16;
						MFEnumerator.Dispose( var8_filter );
						var8_filter = null;
						L8: ;
						state = 18;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 21; goto L11;}
						// Groups four to seven (L8 through L20) repeat the unfiltered ITR3 walk of
						// group one. They differ only in the group attribute node and the
						// child-sequence class.
						var10_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L9: ;
						state = 18;
						if (!var10_filter_elements_qname.MoveNext()) { state = 19; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq78_seq_( closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var10_filter_elements_qname.Current ) );
						pos++;
						return true;
						}
						L10: ;
						state = 21;
						MFEnumerator.Dispose( var10_filter_elements_qname );
						var10_filter_elements_qname = null;
						L11: ;
						state = 23;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 26; goto L14;}
						var12_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L12: ;
						state = 23;
						if (!var12_filter_elements_qname.MoveNext()) { state = 24; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq79_seq_( closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var12_filter_elements_qname.Current ) );
						pos++;
						return true;
						}
						L13: ;
						state = 26;
						MFEnumerator.Dispose( var12_filter_elements_qname );
						var12_filter_elements_qname = null;
						L14: ;
						state = 28;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 31; goto L17;}
						var14_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L15: ;
						state = 28;
						if (!var14_filter_elements_qname.MoveNext()) { state = 29; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq80_seq_( closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var14_filter_elements_qname.Current ) );
						pos++;
						return true;
						}
						L16: ;
						state = 31;
						MFEnumerator.Dispose( var14_filter_elements_qname );
						var14_filter_elements_qname = null;
						L17: ;
						state = 33;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 36; goto L20;}
						var16_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L18: ;
						state = 33;
						if (!var16_filter_elements_qname.MoveNext()) { state = 34; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq81_seq_( closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var16_filter_elements_qname.Current ) );
						pos++;
						return true;
						}
						L19: ;
						state = 36;
						MFEnumerator.Dispose( var16_filter_elements_qname );
						var16_filter_elements_qname = null;
						L20: ;
						state = 38;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 41; goto L23;}
						// The eighth group narrows through seq82_filter and builds its children
						// with seq83_seq_ and var19.
						var18_filter = new seq82_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L21: ;
						state = 38;
						if (!var18_filter.MoveNext()) { state = 39; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq83_seq_( closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var18_filter.Current ) );
						pos++;
						return true;
						}
						L22: ;
						state = 41;
						MFEnumerator.Dispose( var18_filter );
						var18_filter = null;
						L23: ;
						state = 43;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 46; goto L26;}
						var20_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L24: ;
						state = 43;
						if (!var20_filter_elements_qname.MoveNext()) { state = 44; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq84_seq_( closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var20_filter_elements_qname.Current ) );
						pos++;
						return true;
						}
						L25: ;
						state = 46;
						MFEnumerator.Dispose( var20_filter_elements_qname );
						var20_filter_elements_qname = null;
						L26: ;
						state = 48;
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 51; goto L29;}
						// The tenth group uses seq85_filter with seq86_seq_ and var23, and the
						// eleventh uses seq87_filter with seq88_seq_ and var25.
						var22_filter = new seq85_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L27: ;
						state = 48;
						if (!var22_filter.MoveNext()) { state = 49; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq86_seq_( closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var22_filter.Current ) );
						pos++;
						return true;
						}
						L28: ;
						state = 51;
						MFEnumerator.Dispose( var22_filter );
						var22_filter = null;
						L29: ;
						state = 53;
						// No group follows the last one, so an empty input ends the whole sequence
						// here instead of jumping to another label.
						if (!Functions.Core.Exists( closure.var1_filter_elements_qname )) { state = 0; return false;}
						var24_filter = new seq87_filter( closure.var1_filter_elements_qname ).GetEnumerator();
						L30: ;
						state = 53;
						if (!var24_filter.MoveNext()) { state = 54; } else { current = Functions.Core.CreateElement( closure.var3_create_qname, new seq88_seq_( closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var24_filter.Current ) );
						pos++;
						return true;
						}
						L31: ;
						// Setting state 0 before returning makes every further MoveNext fail the
						// while test and return false at once.
						state = 0;
						MFEnumerator.Dispose( var24_filter );
						var24_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Covers a traversal abandoned partway through. Every group enumerator is passed
				/// to MFEnumerator.Dispose and then nulled, whichever group was active.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose( var6_filter );
					var6_filter = null;
					MFEnumerator.Dispose( var8_filter );
					var8_filter = null;
					MFEnumerator.Dispose( var10_filter_elements_qname );
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose( var12_filter_elements_qname );
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose( var14_filter_elements_qname );
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose( var16_filter_elements_qname );
					var16_filter_elements_qname = null;
					MFEnumerator.Dispose( var18_filter );
					var18_filter = null;
					MFEnumerator.Dispose( var20_filter_elements_qname );
					var20_filter_elements_qname = null;
					MFEnumerator.Dispose( var22_filter );
					var22_filter = null;
					MFEnumerator.Dispose( var24_filter );
					var24_filter = null;
				}
			}
		}
		/// <summary>
		/// Three-item child sequence: two attribute nodes, then the ResidenceNo text read from the
		/// node passed as var3_current.
		/// </summary>
		private class seq73_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR3 node the element is being built for; it is read only when the third item is
			/// produced.
			/// </summary>
			private IMFNode var3_current;
			public seq73_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq73_seq_ closure;
				private int state = 1;
				public Enumerator( seq73_seq_ closure ) {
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
				/// Yields the two attributes on the first two calls. The third call computes the
				/// string value and sets state 0, so a fourth call returns false.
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
								// Descends from the ITR3 node to PartA_GEN1, PersonalInfo, Address
								// and ResidenceNo, taking the first match at each level, and
								// converts that node to a string. A ResidenceNo under a second
								// Address is never reached.
								current = Altova.CoreTypes.NodeToString( (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "ResidenceNo", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "Address", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "PersonalInfo", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "PartA_GEN1", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) );
								pos++;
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
		/// Yields, in input order, those ITR3 children of the first input node whose first
		/// PartA_GEN1/PersonalInfo/Address path contains a ResidenceName element.
		/// </summary>
		private class seq74_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
			public seq74_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq74_filter closure;
				/// <summary>
				/// Candidate ITR3 enumerator, which stays open across MoveNext calls so scanning
				/// resumes where it stopped.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator( seq74_filter closure ) {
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
				/// State 1 opens the candidates, 2 resumes scanning after a yield, and 3 closes the
				/// enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							default: 
								continue;
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
						}
						state = 2;
						// There is no emptiness check here. In seq72_join, Exists on the input is
						// tested before this filter is constructed.
						var2_filter_elements_qname = Functions.Core.FilterElements( Functions.Core.CreateQName( "ITR3", "http://incometaxindiaefiling.gov.in/ITR3" ), (IMFNode) Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
						L0: ;
						// Skips candidates until one matches, and break leaves the loop with that
						// node as Current. Trace: for candidates A without a ResidenceName and B
						// with one, the first call passes over A and yields B. The next call
						// resumes at L0 in state 2.
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1;}
							// Exists tests only the path reached by the first match at each level,
							// the same path seq75_seq_ later reads.
							if (Functions.Core.Exists( Functions.Core.FilterElements( Functions.Core.CreateQName( "ResidenceName", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "Address", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "PersonalInfo", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "PartA_GEN1", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) var2_filter_elements_qname.Current ) ) ) ) ) ) ) ) ) break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached when the candidates run out. The enumerator is released and
						// state 0 ends the sequence.
						L1: ;
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator if the consumer stops before the scan
				/// finishes.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item child sequence: two attribute nodes, then the ResidenceName text read from
		/// the node passed as var3_current.
		/// </summary>
		private class seq75_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq75_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq75_seq_ closure;
				private int state = 1;
				public Enumerator( seq75_seq_ closure ) {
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
				/// Yields the two attributes, then the string value on the third call, after which
				/// state 0 makes further calls return false.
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
								// Follows the same first-match path as seq74_filter's test. In
								// seq72_join's second group every node passed here has already
								// passed that test, so a ResidenceName is present along this path.
								current = Altova.CoreTypes.NodeToString( (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "ResidenceName", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "Address", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "PersonalInfo", "http://incometaxindiaefiling.gov.in/master" ), (IMFNode) Functions.Core.First( Functions.Core.FilterElements( Functions.Core.CreateQName( "PartA_GEN1", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) );
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		private partial class seq76_filter : IEnumerable {
			/// <summary>
			/// Input sequence whose first item supplies the ITR3 candidates. seq72_join checks it
			/// with Exists before creating this filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq76_filter (IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call yields a new enumerator that starts in state 1, so repeated traversals do
			/// not share progress.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				private object current;
				private int pos;
				private seq76_filter closure;
				/// <summary>
				/// Candidate enumerator kept as a field so scanning can pause at a yield and resume
				/// on the next call.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 marks an enumerator that has not yet opened its candidates.
				/// </summary>
				private int state = 1;
				public Enumerator( seq76_filter closure ) {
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
			}
		}
	}
}
