/*
 * Builds donor output elements lazily: each nested class is an IEnumerable whose enumerator is a
 * small state machine that yields a fixed list of items, one per MoveNext call. seq507_seq_ yields
 * nine children. Seven are new elements made by CreateElement from the shared qname
 * var1_create_qname and an inner sequence (seq508 to seq513) of two attribute nodes and a constant
 * string; the other two are prebuilt nodes passed through. seq514_seq_ yields eight elements in
 * the same way; their inner sequences (seq515 to seq519 here) take their text from child elements
 * of the var4_current node in the master namespace. Nothing is built until a consumer enumerates,
 * and each GetEnumerator call starts a fresh pass over fields fixed at construction.
 */
using System.Collections;
using System.Web;
using System.Collections.Generic;
using XmlToDataSet;

namespace XmlToDataSet
{
	/// Altova mapping name: MappingMapToExcel_file_4
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider

	{
		/// Mapping of "/" to "/Data/Donor".
		private partial class seq507_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores its arguments; no element is created here, so every node is read later,
			/// when an enumerator reaches the matching state. var2_create_attribute_qname becomes
			/// the first attribute of every inner sequence, while var3, var4, var5, var6, var10 and
			/// var11 each go to exactly one of them.
			/// </summary>
			public seq507_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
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
			/// Each call returns a new Enumerator with its own state and pos, so two consumers
			/// walking the same sequence do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// state 1 means nothing has been yielded yet, 2 to 9 name the next item to
				/// produce, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far and backs Position.
				/// </summary>
				private int pos = 0;
				private seq507_seq_ closure;

				public Enumerator(seq507_seq_ closure)
				{
					this.closure = closure;

				}

				/// <summary>
				/// Sets state to 0 rather than 1, so any MoveNext after Reset returns false at
				/// once; to walk the items again, get a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				/// <summary>
				/// After k successful MoveNext calls this is k. For example, after the fourth item
				/// (the element built from seq511_seq_) it is 4, and after the last item it is 9.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds the item from the latest successful MoveNext; it stays null before the
				/// first call.
				/// </summary>
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only decides between producing the next item and falling through to return
					// false once state is 0.
					while (state != 0) 
						switch (state) 
						{
							case 1:
							
								state = 2;
								// Item 1: a new element named by var1_create_qname whose content
								// is the seq508_seq_ sequence, which yields var2, var3 and the
								// string "Don_Type".
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq508_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname)) ;
								pos++;
								return true; 

							case 2:
								state = 3;
								// Item 2 is built like item 1 but pairs var2 with var4 and ends
								// with "DonName" through seq509_seq_.
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq509_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname)) ;
								pos++;
								return true; 

							case 3:
								state = 4;
								// Item 3 pairs var2 with var5 and ends with "DonPAN" through
								// seq510_seq_.
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq510_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname)) ;
								pos++;
								return true; 

							case 4:
								state = 5;
								// Item 4 pairs var2 with var6 and ends with "Address" through
								// seq511_seq_.
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq511_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname)) ;
								pos++;
								return true; 

							case 5:
								state = 6;
								// Items 5 to 7 pass the prebuilt nodes var7, var8 and var9 through
								// unchanged. They sit between the fourth and fifth created
								// elements, so moving these cases changes the child order the
								// consumer sees.
								current = this.closure.var7_create_element_qname;
								pos++;
								return true; 

							case 6:
								state = 7;
								current = this.closure.var8_create_element_qname;
								pos++;
								return true; 

							case 7:
								state = 8;
								current = this.closure.var9_create_element_qname;
								pos++;
								return true; 

							case 8:
								state = 9;
								// Item 8 reuses var2, pairs it with var10, and ends with
								// "DonationAmt".
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq512_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname)) ;
								pos++;
								return true; 

							case 9:
								// state is cleared before the last item is returned, so this call
								// still yields true and the following call (the tenth) returns
								// false.
								state = 0;
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq513_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname)) ;
								pos++;
								return true;


						}
					// Reached only when state is 0, that is after all nine items or after Reset.
					return false; 

				}

				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/@Don_Type".
		private class seq508_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded first and second, ahead of the constant string,
			/// as the content of the first element in seq507_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq508_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq508_seq_ closure;

				public Enumerator(seq508_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items, var1, var2 and then "Don_Type", after which Position
				/// is 3 and a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// A constant that does not depend on any input node; it is always
								// the last item of this sequence.
								current = "Don_Type";
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/@DonName".
		private class seq509_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// In seq507_seq_ this slot receives the shared var2 node and the second slot receives
			/// var4.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq509_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq509_seq_ closure;

				public Enumerator(seq509_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step walk as seq508_seq_. Only the final string differs, which is
				/// what tells the second created element apart from the others.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Constant third item; its value is the same on every enumeration.
								current = "DonName";
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/@DonPAN".
		private class seq510_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Filled from seq507_seq_ with var2 and var5, in that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq510_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq510_seq_ closure;

				public Enumerator(seq510_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items in a fixed order: the two stored attribute nodes, then "DonPAN".
				/// Swapping cases 1 and 2 would reverse the attribute order in the built element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Constant third item; it ends the third element yielded by
								// seq507_seq_.
								current = "DonPAN";
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/@Address".
		private class seq511_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Filled from seq507_seq_ with var2 and var6.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq511_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq511_seq_ closure;

				public Enumerator(seq511_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// After the third item, state is 0, so later calls skip the switch and return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Constant third item for the fourth created element.
								current = "Address";
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/@DonationAmt".
		private class seq512_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Filled from seq507_seq_ with var2 and var10; this element comes after the three
			/// passed-through nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq512_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq512_seq_ closure;

				public Enumerator(seq512_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Constant third item for the eighth item of seq507_seq_.
								current = "DonationAmt";
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/@EligibleDonationAmt".
		private class seq513_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Filled from seq507_seq_ with var2 and var11; this makes up the final item of that
			/// sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq513_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq513_seq_ closure;

				public Enumerator(seq513_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Constant third item for the last element yielded by seq507_seq_.
								current = "EligibleDonationAmt";
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct" to "/Data/Donor/Fin_Year".
		private class seq514_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The one element name used for all eight elements this sequence creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node that every inner sequence searches for child elements. All eight
			/// share this one node, so each created element reads its text from the same record.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			
			/// <summary>
			/// Stores the twelve values only; child lookups against var4_current happen later,
			/// inside the inner enumerators.
			/// </summary>
			public seq514_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq514_seq_ closure;

				public Enumerator(seq514_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields eight created elements. After the last one Position is 8, and the ninth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
							case 1:
							
								state = 2;
								// Element 1: seq515_seq_ gets var2 as its first attribute, var3 as
								// its second, and var4_current as its source of text.
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq515_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 2:
								state = 3;
								// Elements 2 to 6 replace only the first attribute (var5 through
								// var9) and keep var3 as the second, each with a different inner
								// class and so a different child lookup.
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq516_seq_(this.closure.var5_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 3:
								state = 4;
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq517_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 4:
								state = 5;
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq518_seq_(this.closure.var7_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 5:
								state = 6;
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq519_seq_(this.closure.var8_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 6:
								state = 7;
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq520_seq_(this.closure.var9_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 7:
								state = 8;
								// Elements 7 and 8 take var11 as their second attribute instead of
								// var3, paired with var10 and var12 respectively.
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq521_seq_(this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true; 

							case 8:
								// Clearing state here makes this the final item while still
								// returning it.
								state = 0;
								current = Altova . Functions . Core . CreateElement( this.closure.var1_create_qname, (System.Collections.IEnumerable)new seq522_seq_(this.closure.var12_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var4_current)) ;
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct/master:DoneeWithPanInfo" to "/Data/Donor/Fin_Year/@Fin_Year".
		private class seq515_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose child elements supply the text; it is var4_current from seq514_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq515_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq515_seq_ closure;

				public Enumerator(seq515_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the two attribute nodes, then a string read from the source node, for
				/// three items in all.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// FilterElements selects the children of var3_current named
								// DoneeWithPanName in the master namespace, First takes the first
								// of them, and NodeToString turns it into the text item. Any
								// further matching children are ignored.
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))) ;
								pos++;
								return true;


						}
					return false; 

				}

				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct/master:DoneeWithPanInfo" to "/Data/Donor/Fin_Year/@DonesPAN".
		private class seq516_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Same source node as in seq515_seq_. Only the child name looked up in case 3 differs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq516_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq516_seq_ closure;

				public Enumerator(seq516_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Same lookup as in seq515_seq_, but for the first DoneePAN child
								// of the source node.
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))) ;
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct/master:DoneeWithPanInfo and master:DoneeWithPanInfo/master:AddressDetail" to "/Data/Donor/Fin_Year/Donation/@Address".
		private class seq517_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Used for a two-level lookup: first a child of this node, then a child of that child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq517_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq517_seq_ closure;

				public Enumerator(seq517_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Inner call: takes the first AddressDetail child of var3_current.
								// Outer call: takes the first AddrDetail child of that element and
								// converts it to text. When several AddressDetail children exist,
								// only the first one is searched.
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))))) ;
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct/master:DoneeWithPanInfo and master:DoneeWithPanInfo/master:AddressDetail" to "/Data/Donor/Fin_Year/Donation/@City".
		private class seq518_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq518_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq518_seq_ closure;

				public Enumerator(seq518_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Same two-level path as seq517_seq_, ending at the first
								// CityOrTownOrDistrict child of the first AddressDetail element.
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))))) ;
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
		/// Mapping of "/master:Doner_Info_OwnAcct/master:DoneeWithPanInfo and master:DoneeWithPanInfo/master:AddressDetail" to "/Data/Donor/Fin_Year/Donation/@State".
		private class seq519_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed in by element 5 of seq514_seq_, together with var8 and var3 as its
			/// attributes.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq519_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);

			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private seq519_seq_ closure;

				public Enumerator(seq519_seq_ closure)
				{
					this.closure = closure;

				}

				public void Reset()
				{
					state = 0;
					pos = 0;

				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the same three-item shape as the other inner sequences: two stored
				/// attribute nodes, then the looked-up text.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
						switch (state) 
						{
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
								// Walks to the first AddressDetail child, then to its first
								// StateCode child, and yields that node's text as the third item.
								current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova . Functions . Core . First( Altova . Functions . Core . FilterElements( Altova . Functions . Core . CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current))))) ;
								pos++;
								return true;


						}
					return false; 

				}

				public void Dispose()
				{
				}

			}

		}
	}
}
