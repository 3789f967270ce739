/*
 * Builds, only when enumerated, the elements produced for one source node: seq579_join yields up
 * to nineteen elements, all named by the same QName, and gives each one a new child sequence
 * object as its content. Each sequence is an enumerable whose nested enumerator is a small state
 * machine: MoveNext jumps on the state field, stores the next state, computes one item into
 * current, raises pos and returns true. State 0 ends the sequence. The join passes its source node
 * var4_current down to every child sequence, which reads one child element such as HPSNo, PinCode
 * or PropCoOwnedFlg from it and turns its text into the last item. Each GetEnumerator call starts
 * again at state 1, so enumerating twice repeats all the filtering and element creation.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		sealed partial class seq579_join : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq579_join_enumerator"
			/// <summary>
			/// Walks the join's fixed list of elements in order. state holds the label of the case
			/// to run next, and pos counts the elements already returned.
			/// </summary>
			sealed class seq579_join_enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Keeps a reference to the owning join, so every case reads the values that were
				/// given to the join's constructor.
				/// </summary>
				public seq579_join_enumerator(seq579_join closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts returned elements, not case labels. Skipped cases do not count, so with
				/// no Rentdetails child the element from case 35 is returned eighth and reports
				/// Position 8.
				/// </summary>
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				/// <summary>
				/// Holds whatever the last successful MoveNext stored. No case clears it, so after
				/// MoveNext returns false it still holds the previous element.
				/// </summary>
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The while loop matters only for the conditional cases. A case whose test fails
				/// has already stored the next state and then breaks out of the switch, so the loop
				/// runs that next case in the same call instead of returning false. One call can
				/// therefore skip several cases and still return the next element that exists.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						// Cases 1 to 7 have no test, so every full pass yields at least these
						// seven elements plus the one from case 35.
						case 1:
						// The next state is stored before the element is built, so if building it
						// throws, a later MoveNext goes on with the following case.
						state = 2;
						// Case 1 passes the QName var3_create_qname rather than the shared
						// attribute node var6, so its child sequence builds a new attribute from
						// that name instead of yielding a ready one.
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq580_seq_(this.closure.var2_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 2:
						state = 3;
						// Cases 2 to 7 each pair their own attribute node (var5, then var7 to
						// var11) with the shared node var6_create_attribute_qname as the first two
						// items of their content.
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq581_seq_(this.closure.var5_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 3:
						state = 4;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq582_seq_(this.closure.var7_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq583_seq_(this.closure.var8_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 5:
						state = 6;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq584_seq_(this.closure.var9_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 6:
						state = 7;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq585_seq_(this.closure.var10_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 7:
						state = 8;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq586_seq_(this.closure.var11_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 8:
						// From here the labels step by three (8, 11, 14 ... 32). They are only
						// labels; the gaps change nothing as long as each case stores the label of
						// the case that must follow it.
						state = 11;
						// Each of the nine cases from 8 to 32 tests again whether var4_current has
						// a Rentdetails child. When it has none, every one of them breaks, the
						// loop falls through 11, 14 and on to 32, and the next element returned is
						// the one from case 35. With a Rentdetails child, all nine yield and the
						// pass returns sixteen elements before case 35.
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						// These nine elements use var3_create_qname as case 1 does, so their child
						// sequences also get a QName rather than the shared attribute node.
						// seq587_seq_ takes it as its second constructor argument.
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq587_seq_(this.closure.var12_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						// pos is raised only on paths that return true, which keeps Position equal
						// to the number of elements handed out.
						pos++;
						return true;
						case 11:
						state = 14;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq588_seq_(this.closure.var13_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 14:
						state = 17;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq589_seq_(this.closure.var14_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 17:
						state = 20;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq590_seq_(this.closure.var15_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 20:
						state = 23;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq591_seq_(this.closure.var16_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 23:
						state = 26;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq592_seq_(this.closure.var17_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 26:
						state = 29;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq593_seq_(this.closure.var18_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 29:
						state = 32;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq594_seq_(this.closure.var19_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 32:
						state = 35;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq595_seq_(this.closure.var20_create_attribute_qname,this.closure.var3_create_qname,this.closure.var4_current));
						pos++;
						return true;
						case 35:
						// Case 35 has no test, so it yields whether or not the Rentdetails cases
						// before it produced anything.
						state = 36;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq596_seq_(this.closure.var21_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 36:
						state = 39;
						// NameofTenant is checked on its own. When it is missing, the loop goes
						// straight on to case 39 in the same call.
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) break;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq597_seq_(this.closure.var22_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
						case 39:
						// Storing 0 first makes this the last case on every path. If PANofTenant
						// is missing, the method returns false here directly, and any later
						// MoveNext skips the while loop and returns false as well. A full pass
						// therefore yields between eight and nineteen elements.
						state = 0;
						if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))) return false;
						current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_3.seq598_seq_(this.closure.var23_create_attribute_qname,this.closure.var6_create_attribute_qname,this.closure.var4_current));
						pos++;
						return true;
					}
					// Reached once state is 0, that is, after case 39 has run.
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				/// <summary>
				/// Stays null until the first MoveNext stores an element.
				/// </summary>
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq579_join closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext runs case 1. 0 is the stop value tested
				/// by the while loop.
				/// </summary>
				private int state = 1;
			}
			#endregion
			
			/// <summary>
			/// Stores the 23 inputs for later; nothing is read or created here. var1_create_qname
			/// names every element the join yields, and var4_current is the source node that every
			/// child sequence reads and the conditional cases test. var3_create_qname goes to the
			/// ten children in cases 1 and 8 to 32, and var6_create_attribute_qname to the nine in
			/// cases 2 to 7 and 35 to 39. Each remaining attribute node belongs to exactly one
			/// case.
			/// </summary>
			public seq579_join(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Types.QName var3_create_qname,Altova.Mapforce.IMFNode var4_current,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var16_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var18_create_attribute_qname,Altova.Mapforce.IMFNode var19_create_attribute_qname,Altova.Mapforce.IMFNode var20_create_attribute_qname,Altova.Mapforce.IMFNode var21_create_attribute_qname,Altova.Mapforce.IMFNode var22_create_attribute_qname,Altova.Mapforce.IMFNode var23_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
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
			
			/// <summary>
			/// Returns a new enumerator at state 1 on each call, so the join can be enumerated more
			/// than once. Each pass calls CreateElement again for every element it yields.
			/// </summary>
			public IEnumerator GetEnumerator()  {
				return new seq579_join_enumerator(this);
			}
		};
		
		/// <summary>
		/// Content for the case 1 element: the attribute node passed in, then a new attribute named
		/// by var2_create_qname with the literal value "n", then the HPSNo child of var3_current
		/// turned into text.
		/// </summary>
		sealed class seq580_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq580_seq_enumerator"
			/// <summary>
			/// Three-step state machine: states 1, 2 and 3 each yield one item and name the next
			/// state, and state 0 after case 3 ends it. pos is 3 after a full pass.
			/// </summary>
			sealed class seq580_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq580_seq_enumerator(seq580_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call yields exactly one item, so the fourth call finds state 0 and returns
				/// false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						// seq581 to seq586 yield a ready attribute node as their second item. This
						// one builds its attribute here from the QName on each enumeration, always
						// with the value "n".
						current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case 3:
						state = 0;
						// The first HPSNo child's text is parsed as a decimal. It then passes
						// through integer, long, int, long and decimal conversions before it
						// becomes a double and finally a string. So the value has to parse as a
						// decimal, it goes through a 32-bit int step, and the output is the
						// double's text form rather than the source text.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.IntToLong(Altova.CoreTypes.LongToInt(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPSNo", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq580_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			/// <summary>
			/// var1 is yielded as it is, var2 only names the new attribute, and var3 is the node
			/// searched for HPSNo. All three are read only during enumeration.
			/// </summary>
			public seq580_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq580_seq_enumerator(this);
			}
			
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		/// <summary>
		/// Content for the case 2 element: two attribute nodes yielded unchanged, then the text of
		/// AddrDetail inside the first AddressDetail child of var3_current.
		/// </summary>
		sealed class seq581_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq581_seq_enumerator"
			sealed class seq581_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq581_seq_enumerator(seq581_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						// Two levels of First(FilterElements(...)) pick the first AddressDetail
						// and then its first AddrDetail. Only the first match at each level is
						// used, and the text is returned without conversion.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq581_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			public seq581_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq581_seq_enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		/// <summary>
		/// Same shape as seq581. The third item is the CityOrTownOrDistrict text under the first
		/// AddressDetail, for the case 3 element.
		/// </summary>
		sealed class seq582_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq582_seq_enumerator"
			sealed class seq582_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq582_seq_enumerator(seq582_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						// The text is passed on as found; no number parsing is applied here,
						// unlike PinCode in seq584.
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq582_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			public seq582_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq582_seq_enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		/// <summary>
		/// Same shape as seq581, for the case 4 element. The third item is the StateCode text under
		/// the first AddressDetail, passed on as plain text.
		/// </summary>
		sealed class seq583_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq583_seq_enumerator"
			sealed class seq583_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq583_seq_enumerator(seq583_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq583_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			public seq583_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq583_seq_enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		/// <summary>
		/// Content for the case 5 element: two attribute nodes, then the PinCode under the first
		/// AddressDetail after it has gone through numeric types.
		/// </summary>
		sealed class seq584_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq584_seq_enumerator"
			sealed class seq584_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq584_seq_enumerator(seq584_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						// The PinCode text is parsed as a decimal, reduced to an integer, passed
						// through an unsigned 64-bit step and back to decimal before
						// DecimalToString. What is written is therefore the number's text, not the
						// raw source text; for example, leading zeros in the source cannot survive
						// the trip through numeric types.
						current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))))))))));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq584_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			public seq584_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq584_seq_enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		/// <summary>
		/// Content for the case 6 element: two attribute nodes, then the PropCoOwnedFlg text read
		/// directly from var3_current, one level deep rather than under AddressDetail.
		/// </summary>
		sealed class seq585_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq585_seq_enumerator"
			sealed class seq585_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq585_seq_enumerator(seq585_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropCoOwnedFlg", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq585_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			public seq585_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq585_seq_enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		/// <summary>
		/// Content for the case 7 element: two attribute nodes, then the AsseseeShareProperty child
		/// of var3_current, parsed as a double and written back with DoubleToString.
		/// </summary>
		sealed class seq586_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq586_seq_enumerator"
			sealed class seq586_seq_enumerator : Altova.Mapforce.IMFEnumerator {
				public seq586_seq_enumerator(seq586_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				bool System.Collections.IEnumerator.MoveNext() {
					while (state != 0) switch (state) {
						case 1:
						state = 2;
						current = this.closure.var1_create_attribute_qname;
						pos++;
						return true;
						case 2:
						state = 3;
						current = this.closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						// Only a parse to double and back is done, with no integer steps, so a
						// fractional share keeps its fraction. HPSNo in seq580 passes through
						// integer types instead.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeShareProperty", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
						pos++;
						return true;
					}
					return false;
				}
				
				void IDisposable.Dispose() {
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq586_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			public seq586_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()  {
				return new seq586_seq_enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
		
		sealed partial class seq587_seq_ : System.Collections.IEnumerable {
			#region enumerator "MappingMapToExcel_file_3.seq587_seq_.Enumerator"
			sealed partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Enumerator for the content of the case 8 element, the first of the nine elements
				/// that appear only when Rentdetails exists. Like the others, it starts at state 1
				/// with pos 0.
				/// </summary>
				public Enumerator(seq587_seq_ closure) {
					this.closure = closure;
				}
				
				void System.Collections.IEnumerator.Reset() {
					state = 0;
					pos = 0;
				}
				
				int Altova.Mapforce.IMFEnumerator.Position {
					get {
						return pos;
					}
				}
				
				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}
				
				object current;
				int pos = 0;
				MappingMapToExcel_file_3.seq587_seq_ closure;
				private int state = 1;
			}
			#endregion
			
			/// <summary>
			/// Takes the same argument types in the same order as seq580: an attribute node, the
			/// QName var3_create_qname from the join, and the source node var4_current.
			/// </summary>
			public seq587_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call gives a new Enumerator at state 1, so a repeated enumeration starts over
			/// from the first item.
			/// </summary>
			public IEnumerator GetEnumerator()  {
				return new Enumerator(this);
			}
			
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		};
	}
}
