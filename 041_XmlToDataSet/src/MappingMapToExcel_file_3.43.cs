/*
 * Builds nested sequences of XML nodes on demand: each private sequence class keeps the references
 * passed to its constructor, and its enumerator hands out one item per MoveNext call. seq414_seq_
 * and seq421_seq_ call Altova.Functions.Core.CreateElement with a stored QName and a child
 * sequence object as content, so a child sequence is only enumerated when its element is built.
 * seq415_seq_ to seq420_seq_ yield two attribute nodes and then a fixed text. seq422_seq_ to
 * seq425_seq_ yield two attribute nodes and then text read from a source node. Every enumerator is
 * a state machine: state starts at 1 and state 0 ends the sequence.
 */
using Altova.Mapforce;
using M=System.Xml.XmlDocument;
using S=System.Xml.XmlDocument;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
	{
		/// <summary>
		/// Yields nine items in a fixed order: five elements it builds (positions 1 to 4, 8 and 9)
		/// and three existing element nodes passed in (positions 5 to 7). Each built element gets
		/// its content from its own child sequence, seq415_seq_ to seq420_seq_.
		/// </summary>
		private class seq414_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The QName given to each of the five elements that this sequence builds, so all of
			/// them share one element name.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node passed as the first item to every child sequence, so it appears first
			/// in each of the five built elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var6 and var10 to var11 are each used by only one built element, as its
			/// second item: var3 goes to seq415_seq_, var4 to seq416_seq_, var5 to seq417_seq_,
			/// var6 to seq418_seq_, var10 to seq419_seq_ and var11 to seq420_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var7 to var9 are not wrapped or copied here; MoveNext returns these same references
			/// as items 5, 6 and 7.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Only stores the references. Nothing is built until an enumerator reaches the
			/// matching state, so building the sequence object costs nothing up front.
			/// </summary>
			public seq414_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, starting at
			/// state 1. Two loops over the same sequence therefore do not disturb each other, and
			/// each one calls CreateElement again for every element it reaches.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Reads its data through the closure reference and keeps its own progress in state and
			/// pos.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds null until the first successful MoveNext. After the last item it keeps
				/// that item, because the call that returns false does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items handed out so far. It is 0 before the first MoveNext and equals
				/// the count of true results after that, reaching 9 for this sequence.
				/// </summary>
				private int pos = 0;
				private seq414_seq_ closure;
				/// <summary>
				/// 1 selects the first item. Each case sets the state for the next call before
				/// returning, and 0 marks the end.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq414_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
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
				/// Each call enters the switch once, returns at most one item, and moves state
				/// forward by one. Trace: the first call sees state 1, builds the first element,
				/// sets state to 2 and pos to 1, then returns true. The ninth call sees state 9,
				/// sets state to 0 and pos to 9, then returns true. The tenth call skips the loop
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The element's content is seq415_seq_, which yields var2, var3
								// and then the text "Don_Type". The element is built at this step,
								// not when the outer sequence was created.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq415_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
								return true;
							case 2:
								state = 3;
								// Same shape as the previous step. Only the second attribute
								// (var4) and the child sequence, whose fixed text is "DonName",
								// differ.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq416_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq417_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq418_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								// Hands out the stored node itself instead of building an element,
								// so this position carries whatever var7 already contains.
								current = closure.var7_create_element_qname;
								++pos;
								return true;
							case 6:
								state = 7;
								current = closure.var8_create_element_qname;
								++pos;
								return true;
							case 7:
								state = 8;
								current = closure.var9_create_element_qname;
								++pos;
								return true;
							case 8:
								state = 9;
								// Building resumes after the three stored nodes. var10 and the
								// fixed text from seq419_seq_ make up the second half of this
								// element's content.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq419_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							case 9:
								// Setting state to 0 before returning the last item makes the next
								// call skip the loop and report the end.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq420_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
						}
					// Reached only once state is 0, either after the last item or after Reset.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items: the two attribute nodes in constructor order, then the text
		/// "Don_Type". It is used as the content of the first element that seq414_seq_ builds.
		/// </summary>
		private class seq415_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq415_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq415_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq415_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					// Three calls return true, with pos going 1, 2, 3. The fourth call finds state
					// 0 and returns false.
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// A plain string, not a node. It is handed to CreateElement as an
								// item alongside the two attribute nodes.
								current = "Don_Type";
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step pattern as seq415_seq_, with "DonName" as its fixed third item. It
		/// supplies the second element of seq414_seq_.
		/// </summary>
		private class seq416_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq416_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq416_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq416_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Fixed text for this element. The attributes before it come from
								// the constructor.
								current = "DonName";
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step pattern, with "DonPAN" as the fixed third item. It supplies the third
		/// element of seq414_seq_.
		/// </summary>
		private class seq417_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq417_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq417_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq417_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "DonPAN";
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step pattern, with "Address" as the fixed third item. It supplies the fourth
		/// element of seq414_seq_.
		/// </summary>
		private class seq418_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq418_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq418_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "Address";
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step pattern, with "DonationAmt" as the fixed third item. It supplies the
		/// element that seq414_seq_ returns at position 8.
		/// </summary>
		private class seq419_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq419_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq419_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq419_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "DonationAmt";
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-step pattern, with "EligibleDonationAmt" as the fixed third item. It supplies
		/// the last element of seq414_seq_, at position 9.
		/// </summary>
		private class seq420_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq420_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq420_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = "EligibleDonationAmt";
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields eight elements that all share the var1 QName. Each one takes its content from its
		/// own child sequence, seq422_seq_ to seq429_seq_, and each child sequence receives the
		/// same source node var4_current.
		/// </summary>
		private class seq421_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2, var5 to var10 and var12 are each the first item of exactly one child sequence.
			/// The first item therefore differs between the eight elements, while the second is
			/// shared.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Second argument to the child sequences for the first six elements. The last two
			/// receive var11_create_qname in its place.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node that every child sequence receives as its third argument. The shown
			/// child sequences read their text values from its child elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Stored alongside the attribute nodes and passed as the second argument to
			/// seq428_seq_ and seq429_seq_.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Like the other constructors, it only stores references, so the source node is not
			/// read until an element is built.
			/// </summary>
			public seq421_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
			
			/// <summary>
			/// Returns a new enumerator each call, so each loop rebuilds all eight elements from
			/// the stored references.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Same state machine as the other enumerators. It runs states 1 to 8 and ends at 0.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq421_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq421_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					// Counts the elements handed out, reaching 8 after the last one.
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each call builds one element from the current state's child sequence and moves
				/// the state on by one. The ninth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The first element's content is var2, then var3, then text read
								// from var4_current by seq422_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq422_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 2:
								state = 3;
								// Only the first argument changes (var5 in place of var2). The
								// shared var3 and the source node carry over unchanged.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq423_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq424_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq425_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq426_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq427_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 7:
								state = 8;
								// From here on, var11_create_qname replaces
								// var3_create_attribute_qname as the second argument.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq428_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								++pos;
								return true;
							case 8:
								// Last element. Setting state to 0 ends the sequence on the next
								// call.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq429_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields three items: two attribute nodes, then the text of the first child element of
		/// var3_current whose QName matches the one built in step 3.
		/// </summary>
		private class seq422_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq422_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq422_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq422_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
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
				/// Steps 1 and 2 hand out the stored attribute nodes. Step 3 reads the source node
				/// and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// FilterElements selects the children of var3_current with local
								// name "DoneeWithPanName" in the given namespace. First takes the
								// first match, and NodeToString turns it into text. The node is
								// read only when this step runs, not when the sequence is
								// constructed.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same pattern as seq422_seq_, but the third item is the text of the first "DoneePAN"
		/// child of the source node.
		/// </summary>
		private class seq423_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq423_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq423_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq423_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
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
				/// Two stored attribute nodes, then one text value read from the source node. The
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Only the local name passed to CreateQName differs from
								// seq422_seq_. The namespace and the First/NodeToString chain are
								// the same.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same pattern, except that the third item comes from a grandchild of the source node.
		/// </summary>
		private class seq424_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq424_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq424_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq424_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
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
				/// Steps 1 and 2 return the attribute nodes, and step 3 walks two levels down from
				/// the source node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Read from the inside out: first pick the first "AddressDetail"
								// child of var3_current, then the first "AddrDetail" child of that
								// node, then convert it to text. Both lookups use the same
								// namespace.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same two-level pattern as seq424_seq_, but the third item is the text of the
		/// "CityOrTownOrDistrict" child of "AddressDetail".
		/// </summary>
		private class seq425_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq425_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq425_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq425_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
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
				/// Returns three items, one per call, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The inner lookup is identical to seq424_seq_. Only the final
								// child name, "CityOrTownOrDistrict", differs.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq426_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three fields as seq422_seq_ to seq425_seq_: two attribute nodes and the source
			/// node, which seq421_seq_ passes in as var8, var3 and var4_current.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the references passed by seq421_seq_ when it builds its fifth element.
			/// Nothing is read from the source node here.
			/// </summary>
			public seq426_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator bound to this sequence, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same enumerator fields as the other sequences: the last item, the count handed
				/// out, the owning sequence and the next state.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq426_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq426_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items handed out so far, 0 before the first step.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				/// <summary>
				/// Null until the enumerator has returned an item.
				/// </summary>
				public object Current {
					get { return current; }
				}
			}
		}
	}
}
