/*
 * Builds element content lazily: each nested Enumerator is a small state machine whose MoveNext
 * hands out one item per call from a fixed list, using values stored by its outer class's
 * constructor. The outer seq3471_seq_ yields eight elements, all named by the same qname and all
 * reading from one shared input node, each created with a child sequence from seq3472_seq_ to
 * seq3479_seq_. Most of those child sequences yield two attribute nodes and then a text value
 * looked up under the input node. seq3466_seq_ to seq3470_seq_ yield two attribute nodes and then
 * a fixed label. Nothing is read from the input until enumeration reaches the item that needs it.
 */
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		partial class seq3466_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the two attribute nodes. Enumeration later yields them in this order,
			/// followed by the label string "DonName", for three items in all.
			/// </summary>
			public seq3466_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new Enumerator with its own state and counter, so separate
				// walks over the same sequence do not disturb each other. They share only the
				// closure's stored fields, which no enumerator assigns.
				return new Enumerator(this);
			}

			/// <summary>
			/// state names the case to run on the next MoveNext, starting at 1, and 0 marks the
			/// end. Each case sets the following state before it returns, so the next call resumes
			/// at the next item.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				/// <summary>
				/// Counts the items handed out so far: 1 after the first successful MoveNext, 2
				/// after the second, 3 after the label.
				/// </summary>
				private int pos;
				public int Position { get { return pos; } }
				seq3466_seq_ closure;
				int state = 1;
				public Enumerator(seq3466_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					// Every case returns, so the loop never runs a second pass within one call.
					// Its condition matters only once state is 0: a call after the last item skips
					// the switch and falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The node reference held by the closure is handed out as the
								// item, unchanged.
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
								// Setting state to 0 before returning true means this label is
								// still delivered, and only the following MoveNext reports the
								// end. This item is a string, not a node, so callers must accept
								// both kinds through Current.
								current = (object)"DonName";
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				/// <summary>
				/// There is nothing to release: the enumerator holds only references and counters.
				/// </summary>
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Same three-item shape as seq3466_seq_, with the two attribute nodes first and the label
		/// "DonPAN" last.
		/// </summary>
		class seq3467_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set once by the constructor and only read afterwards by the Enumerator through its
			/// closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3467_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3467_seq_ closure;
				int state = 1;
				public Enumerator(seq3467_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The first call always lands here because state starts at 1. After
							// this item Position is 1.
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
								// After this label, state is 0 and Position is 3. Any further
								// MoveNext returns false without changing Current.
								current = (object)"DonPAN";
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Yields the two stored attribute nodes and then "Address" as the third item.
		/// </summary>
		class seq3468_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3468_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3468_seq_ closure;
				int state = 1;
				public Enumerator(seq3468_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The item order fixed by the state numbers decides which node comes
							// first in the produced content: var1 before var2.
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
								// The third and final item. The following call ends the sequence.
								current = (object)"Address";
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes, then the label "DonationAmt".
		/// </summary>
		class seq3469_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3469_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3469_seq_ closure;
				int state = 1;
				public Enumerator(seq3469_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Once state is 0, later calls keep returning false, and Current
								// keeps this last label.
								current = (object)"DonationAmt";
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Same pattern with the closing label "EligibleDonationAmt".
		/// </summary>
		class seq3470_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq3470_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3470_seq_ closure;
				int state = 1;
				public Enumerator(seq3470_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Last item of this sequence, so Position reads 3 from here on.
								current = (object)"EligibleDonationAmt";
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Yields eight elements, one per MoveNext. Each element is made by CreateElement from the
		/// same name var1_create_qname and a different child sequence, seq3472_seq_ through
		/// seq3479_seq_ in order. Every child sequence receives var4_current, so all eight read
		/// their values from the same input node.
		/// </summary>
		class seq3471_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The name used for all eight elements. The element kinds differ only by their child
			/// sequences.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The input node passed to every child sequence. Their text values are looked up
			/// beneath it.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var2 and var5 to var10 and var12 are the first attribute nodes of the eight
			/// children, one per child in case order.
			/// </summary>
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Passed to the seventh and eighth child sequences in place of var3, which the first
			/// six use as their second attribute node.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Only stores the twelve arguments. No element is created and no input is read until
			/// GetEnumerator's enumerator is advanced.
			/// </summary>
			public seq3471_seq_(Altova.Types.QName var1_create_qname,IMFNode var2_create_attribute_qname,IMFNode var3_create_attribute_qname,IMFNode var4_current,IMFNode var5_create_attribute_qname,IMFNode var6_create_attribute_qname,IMFNode var7_create_attribute_qname,IMFNode var8_create_attribute_qname,IMFNode var9_create_attribute_qname,IMFNode var10_create_attribute_qname,Altova.Types.QName var11_create_qname,IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3471_seq_ closure;
				int state = 1;
				public Enumerator(seq3471_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The first element, whose children are var2, var3 and the
								// DoneeName text. CreateElement is called here, so each MoveNext
								// that reaches a case builds a new element.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3472_seq_(closure.var2_create_attribute_qname , closure.var3_create_attribute_qname , closure.var4_current ));
								pos++;
								return true;
							case 2: 
								state = 3;
								// The second element pairs var5 with the shared var3 node. Its
								// text comes from DoneePAN.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3473_seq_(closure.var5_create_attribute_qname , closure.var3_create_attribute_qname , closure.var4_current ));
								pos++;
								return true;
							case 3: 
								state = 4;
								// Third element: var6 with var3, and its text comes from
								// AddressDetail/AddrDetail.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3474_seq_(closure.var6_create_attribute_qname , closure.var3_create_attribute_qname , closure.var4_current ));
								pos++;
								return true;
							case 4: 
								state = 5;
								// Fourth element: var7 with var3, and its text comes from the
								// CityOrTownOrDistrict lookup.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3475_seq_(closure.var7_create_attribute_qname , closure.var3_create_attribute_qname , closure.var4_current ));
								pos++;
								return true;
							case 5: 
								state = 6;
								// Fifth element: var8 with var3, and its text comes from
								// StateCode.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3476_seq_(closure.var8_create_attribute_qname , closure.var3_create_attribute_qname , closure.var4_current ));
								pos++;
								return true;
							case 6: 
								state = 7;
								// Sixth element: var9 with var3, and its text is the converted
								// PinCode.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3477_seq_(closure.var9_create_attribute_qname , closure.var3_create_attribute_qname , closure.var4_current ));
								pos++;
								return true;
							case 7: 
								state = 8;
								// The seventh element switches to var11_create_qname. seq3478_seq_
								// builds its own second attribute from that name instead of
								// receiving a ready attribute node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3478_seq_(closure.var10_create_attribute_qname , closure.var11_create_qname , closure.var4_current ));
								pos++;
								return true;
							case 8: 
								state = 0;
								// Eighth and last element. It sets state to 0, so the ninth
								// MoveNext returns false and Position stays at 8.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname , new seq3479_seq_(closure.var12_create_attribute_qname , closure.var11_create_qname , closure.var4_current ));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Yields two attribute nodes and then the text of the DoneeName element found under the
		/// stored input node.
		/// </summary>
		class seq3472_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The input node searched for DoneeName. It is stored, not read, at construction.
			/// </summary>
			private IMFNode var3_current;
			public seq3472_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3472_seq_ closure;
				int state = 1;
				public Enumerator(seq3472_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Reads from the input only on the third MoveNext. It builds the
								// qualified name DoneeName in the namespace given, filters the
								// children of var3_current by it, takes First of that, casts it to
								// IMFNode and converts it to a string.
								current = (object)Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeName" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current )));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Same shape as seq3472_seq_, but the text comes from the DoneePAN element under the input
		/// node.
		/// </summary>
		class seq3473_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3473_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3473_seq_ closure;
				int state = 1;
				public Enumerator(seq3473_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// A DoneePAN lookup under var3_current. Its string form is the
								// third item.
								current = (object)Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current )));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Yields two attribute nodes and then text found two levels down: an AddrDetail element
		/// inside an AddressDetail element.
		/// </summary>
		class seq3474_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3474_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3474_seq_ closure;
				int state = 1;
				public Enumerator(seq3474_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Inner call first: First of the AddressDetail matches under
								// var3_current, cast to IMFNode, then becomes the node searched
								// for AddrDetail. First of that result is turned into the string.
								current = (object)Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail" , "http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current )))));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Same two-level lookup as seq3474_seq_, ending at CityOrTownOrDistrict inside
		/// AddressDetail.
		/// </summary>
		class seq3475_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3475_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3475_seq_ closure;
				int state = 1;
				public Enumerator(seq3475_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// AddressDetail is looked up again here rather than shared with
								// the sibling sequences, because each sequence evaluates its own
								// expression when enumerated.
								current = (object)Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict" , "http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current )))));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Two attribute nodes, then the StateCode text from inside AddressDetail.
		/// </summary>
		class seq3476_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3476_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3476_seq_ closure;
				int state = 1;
				public Enumerator(seq3476_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Same nesting as the other address lookups, with StateCode as the
								// inner name.
								current = (object)Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode" , "http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current )))));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// Two attribute nodes, then the PinCode from inside AddressDetail, passed through numeric
		/// conversions before being turned back into text.
		/// </summary>
		class seq3477_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq3477_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3477_seq_ closure;
				int state = 1;
				public Enumerator(seq3477_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// The looked-up text goes through ParseDecimal, DecimalToInteger,
								// DecimalToULong and ULongToDecimal, and then DecimalToString.
								// What is yielded is the string of the converted number, not the
								// input text as it stands.
								current = (object)Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode" , "http://incometaxindiaefiling.gov.in/Corpmaster") , (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current ))))))))));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		/// <summary>
		/// The first item is a ready attribute node. The second is an attribute created during
		/// enumeration from a stored qname with the value "n". The third is the DonationAmt text
		/// under the input node after numeric conversion.
		/// </summary>
		class seq3478_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Used only as the name of the attribute created in case 2. It arrives as
			/// var11_create_qname from seq3471_seq_.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq3478_seq_(IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				public object Current { get { return current; } }
				private int pos;
				public int Position { get { return pos; } }
				seq3478_seq_ closure;
				int state = 1;
				public Enumerator(seq3478_seq_ closure)	{	this.closure = closure;	 }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// A new attribute is created on every pass through this case. Its
								// value is the string "n" boxed by Box before it is passed to
								// CreateAttribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname , Altova.Functions.Core.Box((object)"n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Like the PinCode chain, but it ends with DecimalToDouble and
								// DoubleToString, so the text yielded is the string form of a
								// double, not of a decimal.
								current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt" , "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current )))))))));
								pos++;
								return true;
						}
					}
					return false; // stop the iterator
				}
				public void Dispose() { }
				public void Reset() { state = 0; pos = 0; }

			}
		}

		partial class seq3479_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the first attribute node. The outer sequence passes
			/// var12_create_attribute_qname here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the same var11_create_qname that seq3478_seq_ gets from the outer sequence.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Stores the attribute node, the qname and the input node for use by the Enumerator.
			/// </summary>
			public seq3479_seq_(IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			// IEnumerable interface
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a new Enumerator tied to this instance, starting at state 1 with
				// a count of 0.
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item last handed out by this enumerator.
				/// </summary>
				private object current;
				private int pos;
				public int Position { get { return pos; } }
				/// <summary>
				/// The outer instance whose stored fields this enumerator reads.
				/// </summary>
				seq3479_seq_ closure;
				/// <summary>
				/// Starts at 1, the same first-case convention as the other enumerators here, where
				/// 0 marks the end.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Keeps only the reference to the outer instance. Nothing is looked up until
				/// enumeration.
				/// </summary>
				public Enumerator(seq3479_seq_ closure)	{	this.closure = closure;	 }
				public void Reset() { state = 0; pos = 0; }
			}
		}

	}
}
