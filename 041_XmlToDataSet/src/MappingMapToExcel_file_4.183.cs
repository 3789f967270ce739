/*
 * Each nested class here is a small lazy sequence. Its constructor stores two IMFNode values, and
 * GetEnumerator returns a fresh Enumerator that steps a numeric state field to yield those two
 * nodes in order and then one fixed string literal. The enumerator reads the nodes through a
 * reference back to its owning sequence, the closure field, so each node is fetched only when
 * MoveNext reaches its step. The classes seq2021_seq_ through seq2038_seq_ share one shape and
 * differ only in the literal yielded third. They are exposed through the non-generic IEnumerable
 * interface, so every item comes out typed as object.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2021_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are stored as given, with no null check. A null argument is not rejected
			/// here; it is later yielded as a null item in its slot.
			/// </summary>
			public seq2021_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call builds a new Enumerator with its own state and position but the same
			/// closure. The sequence can therefore be walked any number of times, and two walks in
			/// progress do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// The state field drives a hand-written state machine. 1 means nothing has been
			/// yielded yet, 2 means the first node has been yielded, 3 means the second node has
			/// been yielded, and 0 means the sequence is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null before the first
				/// call. Because the finishing path never touches it, it still holds the literal
				/// string after MoveNext has returned false.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far. After each successful MoveNext it is the
				/// one-based index of Current: 1 for the first node, 2 for the second, 3 for the
				/// literal.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Back-reference to the sequence whose two stored nodes are yielded; the
				/// enumerator only reads through it.
				/// </summary>
				seq2021_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext takes the first branch. If it started at 0,
				/// the sequence would look empty.
				/// </summary>
				int state = 1;
				public Enumerator(seq2021_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not back to 1, so after Reset any MoveNext returns false at
				/// once while Position reads 0. A new pass has to come from a fresh GetEnumerator
				/// call. Current is not cleared and keeps whatever it last held.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports pos, the number of items this enumerator has yielded since it was
				/// created or reset, from 0 up to 3.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Traced from a new enumerator: the first call moves state 1 to 2, sets Current to
				/// the first node, makes pos 1 and returns true. The second moves 2 to 3, yields
				/// the second node and makes pos 2. The third moves to 0, yields the literal and
				/// makes pos 3. The fourth skips the loop and returns false, as does every later
				/// call.
				/// </summary>
				public bool MoveNext() 
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// condition is what sends a finished enumerator (state 0) straight to the
					// false return. State must stay within 0 to 3, because any other non-zero
					// value matches no case and the loop would not exit.
					while (state != 0)
					{
					switch(state)
					{
						case 1:
							// The state advances before Current is set and the method returns, so
							// the next call resumes at the following step.
							state = 2;
							// The node is read from the sequence at this moment, not when the
							// enumerator was built. Current is whatever reference the sequence
							// holds when this step runs.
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
							// The third item is a string, not an IMFNode, which is why Current is
							// typed object. Setting state to 0 just above makes this the last
							// item.
							current = "UnionExciseDuty";
							++pos;
							return true;
					}
					}
					// Reached only when state is already 0 on entry, that is after the third item
					// or after Reset. Current and pos are left as they were.
					return false;
				}
				/// <summary>
				/// No resources are held, so disposal does nothing, and MoveNext behaves the same
				/// after it.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step sequence as seq2021_seq_, with "ServiceTax" as the third item. Its two
		/// node fields are declared here and are assigned only in the constructor.
		/// </summary>
		private class seq2022_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These two references are yielded first and second by every enumerator over this
			/// instance, in this order.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// There is no null check. A null node is yielded as a null item in its slot, and the
			/// sequence still has three items.
			/// </summary>
			public seq2022_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2022_seq_ closure;
				int state = 1;
				public Enumerator(seq2022_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							// This literal ends the sequence. Editing it changes only the third
							// item, not the count or the order.
							current = "ServiceTax";
							++pos;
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
		/// Same layout as seq2022_seq_; the third item is "VATorSaleTax".
		/// </summary>
		private class seq2023_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2023_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2023_seq_ closure;
				/// <summary>
				/// State 1 is the start here too. Because Reset writes 0 rather than 1, an
				/// enumerator from this class also cannot be restarted.
				/// </summary>
				int state = 1;
				public Enumerator(seq2023_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							// Yielded at pos 3, after both nodes; Current keeps this string once
							// MoveNext starts returning false.
							current = "VATorSaleTax";
							++pos;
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
		/// Same three-step sequence; the third item is "OthDutyTaxCess".
		/// </summary>
		private class seq2024_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2024_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2024_seq_ closure;
				int state = 1;
				public Enumerator(seq2024_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position stays at 3 after the sequence ends, because the false path does not
				/// touch pos. Only Reset brings it back to 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "OthDutyTaxCess";
							++pos;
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
		/// Same three-step sequence; the third item is "TotExciseCustomsVAT".
		/// </summary>
		private class seq2025_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2025_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2025_seq_ closure;
				int state = 1;
				public Enumerator(seq2025_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					// The loop exits at once once state is 0, so extra MoveNext calls after the
					// end are harmless and keep returning false.
					while (state != 0)
					{
					switch(state)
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
							current = "TotExciseCustomsVAT";
							++pos;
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
		/// Same three-step sequence; the third item is "RentInc".
		/// </summary>
		private class seq2026_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2026_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2026_seq_ closure;
				int state = 1;
				public Enumerator(seq2026_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
					{
						case 1:
							state = 2;
							// First step: the first stored node becomes Current and pos goes from
							// 0 to 1.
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
							current = "RentInc";
							++pos;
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
		/// Same three-step sequence; the third item is "Comissions", spelled as it stands in the
		/// code.
		/// </summary>
		private class seq2027_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2027_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2027_seq_ closure;
				int state = 1;
				public Enumerator(seq2027_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							// The literal is returned exactly as written. A consumer matching on
							// this text must use the same spelling.
							current = "Comissions";
							++pos;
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
		/// Same three-step sequence; the third item is "Dividends".
		/// </summary>
		private class seq2028_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2028_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2028_seq_ closure;
				int state = 1;
				public Enumerator(seq2028_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							// Second step: state moves to 3 so the next call yields the literal,
							// and pos becomes 2.
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Dividends";
							++pos;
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
		/// Same three-step sequence; the third item is "InterestInc".
		/// </summary>
		private class seq2029_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2029_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2029_seq_ closure;
				int state = 1;
				/// <summary>
				/// The constructor only keeps the owning sequence. The state and pos initialisers
				/// already place the enumerator before its first item.
				/// </summary>
				public Enumerator(seq2029_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "InterestInc";
							++pos;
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
		/// Same three-step sequence; the third item is "ProfitOnSaleFixedAsset".
		/// </summary>
		private class seq2030_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2030_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2030_seq_ closure;
				int state = 1;
				public Enumerator(seq2030_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset ends this enumerator rather than rewinding it: state 0 skips the loop in
				/// MoveNext.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "ProfitOnSaleFixedAsset";
							++pos;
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
		/// Same three-step sequence; the third item is "ProfitOnInvChrSTT".
		/// </summary>
		private class seq2031_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2031_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2031_seq_ closure;
				int state = 1;
				public Enumerator(seq2031_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Before the first MoveNext this returns null, since current has no initialiser.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "ProfitOnInvChrSTT";
							++pos;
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
		/// Same three-step sequence; the third item is "ProfitOnOthInv".
		/// </summary>
		private class seq2032_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2032_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2032_seq_ closure;
				int state = 1;
				public Enumerator(seq2032_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
					{
						// Taken only on the first call after construction, because nothing sets
						// state back to 1.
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
							current = "ProfitOnOthInv";
							++pos;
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
		/// Same three-step sequence; the third item is "ProfitOnCurrFluct".
		/// </summary>
		private class seq2033_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2033_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2033_seq_ closure;
				int state = 1;
				public Enumerator(seq2033_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "ProfitOnCurrFluct";
							++pos;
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
		/// Same three-step sequence; the third item is "ProfitOnAgriIncome".
		/// </summary>
		private class seq2034_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2034_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2034_seq_ closure;
				int state = 1;
				public Enumerator(seq2034_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "ProfitOnAgriIncome";
							++pos;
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
		/// Same three-step sequence; the third item is "MiscOthIncome".
		/// </summary>
		private class seq2035_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2035_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2035_seq_ closure;
				int state = 1;
				public Enumerator(seq2035_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
					{
						case 1:
							state = 2;
							// The same node reference the constructor received is yielded; the
							// enumerator does not wrap it.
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
							current = "MiscOthIncome";
							++pos;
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
		/// Same three-step sequence; the third item is "TotOthIncome".
		/// </summary>
		private class seq2036_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2036_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2036_seq_ closure;
				int state = 1;
				public Enumerator(seq2036_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					// This counts items, not steps of the loop. It matches the number of true
					// results MoveNext has returned.
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							current = "TotOthIncome";
							++pos;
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
		/// Same three-step sequence; the third item is "ClosingStock".
		/// </summary>
		private class seq2037_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2037_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2037_seq_ closure;
				int state = 1;
				public Enumerator(seq2037_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					while (state != 0)
					{
					switch(state)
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
							// Once state is 0, no branch of this switch runs again for this
							// enumerator.
							state = 0;
							current = "ClosingStock";
							++pos;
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
		/// Same three-step sequence; the third item is "TotCreditsToPL".
		/// </summary>
		private class seq2038_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2038_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2038_seq_ closure;
				int state = 1;
				public Enumerator(seq2038_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext() 
				{
					// The loop runs at most once per call here too; the only way out without
					// returning true is state 0.
					while (state != 0)
					{
					switch(state)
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
							current = "TotCreditsToPL";
							++pos;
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
		private partial class seq2039_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two nodes this sequence yields. As in the classes above, only the constructor
			/// below sets them.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes as given, unchecked, with the same contract as the other
			/// constructors in this class.
			/// </summary>
			public seq2039_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call returns a fresh enumerator over this instance's two nodes. Separate
			/// enumerators keep separate state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// These fields start at null, 0 and 1, as in the other enumerators, so a new
				/// enumerator begins before its first item.
				/// </summary>
				object current;
				int pos = 0;
				seq2039_seq_ closure;
				int state = 1;
				/// <summary>
				/// Only records the owning sequence; no node is read here.
				/// </summary>
				public Enumerator(seq2039_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in every enumerator above, Reset moves to state 0 and zeroes the position
				/// rather than returning to the start state 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
