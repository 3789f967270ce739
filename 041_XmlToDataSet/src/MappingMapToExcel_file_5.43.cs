/*
 * Lazily produces node and text sequences from a set of small enumerable closures, each with a
 * hand-written state-machine Enumerator. In most of these closures the Enumerator yields two
 * stored attribute nodes and then one fixed text, such as "TotalDeduct" or "PANofTenant".
 * seq458_join is the larger closure: on each step it passes a nested closure (seq459_seq_,
 * seq460_seq_, seq461_seq_ and others) to CreateElement, and every nested closure shares the same
 * current source node. seq458_join also checks for three child elements and omits the matching
 * output element when that child is absent, so its length varies. In every Enumerator, state
 * starts at 1, MoveNext sets the next state and returns one item, and state 0 ends the sequence.
 */
using System.Xml.XPath;
using System.Xml.Schema;
using System.Collections;
using System.Data.OleDb;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq450_seq_ : IEnumerable
		{
			/// <summary>
			/// Walks seq450_seq_ lazily: it reads the closure's two attribute nodes only when
			/// MoveNext reaches them, so it sees whatever those fields hold at that call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Only keeps the closure reference; the first item is produced by the first
				/// MoveNext, because state already starts at 1.
				/// </summary>
				public Enumerator(seq450_seq_ closure) 
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 does not restart the walk: after this call MoveNext returns
				/// false at once, and Position reads 0 until a new Enumerator is taken from
				/// GetEnumerator.
				/// </summary>
				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items returned so far; after the third successful MoveNext it reads
				/// 3.
				/// </summary>
				public int Position 
				{
					get 
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds the item from the last successful MoveNext, or null before the first one.
				/// </summary>
				public object Current 
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each call runs exactly one case and returns, so the loop never runs a second
				/// pass here; the order is node, node, then the fixed text.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence has ended, so the loop is skipped and false is
					// returned.
					while (state != 0)
					{
						switch (state)
						{
							// First item: the first attribute node, passed through as it is.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second item: the second attribute node.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item: state goes to 0 before returning, so the fourth call
							// falls through to false.
							case 3:
								state = 0;
								current = "TotalDeduct";
								pos++;
								return true;
						}
					}
	
					// Reached only when state is 0, either after three items or after Reset.
					return false;
				}
				
				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq450_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute node.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the two attribute nodes it was built with and then the text "NotUsed1", three
		/// items in all.
		/// </summary>
		private class seq451_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores both nodes for later reading; neither is read or checked here, so a null
			/// simply comes back as an item.
			/// </summary>
			public seq451_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator at state 1, so the sequence can be walked again
			/// from the start, which Reset does not allow.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same three-step state machine as the other seq45x closures; only the final text
			/// differs.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq451_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace: call 1 returns the first node with Position 1, call 2 returns the second
				/// node with Position 2, call 3 returns "NotUsed1" with Position 3, and call 4
				/// returns false.
				/// </summary>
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
								current = "NotUsed1";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq451_seq_ closure;
				private int state = 1;
			}
			/// <summary>
			/// Read lazily by the Enumerator, so both fields must stay set for as long as the
			/// sequence is being walked.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Yields the two stored attribute nodes followed by the text "NotUsed2".
		/// </summary>
		private class seq452_seq_ : IEnumerable
		{
			public seq452_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq452_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
								// The fixed text is the third and last item; after it the state is
								// 0.
								current = "NotUsed2";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq452_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Yields the two stored attribute nodes followed by the text "NotUsed3".
		/// </summary>
		private class seq453_seq_ : IEnumerable
		{
			public seq453_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq453_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
								current = "NotUsed3";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq453_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Yields the two stored attribute nodes followed by the text "IncomeOfHP".
		/// </summary>
		private class seq454_seq_ : IEnumerable
		{
			public seq454_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq454_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
								current = "IncomeOfHP";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq454_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Yields the two stored attribute nodes followed by the text "IfLetout".
		/// </summary>
		private class seq455_seq_ : IEnumerable
		{
			public seq455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq455_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
								current = "IfLetout";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq455_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Yields the two stored attribute nodes followed by the text "NameofTenant".
		/// </summary>
		private class seq456_seq_ : IEnumerable
		{
			public seq456_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq456_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
								current = "NameofTenant";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq456_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Yields the two stored attribute nodes followed by the text "PANofTenant".
		/// </summary>
		private class seq457_seq_ : IEnumerable
		{
			public seq457_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq457_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
								current = "PANofTenant";
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq457_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Produces a sequence of elements that all share the name var1_create_qname, each built
		/// from a nested closure over the same current node var4_current.
		/// </summary>
		private class seq458_join : IEnumerable
		{
			/// <summary>
			/// Only stores the arguments; no element is built until MoveNext runs.
			/// </summary>
			public seq458_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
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
			/// A fresh Enumerator restarts at state 1, so the whole sequence, including the three
			/// presence checks, is rebuilt on each walk.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq458_join closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Unconditional cases 1–6 and 10–19 yield 16 elements; cases 7, 20 and 23 add one
				/// each only when the matching child exists, so a walk yields 16 to 19 items.
				/// </summary>
				public bool MoveNext()
				{
					// The loop matters here only through the goto jumps, which let one call skip
					// an absent element and still return the next one.
					while (state != 0)
					{
						switch (state)
						{
							// The first element's content comes from seq459_seq_, which gets the
							// QName var3_create_qname as its second argument, not a node.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq459_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Cases 2–6 pair a different first node with the shared node
								// var6_create_attribute_qname; seq460_seq_ reads
								// AddressDetail/AddrDetail from the current node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq460_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq461_seq_(closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq462_seq_(closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq463_seq_(closure.var9_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq464_seq_(closure.var10_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// State is set to 10 before the check, so whether or not this element
							// is emitted, the next call continues at case 10.
							case 7:
								state = 10;
								// Looks for an AssessePercentShareProp child of the current node
								// in the Corpmaster namespace; if none exists, this element is
								// left out.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssessePercentShareProp", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									state = 10;
									// Jumps straight to case 10 within the same call, so the
									// caller gets the next element and never sees a gap.
									goto case 10;
								}
								{
									// Emitted only when the child exists; for example, with that
									// child present Position reads 7 after this item, and with it
									// absent case 10's item is number 7 instead.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq465_seq_(closure.var11_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							// Cases 10–18 go back to passing var3_create_qname as the second
							// argument, as case 1 does.
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq466_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq467_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq468_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq469_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq470_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq471_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq472_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq473_seq_(closure.var19_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq474_seq_(closure.var20_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								pos++;
								return true;
							// Case 19 again pairs its own node with the shared
							// var6_create_attribute_qname.
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq475_seq_(closure.var21_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// Same pattern as case 7: the next state is set first and the element
							// is emitted only if a NameofTenant child exists.
							case 20:
								state = 23;
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									state = 23;
									// If NameofTenant is absent, this call goes straight to the
									// PANofTenant check.
									goto case 23;
								}
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq476_seq_(closure.var22_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
							// Last case: state becomes 0 whatever the outcome, so any later call
							// returns false.
							case 23:
								state = 0;
								// If PANofTenant is absent, the sequence ends here and this
								// element is left out.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
								{
									state = 0;
									return false;
								}
								{
									// Trace with all three optional children present: this is item
									// 19 and Position reads 19.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq477_seq_(closure.var23_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
						}
					}
	
					// Reached only when state is already 0 on entry.
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq458_join closure;
				private int state = 1;
			}
			/// <summary>
			/// Element name shared by every element this closure creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed only to the closures built in cases 1 and 10–18; seq459_seq_ uses it as the
			/// name of an attribute whose value is "n".
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Source node that every nested closure reads from and that the three presence checks
			/// search.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Shared second argument for cases 2–7, 19, 20 and 23.
			/// </summary>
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
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
		}
		/// <summary>
		/// Yields a stored attribute node, a new attribute with the value "n", and then a number
		/// text taken from the HPSNo child of the current node.
		/// </summary>
		private class seq459_seq_ : IEnumerable
		{
			/// <summary>
			/// The QName is kept rather than an attribute node, so the attribute is created anew on
			/// each walk.
			/// </summary>
			public seq459_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq459_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three items in fixed order; each later call returns false once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Passes the stored attribute node through unchanged.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Builds an attribute named by var2_create_qname whose boxed value
								// is the text "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// Last item; state is set to 0 before the conversion runs.
							case 3:
								state = 0;
								// Reads the text of the first HPSNo child, parses it as a decimal
								// and narrows it through long and int before turning it back into
								// decimal, double and string, so the value is reduced to a whole
								// number held in an int.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.IntToLong(Altova.CoreTypes.LongToInt(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPSNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq459_seq_ closure;
				private int state = 1;
			}
			/// <summary>
			/// Node passed through as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose HPSNo child supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Yields two stored attribute nodes and then the address text found on the current node.
		/// </summary>
		private class seq460_seq_ : IEnumerable
		{
			public seq460_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq460_seq_ closure) 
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
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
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
							// Last item; the sequence ends after it.
							case 3:
								state = 0;
								// Takes the first AddressDetail child of the current node, then
								// that element's first AddrDetail child, and returns its text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
	
					return false;
				}
				
				public void Dispose() {}
				
				private object current;
				private int pos;
                private seq460_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		private partial class seq461_seq_ : IEnumerable
		{
			/// <summary>
			/// Keeps the two attribute nodes and the current node for the Enumerator to read later.
			/// </summary>
			public seq461_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new Enumerator at state 1, so each walk starts from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Only stores the closure; nothing is read until items are requested.
				/// </summary>
				public Enumerator(seq461_seq_ closure) 
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and Position to 0 in the same way as the other Enumerators; it
				/// does not return to state 1.
				/// </summary>
				public void Reset() 
				{ 
					state = 0;
					pos = 0;
				}
				public int Position 
				{
					get 
					{
						return pos;
					}
				}
				public object Current 
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Last item handed out; Current returns it.
				/// </summary>
				private object current;
				private int pos;
                private seq461_seq_ closure;
				/// <summary>
				/// Starts at 1, the same first state as every other Enumerator here.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Same layout as seq460_seq_: two attribute nodes and the current source node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
