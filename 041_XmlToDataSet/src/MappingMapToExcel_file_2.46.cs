/*
 * Builds parts of an XML result tree lazily, as nested IEnumerable classes whose Enumerator hands
 * out one item per MoveNext call from a small integer state machine. seq486_filter picks the ITR2
 * elements that hold a ScheduleTDS1 child. seq487_join then emits a "TDS1" attribute, a given
 * element, one element of four labelled cells built through seq488_seq_ and seq489_seq_ to
 * seq492_seq_, and one element per TDSonSalary entry built through seq493_seq_ and its child
 * sequences. The value sequences read text from the input node they were given, through
 * namespace-qualified child lookups, and some convert numeric text before emitting it. Nothing is
 * read or built until an enumerator is advanced, and each enumerator reaches the constructor
 * arguments through its closure reference.
 */
using System.Collections;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Xml.Xsl;
using System.Web;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		/// <summary>
		/// Yields exactly three items: the two attribute nodes given to the constructor, in that
		/// order, then a text value read from var3_current.
		/// </summary>
		private class seq483_seq_ : IEnumerable 
		{
			
			/// <summary>
			/// These fields are set once by the constructor and are only read by the enumerator, so
			/// one instance can be enumerated more than once, and each pass sees the same captured
			/// nodes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			internal seq483_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						IMFNode  var2_create_attribute_qname,
						IMFNode  var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator ()
			{
				// Each call returns a new Enumerator with its own state and position, so repeated
				// enumerations share only the captured fields and do not disturb each other.
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				/// <summary>
				/// pos counts the items handed out and is incremented just before each true return,
				/// so Position is 1 after the first item and 3 after the last.
				/// </summary>
				private int pos;
				private seq483_seq_ closure;
				/// <summary>
				/// State 1 is the start, states 2 and 3 produce the later items, and 0 marks the
				/// end, which falls to default and returns false.
				/// </summary>
				private int state = 1;
								
				
				public Enumerator (seq483_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					// Reset sets state to 0, not 1, so MoveNext after Reset returns false and does
					// not restart; reading the items again needs a new enumerator from
					// GetEnumerator.
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					// Each case sets the next state before it returns, so the following MoveNext
					// call resumes at the next item.
					while (true) switch (state) {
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
							// With state 0 set here, the fourth MoveNext call reaches default and
							// returns false.
							state = 0;
							// This runs only when the third item is requested, so the input is
							// read at enumeration time. It takes the text of the first PinCode
							// child of the first AddressDetail child of var3_current, parses it as
							// a decimal, converts it to an integer, to an unsigned long and back
							// to decimal, then formats it. The unsigned long step leaves no
							// fraction part, so text such as "1234" comes out as "1234".
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Follows the same three-step shape as seq483_seq_, but the second item is an attribute
		/// built from the stored QName with the value "n", and the third is read from a DonationAmt
		/// child.
		/// </summary>
		private class seq484_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			internal seq484_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						QName  var2_create_qname,
						IMFNode  var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq484_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq484_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							
							pos++;
							return true;
						case 2:
							state = 3;
							// A fresh attribute node is created on each enumeration, whereas the
							// first item is the same node object on every pass.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the first DonationAmt child of var3_current, parses it as a
							// decimal, passes it through integer and unsigned long, and goes back
							// through decimal to double before formatting. The unsigned long step
							// removes any fraction before the double conversion.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Matches seq484_seq_ item for item, except that the third value comes from the
		/// EligibleDonationAmt child instead of DonationAmt; the conversion chains are otherwise
		/// identical.
		/// </summary>
		private class seq485_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			internal seq485_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						QName  var2_create_qname,
						IMFNode  var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq485_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq485_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
						case 1:
							state = 2;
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
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Filters lazily: it takes the first node of the given sequence, walks that node's ITR2
		/// children and yields only those with at least one ScheduleTDS1 child.
		/// </summary>
		private class seq486_filter : IEnumerable 
		{
			
			private IEnumerable var1_filter_elements_qname;

			internal seq486_filter ( 
						IEnumerable  var1_filter_elements_qname ) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq486_filter closure;
				private int state = 1;
								
				/// <summary>
				/// Enumerator over the ITR2 children. It lives across MoveNext calls and is
				/// released either in state 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator (seq486_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
						case 1:
							
							// State 1 only sets up the child enumerator and breaks out of the
							// switch, so the while loop goes straight into state 2 within the same
							// MoveNext call without yielding anything.
							state = 2;
							// First picks a single node from the input sequence; only that node's
							// ITR2 children are considered, and any further nodes in the sequence
							// are ignored.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							
							break;
						case 2:
							state = 2;
							// When the children run out, the state moves to 3 and the loop runs
							// again to release the enumerator and return false.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// An ITR2 element without a ScheduleTDS1 child is skipped by breaking
							// back into the loop, which stays in state 2 and moves to the next
							// child. With three ITR2 children where only the second has
							// ScheduleTDS1, the first MoveNext returns the second child and the
							// next one returns false.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) break;
							current = var2_filter_elements_qname.Current;
								
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							// The field is nulled once it has been disposed, so the finished
							// enumerator no longer holds the child enumerator.
							var2_filter_elements_qname = null;
							
							return false;
						
						default: return false;
					}
				}
				
				/// <summary>
				/// Handles callers that stop enumerating early, releasing the child enumerator that
				/// state 3 would otherwise have disposed.
				/// </summary>
				public void Dispose() 						{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Emits, in order: a new attribute named by var1_create_qname with the value "TDS1", the
		/// element passed as var2_create_element_qname, one element of four labelled cells, and
		/// then one element for each TDSonSalary child of the first ScheduleTDS1 child of
		/// var10_current.
		/// </summary>
		private class seq487_join : IEnumerable 
		{
			
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_current;
			/// <summary>
			/// Used only when building the per-entry elements, where it is passed on to
			/// seq493_seq_.
			/// </summary>
			private QName var12_create_qname;

			internal seq487_join ( 
						QName  var1_create_qname,
						IMFNode  var2_create_element_qname,
						QName  var3_create_qname,
						QName  var4_create_qname,
						IMFNode  var5_create_attribute_qname,
						IMFNode  var6_create_attribute_qname,
						IMFNode  var7_create_attribute_qname,
						IMFNode  var8_create_attribute_qname,
						IMFNode  var9_create_attribute_qname,
						IMFNode  var10_current,
						QName  var12_create_qname ) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_current = var10_current;
				this.var12_create_qname = var12_create_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq487_join closure;
				private int state = 1;
								
				/// <summary>
				/// Child enumerator over the TDSonSalary entries. It is created in state 4 and
				/// released in state 6 or in Dispose.
				/// </summary>
				private IEnumerator var11_filter_elements_qname;

				public Enumerator (seq487_join closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
						case 1:
							state = 2;
							// The "TDS1" attribute is created anew on every enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("TDS1"));
							
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							
							pos++;
							return true;
						case 3:
							state = 4;
							// seq488_seq_ receives var5 to var9 in order. It puts var5 into every
							// cell and pairs var6, var7, var8 and var9 with the cells labelled
							// TAN, DedName, IncChrgSal and TotalTDSSal.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq488_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							
							pos++;
							return true;
						case 4:
							
							// State 4 sets up the enumerator and breaks without yielding, so the
							// fourth item handed out is already the first TDSonSalary element.
							// With no TDSonSalary entries, the sequence ends after three items.
							state = 5;
							var11_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDSonSalary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTDS1", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current)))).GetEnumerator();
							
							break;
						case 5:
							state = 5;
							if (!var11_filter_elements_qname.MoveNext()) { state = 6; break; }
							// var6 and var5 are passed in swapped order compared with state 3.
							// Traced through seq493_seq_, cell one gets var6 and var5, cell two
							// gets var7 and var5, cell three gets var8 and cell four gets var9.
							// Each value cell therefore carries the same attribute node as the
							// labelled cell at its position, and reordering these arguments breaks
							// that pairing.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq493_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var12_create_qname, closure.var9_create_attribute_qname));
								
							pos++;
							return true;
						case 6:
							state = 0;
							// Released here on normal completion; Dispose covers callers that stop
							// before this state is reached.
							MFEnumerator.Dispose(var11_filter_elements_qname);
							var11_filter_elements_qname = null;
							
							return false;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly four elements, each named by var1_create_qname. Their contents come from
		/// seq489_seq_ to seq492_seq_: the shared var2 attribute, one of var3 to var6, and a fixed
		/// label.
		/// </summary>
		private class seq488_seq_ : IEnumerable 
		{
			
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;

			internal seq488_seq_ ( 
						QName  var1_create_qname,
						IMFNode  var2_create_attribute_qname,
						IMFNode  var3_create_attribute_qname,
						IMFNode  var4_create_attribute_qname,
						IMFNode  var5_create_attribute_qname,
						IMFNode  var6_create_attribute_qname ) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq488_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq488_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
						case 1:
							state = 2;
							// var2_create_attribute_qname goes into every cell, while var3 to var6
							// each appear in exactly one cell.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq489_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq490_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq491_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							
							pos++;
							return true;
						case 4:
							// The last cell sets state 0, so a fifth MoveNext call returns false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq492_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Content of the cell labelled TAN: the two given attribute nodes followed by the literal
		/// string "TAN".
		/// </summary>
		private class seq489_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			internal seq489_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						IMFNode  var2_create_attribute_qname ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq489_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq489_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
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
							// The label is a constant, so it is the same on every enumeration and
							// does not depend on the input document.
							current = "TAN";
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Same as seq489_seq_ except that the label is DedName.
		/// </summary>
		private class seq490_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			internal seq490_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						IMFNode  var2_create_attribute_qname ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq490_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq490_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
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
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Same as seq489_seq_ except that the label is IncChrgSal.
		/// </summary>
		private class seq491_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			internal seq491_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						IMFNode  var2_create_attribute_qname ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq491_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq491_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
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
							current = "IncChrgSal";
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Same as seq489_seq_ except that the label is TotalTDSSal.
		/// </summary>
		private class seq492_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			internal seq492_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						IMFNode  var2_create_attribute_qname ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq492_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq492_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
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
							current = "TotalTDSSal";
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Builds the four value cells for the single TDSonSalary entry held in var4_current, each
		/// as an element named by var1_create_qname. The first two cells use seq494_seq_ and
		/// seq495_seq_ and share var3 as an attribute; the last two use seq496_seq_ and
		/// seq497_seq_, and both receive var7_create_qname.
		/// </summary>
		private class seq493_seq_ : IEnumerable 
		{
			
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The TDSonSalary element whose values fill the cells; all four child sequences are
			/// given this same node.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private QName var7_create_qname;
			private IMFNode var8_create_attribute_qname;

			internal seq493_seq_ ( 
						QName  var1_create_qname,
						IMFNode  var2_create_attribute_qname,
						IMFNode  var3_create_attribute_qname,
						IMFNode  var4_current,
						IMFNode  var5_create_attribute_qname,
						IMFNode  var6_create_attribute_qname,
						QName  var7_create_qname,
						IMFNode  var8_create_attribute_qname ) 
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq493_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq493_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
						case 1:
							state = 2;
							// The first cell holds the TAN text taken from the entry, built as
							// traced in seq494_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq494_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq495_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq496_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
							
							pos++;
							return true;
						case 4:
							state = 0;
							// The fourth cell ends the sequence, so every entry produces exactly
							// four cells.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq497_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		/// <summary>
		/// Value cell for TAN: the two given attributes, then the text of the first TAN child of
		/// the first EmployerOrDeductorOrCollectDetl child of var3_current.
		/// </summary>
		private class seq494_seq_ : IEnumerable 
		{
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			internal seq494_seq_ ( 
						IMFNode  var1_create_attribute_qname,
						IMFNode  var2_create_attribute_qname,
						IMFNode  var3_current ) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq494_seq_ closure;
				private int state = 1;
								
				
				public Enumerator (seq494_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
						
				public int Position {
					get { return this.pos; }
				}
				
				public object Current {
					get { return this.current; }
				}
				
				public bool MoveNext () 
				{
					while (true) switch (state) {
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
							// Unlike the amount sequences, the node text is emitted through
							// NodeToString alone, with no numeric parsing, so non-numeric
							// characters pass through as they are.
							current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							
							pos++;
							return true;
						
						default: return false;
					}
				}
				
				public void Dispose() 						{
				}
			}
		}
		
		private partial class seq495_seq_ : IEnumerable 
		{
			
			/// <summary>
			/// Same field layout as seq494_seq_: two attribute nodes and a current node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
	}
}
