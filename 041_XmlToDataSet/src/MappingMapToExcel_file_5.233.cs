
/*
 * Builds, one at a time, a fixed sequence of sixteen XML elements that all share the qualified
 * name var1_create_qname but differ in their content. The outer sequence seq2733_seq_ stores the
 * qname and seventeen attribute nodes in its constructor. Its enumerator walks states 1 to 16, and
 * each step calls CreateElement with a new two-attribute-plus-text content sequence (seq2734_seq_
 * through seq2749_seq_). Each content sequence yields the shared attribute var2, then that
 * element's own attribute, then a fixed string. Nothing is built until MoveNext reaches it, so the
 * stored nodes are read at enumeration time.
 */
namespace XmlToDataSet
{
	//<summary>
	///Represents the MapForce mapping.
	///</summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		
		private partial class seq2733_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores its arguments; no element is created here. var2_create_attribute_qname
			/// is shared by all sixteen elements. var3 through var18 are each used by exactly one
			/// element, in order: varN feeds element N-2. For example, var3 goes to the first
			/// element (content "Rate") and var18 to the sixteenth (seq2749_seq_).
			/// </summary>
			public seq2733_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
				// Every element gets this same name, so consumers must tell elements apart by
				// their attributes or text, not by element name.
				this.var1_create_qname = var1_create_qname;
				// Passed as the first constructor argument to every content sequence, so it
				// becomes the first item inside each of the sixteen elements.
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				// From here on, each node is used once. Reordering these assignments without
				// reordering the MoveNext cases would attach attributes to the wrong text values.
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
			/// Each call returns a fresh enumerator that starts at state 1. Enumerating twice
			/// therefore calls CreateElement again and yields new element objects rather than the
			/// ones from the first pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1 means the next MoveNext yields the first element, values 2 to 16 select the
				/// following elements, and 0 means the sequence is finished. It starts at 1 so that
				/// the very first MoveNext produces an item.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Stays null, the default for an object field, until the first successful
				/// MoveNext. After that it holds the most recently created element.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items produced so far. It is 0 before the first MoveNext and 16 after
				/// the last element, so Position is the 1-based index of Current.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence. MoveNext reads the stored qname and attribute nodes from it
				/// on every step.
				/// </summary>
				private seq2733_seq_ closure;
				
				public Enumerator(seq2733_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				/// <summary>
				/// Each call runs exactly one case and returns. The while loop and the final return
				/// false are reached only once state has become 0. Trace: calls 1 to 16 return true
				/// with elements built from var3 to var18, and call 17 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
									// The state advances before the element is built, so the next
									// call moves on to the second element.
									state = 2;
									// First element: the name comes from the closure, and its
									// content comes from seq2734_seq_ built from the shared
									// attribute var2 and var3.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2734_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
									// Increments pos to 1 here, in step with the item just placed
									// in current.
									pos++;
									return true;
							case 2:
									state = 3;
									// Second element, holding the shared attribute plus var4. Its
									// content sequence ends with "WDVFirstDay".
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2735_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
									pos++;
									return true;
							case 3:
									state = 4;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2736_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
									pos++;
									return true;
							case 4:
									state = 5;
									// Fourth element: var6, with content ending in
									// "RealizationTotalPeriod".
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2737_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
									pos++;
									return true;
							case 5:
									state = 6;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2738_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
									pos++;
									return true;
							case 6:
									state = 7;
									// Sixth element, using var8 and seq2739_seq_.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2739_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
									pos++;
									return true;
							case 7:
									state = 8;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2740_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
									pos++;
									return true;
							case 8:
									state = 9;
									// Eighth element: var10 with seq2741_seq_, whose text is
									// "HalfRateDeprAmt".
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2741_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
									pos++;
									return true;
							case 9:
									state = 10;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2742_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
									pos++;
									return true;
							case 10:
									state = 11;
									// Tenth element: var12 with seq2743_seq_.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2743_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
									pos++;
									return true;
							case 11:
									state = 12;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2744_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
									pos++;
									return true;
							case 12:
									state = 13;
									// Twelfth element: var14 with seq2745_seq_.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2745_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
									pos++;
									return true;
							case 13:
									state = 14;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2746_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
									pos++;
									return true;
							case 14:
									state = 15;
									// Fourteenth element: var16 with seq2747_seq_.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2747_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
									pos++;
									return true;
							case 15:
									state = 16;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2748_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
									pos++;
									return true;
							case 16:
									// The last case sets state to 0, so the following call skips
									// the loop and returns false. This caps the sequence at
									// sixteen items.
									state = 0;
									// Sixteenth element: var18 with seq2749_seq_, built on the
									// same pattern as the others.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2749_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
									pos++;
									return true;
						}
					}
					// Reached only when state is 0. current and pos are left unchanged, so Current
					// still returns the sixteenth element after enumeration ends.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content for the first element (state 1): two attribute nodes followed by the text
		/// "Rate". The attributes come before the string, and each item is returned as it was
		/// stored, with no copy made here.
		/// </summary>
		private class seq2734_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the outer sequence's shared var2 node, which every element receives.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds the outer var3 node, which is specific to this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2734_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Counts down the three items: 1 for the shared attribute, 2 for the element's own
				/// attribute, 3 for the text, and 0 when done.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq2734_seq_ closure;
				
				public Enumerator(seq2734_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				/// <summary>
				/// Three successful calls yield the shared attribute, the element's own attribute
				/// and "Rate". The fourth call returns false with pos at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
									state = 2;
									// Yields the node itself, not a copy made by this class, so
									// the same node object appears in all sixteen content
									// sequences.
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
							case 2:
									state = 3;
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
							case 3:
									// Setting state to 0 before yielding the string makes this the
									// last item of the element's content.
									state = 0;
									// A plain string rather than a node; CreateElement receives it
									// alongside the two attribute nodes.
									current = "Rate";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content of the second element: outer var2, outer var4, then "WDVFirstDay", in the same
		/// three-step order as the first element.
		/// </summary>
		private class seq2735_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2735_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2735_seq_ closure;
				
				public Enumerator(seq2735_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									// Only this literal differs from the first element's content
									// sequence. The two attribute slots are filled the same way.
									current = "WDVFirstDay";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Third element's content: outer var2, then outer var5, then the text
		/// "AdditionsGrThan180Days".
		/// </summary>
		private class seq2736_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2736_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2736_seq_ closure;
				
				public Enumerator(seq2736_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									// Third and final item of this sequence; the next MoveNext
									// returns false.
									current = "AdditionsGrThan180Days";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Fourth element's content: outer var2, outer var6, and "RealizationTotalPeriod".
		/// </summary>
		private class seq2737_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2737_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2737_seq_ closure;
				
				public Enumerator(seq2737_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "RealizationTotalPeriod";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Fifth element's content: outer var2, outer var7, and "FullRateDeprAmt".
		/// </summary>
		private class seq2738_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2738_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2738_seq_ closure;
				
				public Enumerator(seq2738_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									// Yielded at pos 3. After this call pos stays 3 and further
									// calls return false.
									current = "FullRateDeprAmt";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Sixth element's content: outer var2, outer var8, and "AdditionsLessThan180Days".
		/// </summary>
		private class seq2739_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2739_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2739_seq_ closure;
				
				public Enumerator(seq2739_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "AdditionsLessThan180Days";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Seventh element's content: outer var2, outer var9, and
		/// "RealizationPeriodLessThan180days", with a lowercase "days" as written.
		/// </summary>
		private class seq2740_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2740_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2740_seq_ closure;
				
				public Enumerator(seq2740_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "RealizationPeriodLessThan180days";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Eighth element's content: outer var2, outer var10, and "HalfRateDeprAmt".
		/// </summary>
		private class seq2741_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2741_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2741_seq_ closure;
				
				public Enumerator(seq2741_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "HalfRateDeprAmt";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Ninth element's content: outer var2, outer var11, and "DepreciationAtFullRate".
		/// </summary>
		private class seq2742_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2742_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2742_seq_ closure;
				
				public Enumerator(seq2742_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "DepreciationAtFullRate";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Tenth element's content: outer var2, outer var12, and "DepreciationAtHalfRate".
		/// </summary>
		private class seq2743_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2743_seq_ closure;
				
				public Enumerator(seq2743_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "DepreciationAtHalfRate";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Eleventh element's content: outer var2, outer var13, and "AddlnDeprOnGT180DayAdditions",
		/// spelled as it stands.
		/// </summary>
		private class seq2744_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2744_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2744_seq_ closure;
				
				public Enumerator(seq2744_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "AddlnDeprOnGT180DayAdditions";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Twelfth element's content: outer var2, outer var14, and
		/// "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2745_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2745_seq_ closure;
				
				public Enumerator(seq2745_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "AddlnDeprOnLessThan180DayAdditions";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Thirteenth element's content: outer var2, outer var15, and "TotalDepreciation".
		/// </summary>
		private class seq2746_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq2746_seq_ closure;
				
				public Enumerator(seq2746_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {return pos;}
				}
				
				public object Current {
					get {return current;}
				}
				
				public bool MoveNext()
				{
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
									current = "TotalDepreciation";
									pos++;
									return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq2747_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the outer shared var2 node, the same object given to every other content
			/// sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var16 node, which the fourteenth element (outer state 14) gets.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only captures the two nodes. Both are read later by the enumerator, not copied at
			/// construction.
			/// </summary>
			public seq2747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new pass at state 1, independent of any earlier enumerator.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first step yields the shared attribute. Like the other
				/// content enumerators, it moves through three items before reaching 0.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq2747_seq_ closure;
				
				public Enumerator(seq2747_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Equals the 1-based index of the last item yielded, or 0 before any step.
				/// </summary>
				public int Position {
					get {return pos;}
				}
			}
		}
	}
}
