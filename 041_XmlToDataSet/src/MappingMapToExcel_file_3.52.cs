/*
 * Builds short, lazily evaluated sequences over XML nodes. Most of the classes yield three items:
 * two attribute nodes and then one value read from beneath a stored node. The last class yields
 * the ITR3 elements that have a ScheduleHP child. Each class with a shown constructor keeps its
 * inputs in fields, and its GetEnumerator returns a new Enumerator that holds the sequence as
 * closure, so every walk reads the same stored inputs. Each Enumerator is a small state machine:
 * state picks the next step in MoveNext, current holds the yielded item, pos counts the items
 * yielded, and state 0 ends the sequence. The XML lookups run only when MoveNext reaches the step
 * that needs them, not when a sequence is built.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using Altova.Functions;

namespace XmlToDataSet  
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq542_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Step 1 is the first step. MoveNext moves state through 2 and 3, then sets it to
				/// 0 after the last item, and state 0 makes every later MoveNext return false.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq542_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields exactly three items, one per call: the first attribute node, the second
				/// attribute node, then the NameOfEmployer text. Each case sets the next state
				/// before it returns, so the order is fixed and nothing is yielded twice. A fourth
				/// call finds state 0, skips the loop and returns false.
				/// </summary>
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Takes the first NameOfEmployer child of var3_current in the master
							// namespace and turns it into a string. Because this runs only on the
							// third call, the XML is read lazily.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameOfEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Has the same three-step shape as the sequence above, but its third item is the text of
		/// the first PANofEmployer child of var3_current.
		/// </summary>
		private class seq543_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This node and the next are yielded exactly as given, as items one and two, with no
			/// lookup or change.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Its child elements supply the third item. It is not read until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three arguments. No XML is touched until an enumerator is advanced.
			/// </summary>
			public seq543_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts a new Enumerator at state 1, so the sequence can be walked again
			/// and two walks keep separate positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, and the values 1, 2 and 3 select the three yield steps. 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the last yielded item. It stays null until the first successful MoveNext.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts the items yielded so far, so it goes from 0 up to 3 over a full walk.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence, read for its stored nodes at each step.
				/// </summary>
				private seq543_seq_ closure;
				
				public Enumerator(seq543_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The loop only runs while state is nonzero, and every case returns, so each call
				/// does one step. Three true results are followed by false.
				/// </summary>
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Third item: the first PANofEmployer child of var3_current in the
							// master namespace, turned into a string.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PANofEmployer", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Third item is found two levels down: the first AddressDetail child of var3_current, then
		/// that element's first AddrDetail child, as text.
		/// </summary>
		private class seq544_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq544_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq544_seq_ closure;
				
				public Enumerator(seq544_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same three steps as the earlier sequences. Only the path of the third lookup
				/// differs.
				/// </summary>
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Steps into AddressDetail first and then takes AddrDetail from inside
							// it, so the value comes from the nested element and not directly from
							// var3_current.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Third item is the CityOrTownOrDistrict text inside the first AddressDetail child of
		/// var3_current.
		/// </summary>
		private class seq545_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq545_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq545_seq_ closure;
				
				public Enumerator(seq545_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The two-level lookup is AddressDetail and then CityOrTownOrDistrict,
							// each taking the first match, and the result is returned as a string.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Third item is the StateCode text inside the first AddressDetail child of var3_current.
		/// </summary>
		private class seq546_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq546_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq546_seq_ closure;
				
				public Enumerator(seq546_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Reads AddressDetail and then StateCode and yields the text as read,
							// with no numeric conversion, unlike the PinCode sequence that
							// follows.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Third item is the PinCode under AddressDetail, passed through a numeric round trip
		/// before it is output as a string.
		/// </summary>
		private class seq547_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq547_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq547_seq_ closure;
				
				public Enumerator(seq547_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The first two steps match the other address sequences. Only step 3 converts its
				/// value.
				/// </summary>
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The text is parsed as a decimal, then passed through integer and
							// unsigned long before it comes back as a decimal string, so any
							// fractional part is not carried through. For example, the text 110001
							// parses to the decimal 110001 and comes back as that number's string
							// form.
							case 3: state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Differs from the address sequences in two ways. The second item is built during the walk
		/// as a new attribute rather than passed in, and the third item is a number read under
		/// Salarys.
		/// </summary>
		private class seq548_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds only a name. The attribute itself is created in MoveNext step 2, so each walk
			/// makes its own attribute node.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq548_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq548_seq_ closure;
				
				public Enumerator(seq548_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields the stored attribute, then a newly created attribute, then the Salary
				/// value as a string. A fourth call returns false.
				/// </summary>
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Creates an attribute named var2_create_qname whose value is the
							// boxed string "n". It is yielded as the second item.
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Takes the first Salarys child of var3_current, then its first Salary
							// child. The text is parsed as a decimal, passed through integer and
							// unsigned long, and then converted to double and to a string. For
							// example, the text 250000 becomes the decimal 250000, keeps that
							// value through both whole-number types, and is output as the double
							// 250000.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as the Salary sequence, but step 3 reads AllowancesExemptUSection10 under
		/// Salarys.
		/// </summary>
		private class seq549_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq549_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq549_seq_ closure;
				
				public Enumerator(seq549_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Creates the second item afresh on every walk, as an attribute with
							// the value "n".
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Applies the same decimal, whole-number, double and string chain to
							// the first AllowancesExemptUSection10 element inside the first
							// Salarys element.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AllowancesExemptUSection10", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as the Salary sequence, but step 3 reads AllowancesNotExempt under Salarys.
		/// </summary>
		private class seq550_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq550_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq550_seq_ closure;
				
				public Enumerator(seq550_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Reads Salarys and then AllowancesNotExempt. The whole-number steps
							// in the conversion chain drop any fraction before the value is output
							// through double.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AllowancesNotExempt", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as the Salary sequence, but step 3 reads ValueOfPerquisites under Salarys.
		/// </summary>
		private class seq551_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq551_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq551_seq_ closure;
				
				public Enumerator(seq551_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Takes the first ValueOfPerquisites element inside the first Salarys
							// element and converts it with the same numeric chain.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ValueOfPerquisites", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as the Salary sequence, but step 3 reads ProfitsinLieuOfSalary under Salarys.
		/// </summary>
		private class seq552_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq552_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq552_seq_ closure;
				
				public Enumerator(seq552_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Looks up ProfitsinLieuOfSalary, spelled exactly as written here,
							// inside Salarys, then converts it with the numeric chain.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitsinLieuOfSalary", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as the Salary sequence, but step 3 reads IncomeFromSalary under Salarys.
		/// </summary>
		private class seq553_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq553_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq553_seq_ closure;
				
				public Enumerator(seq553_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); pos++; return true;
							// Takes the first IncomeFromSalary element inside the first Salarys
							// element and converts it with the numeric chain to a double string.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncomeFromSalary", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Salarys", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields, from the ITR3 children of the first item of a given sequence, only those that
		/// have at least one ScheduleHP child. Unlike the sequences above, it can yield any number
		/// of items, including none.
		/// </summary>
		private class seq554_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, and it is read on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq554_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current = null;
				private int pos = 0;
				private seq554_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 candidates. It is created in step 1 and cleared when
				/// the walk ends or is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq554_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Step 1 sets up the candidate enumerator, step 2 scans candidates and yields each
				/// one that matches, and step 3 releases the enumerator and ends the walk. A yield
				/// leaves state at 2, so the next call resumes the scan after the last match.
				/// </summary>
				public  bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							// Looks up the ITR3 elements, in the ITR3 namespace, under the first
							// item of the input. It then falls straight into the scan in the same
							// call, without yielding.
							case 1: state = 2; var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), ((Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator(); goto case 2;
							// Each pass takes one candidate. It breaks out to yield when the
							// candidate matches and otherwise moves on to the next one.
							case 2: while (true) { state = 2;
							// When the candidates run out, control jumps to step 3 to clean up and
							// return false.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
							// A candidate is kept only if at least one ScheduleHP child exists in
							// the master namespace.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))) break;
							state = 2; }
							// Reached only through the break above, so current is always a
							// candidate that has a ScheduleHP child.
							current = var2_filter_elements_qname.Current; pos++; return true;
							// Releases the candidate enumerator as soon as the scan finishes, so a
							// full walk frees it without waiting for Dispose.
							case 3: state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the candidate enumerator when a walk stops early. After a full walk the
				/// field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
    }
}
