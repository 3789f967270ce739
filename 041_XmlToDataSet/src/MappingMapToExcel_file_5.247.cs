/*
 * Supplies lazily enumerated content sequences that Altova.Functions.Core.CreateElement turns into
 * output elements. seq2933_seq_ yields fifteen elements that share one element name. Each element
 * is filled from its own content sequence, which receives a distinct attribute node plus a shared
 * attribute name and a shared source node. Content sequences such as seq2934_seq_ to seq2939_seq_
 * yield the given attribute node, then a new attribute holding the boxed string "n", then a number
 * read from the source below ScheduleDOA, Building, Rate100 and DepreciationDetail. Every
 * enumerator is a small state machine that starts in state 1, yields one item per MoveNext and
 * stops in state 0, and nothing is read from the source until MoveNext reaches the step that needs
 * it.
 */
using System.Web;
using System.Collections;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2932_seq_ : IEnumerable {
		
			/// <summary>
			/// Stores the two attribute nodes that the enumerator yields as its first two items,
			/// ahead of the fixed text "WDVLastDay".
			/// </summary>
			public seq2932_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			
			}
		
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so two enumerations of the
			/// same object run independently of each other.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the item from the last successful MoveNext; because object fields default
				/// to null, it is null before the first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items yielded so far: it is 1 after the first item and 3 after the last
				/// one.
				/// </summary>
				private int pos;
				/// <summary>
				/// The next step to run: states 1 to 3 each yield one item, and state 0 means the
				/// sequence is finished.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// The owning sequence; its fields are read at each step rather than copied when
				/// the enumerator is created.
				/// </summary>
				seq2932_seq_ closure;

				public Enumerator(seq2932_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				/// <summary>
				/// Once MoveNext has returned true, this is the 1-based index of Current.
				/// </summary>
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each call yields one item and moves state forward. A call in state 0 falls out
				/// of the switch and returns false, and later calls keep returning false.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					// The same node reference the constructor received is handed on as the first
					// item.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					current = closure.var2_create_attribute_qname;
					pos++;
					return true;
					case 3:
					// Setting state 0 here makes the next MoveNext return false, so this sequence
					// holds exactly three items.
					state = 0;
					// The third item is a plain string rather than a node, so this sequence mixes
					// two node items with one string.
					current = "WDVLastDay";
					pos++;
					return true;
					
					}
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Produces fifteen elements that all use the name var1_create_qname. Each element gets its
		/// content from its own sequence class, which is built with one attribute node plus the
		/// shared var3_create_qname and var4_current.
		/// </summary>
		private class seq2933_seq_ : IEnumerable {
			/// <summary>
			/// The element name used for every one of the fifteen yielded elements.
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// The attribute node paired with the first element, whose content comes from
			/// seq2934_seq_.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The attribute name passed to every content sequence; each one uses it for the new
			/// attribute it creates with the value "n".
			/// </summary>
			QName var3_create_qname;
			/// <summary>
			/// The source node from which every content sequence navigates down to read its number.
			/// </summary>
			IMFNode var4_current;
			/// <summary>
			/// Together with var2_create_attribute_qname, the fields from here to
			/// var18_create_attribute_qname are the fifteen per-element attribute nodes, one for
			/// each MoveNext case.
			/// </summary>
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
		
			/// <summary>
			/// Only stores the eighteen arguments; no element or attribute is built until the
			/// enumerator is advanced.
			/// </summary>
			public seq2933_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname){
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
			
			}
		
			/// <summary>
			/// Because each enumeration starts a fresh Enumerator, enumerating twice builds fifteen
			/// new elements and rereads the source each time.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				/// <summary>
				/// Runs from 1 through 15, one state per element, and then drops to 0.
				/// </summary>
				private int state = 1;

				seq2933_seq_ closure;

				public Enumerator(seq2933_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each case builds one element by handing a new content sequence to CreateElement.
				/// The order of the cases fixes the order of the elements, so the element from
				/// seq2934_seq_ always comes first and the one from seq2948_seq_ last.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					// The content sequence is constructed here but only enumerated inside
					// CreateElement, which is where the source lookup for this element happens.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2934_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 2:
					state = 3;
					// From this case on, case k uses attribute field number k+3. For example, case
					// 2 uses var5_create_attribute_qname and case 15 uses
					// var18_create_attribute_qname.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2935_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 3:
					state = 4;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2936_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 4:
					state = 5;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2937_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 5:
					state = 6;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2938_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 6:
					state = 7;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2939_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 7:
					state = 8;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2940_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 8:
					state = 9;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2941_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 9:
					state = 10;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2942_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 10:
					state = 11;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2943_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 11:
					state = 12;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2944_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 12:
					state = 13;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2945_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 13:
					state = 14;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2946_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 14:
					state = 15;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2947_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					case 15:
					// After the fifteenth element state becomes 0, so the sixteenth MoveNext
					// returns false and Position stays at 15.
					state = 0;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2948_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Content for one element: the supplied attribute node, a new attribute named
		/// var2_create_qname with value "n", and the WDVFirstDay number from the source as a
		/// string.
		/// </summary>
		private class seq2934_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			/// <summary>
			/// Stores the three inputs; the source node is not touched until the third MoveNext.
			/// </summary>
			public seq2934_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;

				seq2934_seq_ closure;

				public Enumerator(seq2934_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					// The caller's attribute node is passed through unchanged as the first content
					// item.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					// A new attribute node is created each time this step runs, so a second
					// enumeration yields a different attribute object with the same name and
					// value.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
					case 3:
					state = 0;
					// Walks ScheduleDOA, Building, Rate100, DepreciationDetail and WDVFirstDay
					// below var3_current, taking the first matching child at each level, and reads
					// its text. The text is parsed as a decimal, converted to an integer, to an
					// unsigned long, back to a decimal, to a double and finally to a string. For
					// text 1250.00, each numeric step holds 1250 and the result is the string form
					// of the double 1250.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq2934_seq_, but the number comes from the
		/// AdditionsGrThan180Days element.
		/// </summary>
		private class seq2935_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			/// <summary>
			/// It takes the same kinds of argument as seq2934_seq_; in seq2933_seq_ it receives
			/// var5_create_attribute_qname together with the shared name and source node.
			/// </summary>
			public seq2935_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;

				seq2935_seq_ closure;

				public Enumerator(seq2935_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					// The created attribute uses the same shared name and value as the one from
					// seq2934_seq_, so elements differ only by their first attribute and their
					// number.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
					case 3:
					state = 0;
					// The path matches seq2934_seq_ except for the last element,
					// AdditionsGrThan180Days, and the value goes through the same decimal,
					// integer, unsigned long, double and string chain.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Content for the third element; its number is read from RealizationTotalPeriod under
		/// DepreciationDetail.
		/// </summary>
		private class seq2936_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			public seq2936_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;

				seq2936_seq_ closure;

				public Enumerator(seq2936_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					// The first item is var6_create_attribute_qname from seq2933_seq_, which
					// differs for each element.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
					case 3:
					state = 0;
					// Only the first matching element is used at each of the five levels, so any
					// later siblings with the same name are ignored.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Content for the fourth element; its number comes from FullRateDeprAmt.
		/// </summary>
		private class seq2937_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			public seq2937_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;

				seq2937_seq_ closure;

				public Enumerator(seq2937_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					// The item order is fixed: the caller's attribute first, the created attribute
					// second and the number last.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
					case 3:
					state = 0;
					// The number is read lazily; the source is consulted only when this third step
					// runs, not when the sequence is built.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Content for the fifth element; its number comes from AdditionsLessThan180Days.
		/// </summary>
		private class seq2938_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			public seq2938_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;

				seq2938_seq_ closure;

				public Enumerator(seq2938_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					// The value "n" is boxed before being passed to CreateAttribute, which takes
					// it as the attribute's value.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
					case 3:
					state = 0;
					// Because the value passes through an integer conversion, any fractional
					// digits in the source text do not reach the output string.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		/// <summary>
		/// Content for the sixth element; its number comes from RealizationPeriodDuringYear.
		/// </summary>
		private class seq2939_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			public seq2939_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state = 1;

				seq2939_seq_ closure;

				public Enumerator(seq2939_seq_ closure){
				this.closure = closure;
				}

				public void Reset() {
					state = 0; pos = 0;
				}
				
				public int Position{
					get {
						return pos;
					}
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					switch (state) {
						case 0:
							break;
						
					
					case 1:
					state = 2;
					// In seq2933_seq_ this sequence receives var9_create_attribute_qname for its
					// first item.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
					case 2:
					state = 3;
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
					case 3:
					state = 0;
					// The result is the third and last item, after which state 0 ends the
					// sequence.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
					pos++;
					return true;
					
					}
					return false;
				}

				public void Dispose(){
				}
			}
		}
		
		private partial class seq2940_seq_ : IEnumerable {
			/// <summary>
			/// The same three inputs as the other content sequences: the caller's attribute node,
			/// the shared attribute name and the source node.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
		
			/// <summary>
			/// In seq2933_seq_ this sequence is built for the seventh element with
			/// var10_create_attribute_qname.
			/// </summary>
			public seq2940_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current){
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			
			}
		
			/// <summary>
			/// Returns a fresh Enumerator bound to this object, so each enumeration rereads its
			/// fields and the source.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}	
}
