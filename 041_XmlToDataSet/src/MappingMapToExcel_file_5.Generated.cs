/*
 * Builds, on demand, a run of fourteen elements that all share one qualified name and differ only
 * in their content. seq316_seq_ holds that name and fifteen nodes. Its enumerator walks a numbered
 * state field, and each step calls Altova.Functions.Core.CreateElement with the shared name and a
 * fresh three-item content sequence. Each content class, seq317_seq_ through seq330_seq_, receives
 * the node seq316_seq_ keeps in var2 together with one further node. It yields those two nodes and
 * then a fixed string. Nothing is built until MoveNext reaches it, and each new enumerator starts
 * again from the first element.
 */
using System.Collections;
using System.Dynamic;
using System.Collections.Generic;
using System.Timers;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_5: Altova.TraceProvider
{
	/// <summary>
	/// Sequence of fourteen created elements; the QName and nodes given to the constructor stay in
	/// fields that every enumerator reads when it builds an element, so they must be set before
	/// enumeration starts.
	/// </summary>
	private class seq316_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// State machine that produces one element per MoveNext call, in a fixed order from state 1
		/// up to state 14, and then stops.
		/// </summary>
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// The value 1 selects the first element; each case stores the number of the case that
			/// follows, and 0 marks the end of the sequence.
			/// </summary>
			private int state = 1;
			private object current;
			/// <summary>
			/// Counts the items handed out so far: 0 before the first MoveNext, 1 after it, and 14
			/// once the last element has been returned.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// The owning sequence; its fields are read at each step rather than copied into the
			/// enumerator, so two enumerators over one instance draw on the same QName and nodes.
			/// </summary>
			private seq316_seq_ closure;
		
			public Enumerator(seq316_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			/// <summary>
			/// Reports pos, so the first element is at position 1 rather than 0.
			/// </summary>
			public int Position { get { return pos; } }

			/// <summary>
			/// Holds whatever the last successful MoveNext produced; before the first call it is
			/// still the field's default of null.
			/// </summary>
			public object Current { get { return current; } }

			/// <summary>
			/// Each case moves state forward before it builds its value, increments pos and returns
			/// true, so the loop body never runs more than one case per call. The while test only
			/// matters once state is 0, when control falls through to return false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							// First call: builds an element named var1 whose content is
							// seq317_seq_ over var2, var3 and the string "G80"; state becomes 2
							// and pos becomes 1.
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq317_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							// Second element: same name, and its content pairs var2 with var4
							// through seq318_seq_. Every later case follows this pattern, taking
							// the next numbered node and the next content class.
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq318_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
							pos++;
							return true;
						}
					case 3:
						{
							state = 4;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq319_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
							pos++;
							return true;
						}
					case 4:
						{
							state = 5;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq320_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
							pos++;
							return true;
						}
					case 5:
						{
							state = 6;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq321_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
							pos++;
							return true;
						}
					case 6:
						{
							state = 7;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq322_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
							pos++;
							return true;
						}
					case 7:
						{
							state = 8;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq323_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
							pos++;
							return true;
						}
					case 8:
						{
							state = 9;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq324_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
							pos++;
							return true;
						}
					case 9:
						{
							state = 10;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq325_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
							pos++;
							return true;
						}
					case 10:
						{
							state = 11;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq326_seq_(this.closure.var2_create_attribute_qname, this.closure.var12_create_attribute_qname));
							pos++;
							return true;
						}
					case 11:
						{
							state = 12;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq327_seq_(this.closure.var2_create_attribute_qname, this.closure.var13_create_attribute_qname));
							pos++;
							return true;
						}
					case 12:
						{
							state = 13;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq328_seq_(this.closure.var2_create_attribute_qname, this.closure.var14_create_attribute_qname));
							pos++;
							return true;
						}
					case 13:
						{
							state = 14;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq329_seq_(this.closure.var2_create_attribute_qname, this.closure.var15_create_attribute_qname));
							pos++;
							return true;
						}
					case 14:
						{
							// State is set to 0 before this last element is returned, so the
							// fifteenth MoveNext skips the loop and returns false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq330_seq_(this.closure.var2_create_attribute_qname, this.closure.var16_create_attribute_qname));
							pos++;
							return true;
						}
					}
				}
				// Reached once the fourteenth element has been returned, and also for any state
				// outside 1 to 14, because no case matches and the loop would otherwise repeat the
				// same test.
				return false;
			}

			public void Dispose()
			{
			}
		}
		/// <summary>
		/// Each call returns a new enumerator at state 1 with pos 0, so separate passes do not
		/// affect each other. Each pass calls CreateElement again for every element it reaches.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Name given to all fourteen elements; only the content sequences differ from one element
		/// to the next.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		/// <summary>
		/// Passed as the first node of every content sequence, so it is yielded first inside each
		/// of the fourteen elements.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// var3 through var16 are each used by exactly one case: var3 by case 1, var4 by case 2,
		/// and so on up to var16 in case 14.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_create_attribute_qname;
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var8_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		private Altova.Mapforce.IMFNode var12_create_attribute_qname;
		private Altova.Mapforce.IMFNode var13_create_attribute_qname;
		private Altova.Mapforce.IMFNode var14_create_attribute_qname;
		private Altova.Mapforce.IMFNode var15_create_attribute_qname;
		private Altova.Mapforce.IMFNode var16_create_attribute_qname;
		/// <summary>
		/// Only stores its arguments and does not check them, so a null reaches CreateElement or a
		/// content sequence only when enumeration gets to the element that uses it.
		/// </summary>
		public seq316_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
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
}
	}
	/// <summary>
	/// Content of the element built in case 1: the shared node, then seq316_seq_'s var3, then the
	/// literal "G80". The items are typed object, so a consumer receives two nodes followed by a
	/// string.
	/// </summary>
	private class seq317_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Same state-field pattern as the outer enumerator, but with three states: two nodes and
		/// then the string.
		/// </summary>
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq317_seq_ closure;
		
			public Enumerator(seq317_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			/// <summary>
			/// Three calls return true and hand out var1, var2 and the string in that order,
			/// leaving pos at 3. The fourth call finds state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							// Here var1 is the node seq316_seq_ keeps as var2, so this first item
							// is the same in every content sequence.
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							// Here var2 is seq316_seq_'s var3, the node specific to this element.
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							// Clearing state before returning the string ends the sequence after
							// this item without needing a separate end state.
							state = 0;
							current = "G80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// First constructor argument; the caller passes seq316_seq_'s shared node here.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second constructor argument; the caller passes the node for this element only.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq317_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content of the element from case 2: the shared node, seq316_seq_'s var4, then the string
	/// "GGA80".
	/// </summary>
	private class seq318_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq318_seq_ closure;
		
			public Enumerator(seq318_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			/// <summary>
			/// Like every content class in this file, yields node, node, string and then reports
			/// the end. Only the literal in state 3 differs from seq317_seq_.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							// State 0 is set together with this last item, so the string is always
							// the final item of this element's content.
							current = "GGA80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 3: the shared node, var5 of seq316_seq_, then "GGB80".
	/// </summary>
	private class seq319_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq319_seq_ closure;
		
			public Enumerator(seq319_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			/// <summary>
			/// State 1 yields the shared node, state 2 the case-specific node, and state 3 the
			/// literal before state drops to 0.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "GGB80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq319_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 4: the shared node, var6 of seq316_seq_, then "GGC80".
	/// </summary>
	private class seq320_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq320_seq_ closure;
		
			public Enumerator(seq320_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Sets state and pos to 0, the same values the last item leaves behind.
			/// </summary>
			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "GGC80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq320_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 5: the shared node, var7 of seq316_seq_, then "IA80".
	/// </summary>
	private class seq321_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq321_seq_ closure;
		
			public Enumerator(seq321_seq_ closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Position again counts from 1 for the first yielded node and reaches 3 with the
			/// string.
			/// </summary>
			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "IA80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq321_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 6: the shared node, var8 of seq316_seq_, then "IAB80".
	/// </summary>
	private class seq322_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq322_seq_ closure;
		
			public Enumerator(seq322_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			/// <summary>
			/// No item is computed ahead of time; each value is read from the closure fields at the
			/// moment MoveNext reaches its state.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "IAB80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq322_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 7: the shared node, var9 of seq316_seq_, then "IB80".
	/// </summary>
	private class seq323_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq323_seq_ closure;
		
			public Enumerator(seq323_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							// The string is returned as is and is not turned into a node here, so
							// it reaches CreateElement as a plain string item.
							current = "IB80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq323_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 8: the shared node, var10 of seq316_seq_, then "IC80".
	/// </summary>
	private class seq324_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq324_seq_ closure;
		
			public Enumerator(seq324_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "IC80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			// A new enumerator per call lets CreateElement walk this content more than once
			// without interference.
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq324_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 9: the shared node, var11 of seq316_seq_, then "JJA80".
	/// </summary>
	private class seq325_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq325_seq_ closure;
		
			public Enumerator(seq325_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							// The literal for case 9; the other content classes differ from this
							// one only in this string and in the node passed second.
							current = "JJA80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq325_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 10: the shared node, var12 of seq316_seq_, then "JJAA80".
	/// </summary>
	private class seq326_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq326_seq_ closure;
		
			public Enumerator(seq326_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "JJAA80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq326_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 11: the shared node, var13 of seq316_seq_, then "LA80".
	/// </summary>
	private class seq327_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq327_seq_ closure;
		
			public Enumerator(seq327_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "LA80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The argument order matters: the first node is yielded before the second, so swapping
		/// them at the call in seq316_seq_ would reorder this element's content.
		/// </summary>
		public seq327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 12: the shared node, var14 of seq316_seq_, then "P80".
	/// </summary>
	private class seq328_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq328_seq_ closure;
		
			public Enumerator(seq328_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "P80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq328_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	/// <summary>
	/// Content for case 13: the shared node, var15 of seq316_seq_, then "ID80". Note that it is
	/// case 13 that uses this class, not a case matching its position in the alphabet.
	/// </summary>
	private class seq329_seq_ : System.Collections.IEnumerable
	{
		private class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			private int state = 1;
			private object current;
			private int pos = 0;
			private seq329_seq_ closure;
		
			public Enumerator(seq329_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }

			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
					case 1:
						{
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
					case 2:
						{
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "ID80";
							pos++;
							return true;
						}
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq329_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
	private partial class seq330_seq_ : System.Collections.IEnumerable
	{
		private partial class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Starts at 1 like its siblings, so a fresh enumerator is positioned before the first
			/// item of the content for case 14.
			/// </summary>
			private int state = 1;
			private object current;
			/// <summary>
			/// Starts at 0 and is reported unchanged through Position.
			/// </summary>
			private int pos = 0;
			/// <summary>
			/// The sequence whose two stored nodes this enumerator reads.
			/// </summary>
			private seq330_seq_ closure;
		
			public Enumerator(seq330_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset() { state = 0; pos = 0; }

			public int Position { get { return pos; } }

			public object Current { get { return current; } }
		}
		/// <summary>
		/// Returns a new enumerator each time, as the other content classes do, so case 14's
		/// element content can be walked repeatedly.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Receives seq316_seq_'s shared node, the same first node as in every other content class.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Built only in case 14 of seq316_seq_'s enumerator, with the shared node first and var16
		/// second.
		/// </summary>
		public seq330_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
}
	}
}
}
