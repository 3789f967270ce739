/*
 * Builds a lazy sequence of element nodes for a MapForce mapping, one item per MoveNext call. The
 * outer enumerator steps through states 1 to 30. Every state except 6 calls
 * Altova.Functions.Core.CreateElement with the same element qname and a new child sequence object.
 * Each child sequence class (seq492_seq_ onward) stores two attribute nodes from its constructor,
 * and its enumerator yields those two nodes and then one fixed string. So every built element gets
 * the outer closure's var2 attribute, one attribute chosen per state, and a literal string. State
 * 6 instead yields a node the closure already holds. Each enumerator counts yielded items in pos
 * and signals the end by setting state to 0.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using Altova.Mapforce;
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq491_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Produces one item per call. The switch picks the case for the current state,
				/// moves state on to the next number, stores the item in current and returns true.
				/// Each case returns, so a matched state yields exactly one item. Once case 30 has
				/// set state to 0, the next call skips the loop and returns false. Example: with
				/// state 1, the call yields the element built from seq492_seq_, and state becomes 2
				/// for the following call.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished marker; any state from 1 to 30 selects the next item
					// to build.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is stored before CreateElement runs. If building
								// the element throws, a later call continues with case 2 rather
								// than retrying case 1.
								state = 2;
								// Every element in this switch is named by
								// closure.var1_create_qname; only the child sequence differs. It
								// is constructed fresh here, with closure.var2 as its first
								// attribute and closure.var3 as its second.
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq492_seq_( closure.var2_create_attribute_qname , closure.var3_create_attribute_qname )
								);
								// pos rises by one for every item handed out, and Position reports
								// it, so it equals the number of successful MoveNext calls since
								// the counter started.
								pos++;
								return true;
							case 2:
								// For states 1 to 5 the child class is seq(491+state) and the
								// second attribute is var(state+2). Here state 2 gives seq493_seq_
								// and var4.
								state = 3;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq493_seq_( closure.var2_create_attribute_qname , closure.var4_create_attribute_qname )
								);
								pos++;
								return true;
							case 3:
								// State 3 follows the same rule: seq494_seq_ with closure.var5 as
								// the second attribute.
								state = 4;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq494_seq_( closure.var2_create_attribute_qname , closure.var5_create_attribute_qname )
								);
								pos++;
								return true;
							case 4:
								// State 5 is the last element before the pre-built node; it uses
								// seq496_seq_ and closure.var7.
								state = 5;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq495_seq_( closure.var2_create_attribute_qname , closure.var6_create_attribute_qname )
								);
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq496_seq_( closure.var2_create_attribute_qname , closure.var7_create_attribute_qname )
								);
								pos++;
								return true;
							case 6:
								// State 6 builds nothing. It yields
								// closure.var8_create_element_qname as it stands, which is why the
								// child classes run from seq496_seq_ straight to seq497_seq_ with
								// none for this slot.
								state = 7;
								current = closure.var8_create_element_qname;
								pos++;
								return true;
							case 7:
								// From state 7 on the rule shifts by one because of the state 6
								// gap: the child class is seq(490+state) and the attribute is
								// var(state+2). State 7 therefore gives seq497_seq_ and var9.
								state = 8;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq497_seq_( closure.var2_create_attribute_qname , closure.var9_create_attribute_qname )
								);
								pos++;
								return true;
							case 8:
								// State 8 gives seq498_seq_ and closure.var10 under the shifted
								// rule.
								state = 9;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq498_seq_( closure.var2_create_attribute_qname , closure.var10_create_attribute_qname )
								);
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq499_seq_( closure.var2_create_attribute_qname , closure.var11_create_attribute_qname )
								);
								pos++;
								return true;
							case 10:
								// State 10 gives seq500_seq_ and closure.var12. The first
								// attribute stays closure.var2 in every case.
								state = 11;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq500_seq_( closure.var2_create_attribute_qname , closure.var12_create_attribute_qname )
								);
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq501_seq_( closure.var2_create_attribute_qname , closure.var13_create_attribute_qname )
								);
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq502_seq_( closure.var2_create_attribute_qname , closure.var14_create_attribute_qname )
								);
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq503_seq_( closure.var2_create_attribute_qname , closure.var15_create_attribute_qname )
								);
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq504_seq_( closure.var2_create_attribute_qname , closure.var16_create_attribute_qname )
								);
								pos++;
								return true;
							case 15:
								// State 15 uses seq505_seq_ with closure.var17 as its second
								// attribute.
								state = 16;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq505_seq_( closure.var2_create_attribute_qname , closure.var17_create_attribute_qname )
								);
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq506_seq_( closure.var2_create_attribute_qname , closure.var18_create_attribute_qname )
								);
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq507_seq_( closure.var2_create_attribute_qname , closure.var19_create_attribute_qname )
								);
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq508_seq_( closure.var2_create_attribute_qname , closure.var20_create_attribute_qname )
								);
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq509_seq_( closure.var2_create_attribute_qname , closure.var21_create_attribute_qname )
								);
								pos++;
								return true;
							case 20:
								// State 20 gives seq510_seq_ and closure.var22.
								state = 21;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq510_seq_( closure.var2_create_attribute_qname , closure.var22_create_attribute_qname )
								);
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq511_seq_( closure.var2_create_attribute_qname , closure.var23_create_attribute_qname )
								);
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq512_seq_( closure.var2_create_attribute_qname , closure.var24_create_attribute_qname )
								);
								pos++;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq513_seq_( closure.var2_create_attribute_qname , closure.var25_create_attribute_qname )
								);
								pos++;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq514_seq_( closure.var2_create_attribute_qname , closure.var26_create_attribute_qname )
								);
								pos++;
								return true;
							case 25:
								// State 25 gives seq515_seq_ and closure.var27.
								state = 26;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq515_seq_( closure.var2_create_attribute_qname , closure.var27_create_attribute_qname )
								);
								pos++;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq516_seq_( closure.var2_create_attribute_qname , closure.var28_create_attribute_qname )
								);
								pos++;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq517_seq_( closure.var2_create_attribute_qname , closure.var29_create_attribute_qname )
								);
								pos++;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq518_seq_( closure.var2_create_attribute_qname , closure.var30_create_attribute_qname )
								);
								pos++;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq519_seq_( closure.var2_create_attribute_qname , closure.var31_create_attribute_qname )
								);
								pos++;
								return true;
							case 30:
								// The final case sets state to 0 before returning true, so this
								// thirtieth item is still delivered and only the next call reports
								// the end. A full run raises pos by 30.
								state = 0;
								// By the shifted rule, state 30 gives seq520_seq_ and
								// closure.var32, the highest closure variable used.
								current = Altova.Functions.Core.CreateElement
								(
								closure.var1_create_qname ,
								new seq520_seq_( closure.var2_create_attribute_qname , closure.var32_create_attribute_qname )
								);
								pos++;
								return true;
						} // End switch
					} // End while

					// Reached only when state is already 0 on entry, that is, after the thirtieth
					// item.
					return false;
				}

				#endregion

				/// <summary>
				/// Empty, so disposing has no effect on state or pos.
				/// </summary>
				public void Dispose()
				{
				}
			}
		} // End seq491_seq_.

		/// <summary>
		/// Supplies the child content for the element built in state 1. It yields the two attribute
		/// nodes passed to its constructor, then the string "FullConsideration".
		/// </summary>
		private class seq492_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the outer closure's var2, the attribute shared by every element in the
			/// outer sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer closure's var3, the attribute specific to this element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two references without inspecting them. Whatever is passed, null
			/// included, is later yielded unchanged.
			/// </summary>
			public seq492_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so several walks over one
			/// instance do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning instance so MoveNext reads the stored attribute fields when
				/// each item is requested.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq492_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts items yielded so far: 0 before the first MoveNext and 3 after the literal
				/// string.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Returns whatever the last MoveNext stored. Before the first call it is null, the
				/// default for the unassigned object field.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields three items in order: the shared attribute, the specific attribute, then
				/// the literal. A fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// Case 1 is where a fresh enumerator begins, because state is
								// initialised to 1.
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
								// The last item is a plain string rather than an IMFNode, unlike
								// the two attributes before it.
								current = "FullConsideration";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				/// <summary>
				/// Holds the item from the last MoveNext; typed object so it can hold both the
				/// nodes and the string.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 0 and ends at 3 after a complete walk.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Gives access to the two attribute fields set by the seq492_seq_ constructor.
				/// </summary>
				private MappingMapToExcel_file_5.seq492_seq_ closure;
				/// <summary>
				/// 1 selects the first case; 0 means the sequence is exhausted.
				/// </summary>
				private int state = 1;
			}
		} // End seq492_seq_.

		/// <summary>
		/// Child content for the state 2 element: the shared attribute, the outer closure's var4,
		/// then the string "NetWorthOfUTDivn".
		/// </summary>
		private class seq493_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The first parameter receives closure.var2 and the second receives closure.var4 from
			/// the outer enumerator.
			/// </summary>
			public seq493_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq493_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// Setting state to 0 here ends the walk after three items, while
								// this call still returns true.
								state = 0;
								current = "NetWorthOfUTDivn";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq493_seq_ closure;
				private int state = 1;
			}
		} // End seq493_seq_.

		/// <summary>
		/// Child content for the state 3 element, with closure.var5 as its second attribute and
		/// "CGSlumpSale" as its literal.
		/// </summary>
		private class seq494_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq494_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq494_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// The literal follows both attributes, so it is the third item,
								// with pos reaching 3.
								current = "CGSlumpSale";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq494_seq_ closure;
				private int state = 1;
			}
		} // End seq494_seq_.

		/// <summary>
		/// Child content for the state 4 element, with closure.var6 as the second attribute and
		/// "DednUs54s" as the last item.
		/// </summary>
		private class seq495_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq495_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq495_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Same three-step walk as the other child classes; only the literal in case 3
				/// differs.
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
								current = "DednUs54s";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq495_seq_ closure;
				private int state = 1;
			}
		} // End seq495_seq_.

		/// <summary>
		/// Child content for the state 5 element, the last before the pre-built node; it ends with
		/// "NetCGSlumpSale" after closure.var7.
		/// </summary>
		private class seq496_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq496_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq496_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								current = "NetCGSlumpSale";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq496_seq_ closure;
				/// <summary>
				/// Initial state 1 means the first MoveNext yields the shared attribute field.
				/// </summary>
				private int state = 1;
			}
		} // End seq496_seq_.

		/// <summary>
		/// Child content for the state 7 element, the first after the state 6 gap; it pairs
		/// closure.var9 with "FullConsiderationOtherAsset".
		/// </summary>
		private class seq497_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq497_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq497_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// Third and last item of this sequence; the next MoveNext returns
								// false.
								current = "FullConsiderationOtherAsset";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq497_seq_ closure;
				private int state = 1;
			}
		} // End seq497_seq_.

		/// <summary>
		/// Child content for the state 8 element: closure.var2, closure.var10, then "AquisitCost".
		/// </summary>
		private class seq498_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq498_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq498_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// The string is yielded exactly as written in the code.
								current = "AquisitCost";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq498_seq_ closure;
				private int state = 1;
			}
		} // End seq498_seq_.

		/// <summary>
		/// Child content for the state 9 element, pairing closure.var11 with "ImproveCost".
		/// </summary>
		private class seq499_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq499_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq499_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call advances one case; the literal comes only after both attributes.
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
								current = "ImproveCost";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq499_seq_ closure;
				private int state = 1;
			}
		} // End seq499_seq_.

		/// <summary>
		/// Child content for the state 10 element, with closure.var12 and the literal "ExpOnTrans".
		/// </summary>
		private class seq500_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq500_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq500_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// As the final item it is followed by state 0, so the walk yields
								// three items in all.
								current = "ExpOnTrans";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq500_seq_ closure;
				private int state = 1;
			}
		} // End seq500_seq_.

		/// <summary>
		/// Child content for the state 11 element, yielding closure.var2, closure.var13 and then
		/// "TotalDedn".
		/// </summary>
		private class seq501_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq501_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq501_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					// Reads 3 once "TotalDedn" has been yielded.
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								current = "TotalDedn";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq501_seq_ closure;
				private int state = 1;
			}
		} // End seq501_seq_.

		/// <summary>
		/// Child content for the state 12 element, with closure.var14 followed by "BalanceCG".
		/// </summary>
		private class seq502_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq502_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq502_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// Third item; pos goes from 2 to 3 on this step.
								current = "BalanceCG";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq502_seq_ closure;
				private int state = 1;
			}
		} // End seq502_seq_.

		/// <summary>
		/// Child content for the state 13 element: closure.var15 and then "LossSec94of7Or94of8".
		/// </summary>
		private class seq503_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq503_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq503_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// Yielded after both attribute nodes; state 0 ends the walk
								// afterward.
								current = "LossSec94of7Or94of8";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq503_seq_ closure;
				private int state = 1;
			}
		} // End seq503_seq_.

		/// <summary>
		/// Child content for the state 14 element, pairing closure.var16 with
		/// "ExemptionOrDednUs54s".
		/// </summary>
		private class seq504_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq504_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Mapforce.IMFNode var2_create_attribute_qname )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_5.seq504_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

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
								// Last of the three items for the state 14 element.
								current = "ExemptionOrDednUs54s";
								pos++;
								return true;
						} // End switch
					} // End while

					return false;
				}

				#endregion

				public void Dispose()
				{
				}

				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq504_seq_ closure;
				/// <summary>
				/// Starts at the first case, like every child enumerator here.
				/// </summary>
				private int state = 1;
			}
		} // End seq504_seq_.

		private partial class seq505_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the shared attribute, closure.var2 from state 15 of the outer enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds the state-specific attribute, closure.var17, passed in the same CreateElement
			/// call.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
