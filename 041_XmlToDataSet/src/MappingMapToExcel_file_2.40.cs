/*
 * Builds nested element content lazily through small enumerable classes that feed the element
 * constructor Altova.Functions.Core.CreateElement. The two outer sequences hold a shared element
 * name and prepared nodes. On each MoveNext step, an outer sequence either wraps a freshly built
 * inner sequence in a new element or passes a prepared node through unchanged. Inner sequences
 * yield two attribute nodes and then a text value. That value is either a fixed literal or the
 * string value of a child element found under a source node. Each enumerator is a state machine
 * whose state field names the next item to produce and drops to 0 after the last one, so no
 * element is created until a consumer iterates.
 */
using System.Web;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region Mapping

		/// <summary>
		/// Nine-item sequence that mixes created elements with passed-through nodes in a fixed
		/// order. Items 1 to 4, 8 and 9 are new elements, all named var1_create_qname, and items 5
		/// to 7 are the stored element nodes var7 to var9. The constructor only stores references,
		/// so every enumeration hands out the same stored nodes and attribute objects.
		/// </summary>
		private class seq413_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element name used for all six elements this sequence creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node that goes first inside all six created elements. Each of var3 to
			/// var6, var10 and var11 is paired with it in exactly one element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var7 to var9 are not wrapped. They are yielded as they are, as items five, six and
			/// seven.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			/// <summary>
			/// No argument is checked here. Whatever is passed in is handed on unchanged when
			/// MoveNext reaches the state that uses it.
			/// </summary>
			public seq413_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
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
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// iterated more than once. Each pass calls CreateElement again for the wrapped items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over the owning sequence: state holds the number of the next item to
			/// produce, 1 to 9, and 0 means no items remain.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext. After that it holds the last item
				/// produced and keeps it after MoveNext has returned false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items returned so far. After item n has been produced, Position reads
				/// n, and it stays at 9 once this sequence is exhausted.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence whose fields supply every value this enumerator yields.
				/// </summary>
				private seq413_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext call produces the first item rather than
				/// ending the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(
					seq413_seq_ closure
				)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads 0 before any MoveNext and 1 once the first item is current, so it numbers
				/// items from one.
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
				/// Each call runs exactly one switch case, moves state to the next case number and
				/// returns true. The while loop only decides the outcome once state is 0: it then
				/// skips the switch and falls through to return false. For example, the tenth call
				/// finds state 0 and returns false, leaving Current on the ninth element and
				/// Position at 9.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new inner sequence object is built on every pass through this
								// case, so two enumerations never share inner enumerators. Its two
								// attributes are var2 followed by var3.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq414_seq_(

									closure.var2_create_attribute_qname,

									closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Same pattern as state 1, but the second attribute is var4 and
								// the inner sequence ends with a different literal.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq415_seq_(

									closure.var2_create_attribute_qname,

									closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq416_seq_(

									closure.var2_create_attribute_qname,

									closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq417_seq_(

									closure.var2_create_attribute_qname,

									closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// States 5 to 7 break the wrapping pattern and return the stored
								// element nodes directly as items.
								current = closure.var7_create_element_qname;
								pos++;
								return true;
							case 6:
								state = 7;
								current = closure.var8_create_element_qname;
								pos++;
								return true;
							case 7:
								state = 8;
								current = closure.var9_create_element_qname;
								pos++;
								return true;
							case 8:
								state = 9;
								// States 8 and 9 go back to wrapping: var2 is paired with var10
								// here and with var11 in the last state.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq418_seq_(

									closure.var2_create_attribute_qname,

									closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								// Setting state to 0 before returning makes this the final item,
								// so the next MoveNext returns false without entering the switch.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq419_seq_(

									closure.var2_create_attribute_qname,

									closure.var11_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0 on entry, for example on the call after
					// the ninth item.
					return false;
				}

				/// <summary>
				/// Nothing to release, because the enumerator holds only references into its owning
				/// sequence.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for one created element, as three items: the first constructor argument, then
		/// the second, then a fixed literal string.
		/// </summary>
		private class seq414_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First attribute yielded. The outer sequence always passes its shared var2 attribute
			/// here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq414_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new three-state enumerator on every call, so the content can be enumerated
			/// again from the first attribute.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same state machine shape as the outer enumerator, reduced to three states.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq414_seq_ closure;
				/// <summary>
				/// Begins at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				private int state = 1;

				public Enumerator(
					seq414_seq_ closure
				)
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

				/// <summary>
				/// States 1 and 2 return the stored attribute nodes and state 3 returns the
				/// literal. The fourth call sees state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The order is fixed: both attribute items come before the text
								// item.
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
								// The third item is a plain string rather than a node. Setting
								// state to 0 here ends the sequence after it.
								current = "Don_Type";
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
		/// Same shape as seq414_seq_; it differs only in the literal yielded as the third item. The
		/// outer sequence pairs it with var2 and var4.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq415_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq415_seq_ closure
				)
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

				/// <summary>
				/// Three calls return true, yielding two attributes and then the literal, and the
				/// fourth returns false.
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
								// This literal is the only value that distinguishes this class's
								// output from the other literal-ending sequences.
								current = "DonName";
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
		/// Three-item content used by the outer sequence's third element: var2, var5, and then a
		/// fixed literal.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq416_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq416_seq_ closure
				)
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

				/// <summary>
				/// Same three-step progression as the sibling sequences; only the literal in state
				/// 3 changes.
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
								// Text item for this element. State 0 is set first so that the
								// following call ends the enumeration.
								current = "DonPAN";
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
		/// Three-item content for the outer sequence's fourth element, built from var2 and var6
		/// followed by a literal.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq417_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq417_seq_ closure
				)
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

				/// <summary>
				/// Yields its two stored nodes in order and then the literal, with no lookups or
				/// conditions.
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
								// Final item of this sequence. Changing it changes only the text
								// of the fourth created element.
								current = "Address";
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
		/// Three-item content for the outer sequence's eighth item, built from var2 and var10
		/// followed by a literal.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq418_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq418_seq_ closure
				)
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

				/// <summary>
				/// The state moves 1, 2, 3 and then 0, producing exactly three items per
				/// enumeration.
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
								// Literal text for this element, returned as a string rather than
								// a node.
								current = "DonationAmt";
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
		/// Three-item content for the outer sequence's last item, built from var2 and var11
		/// followed by a literal.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq419_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq419_seq_ closure
				)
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

				/// <summary>
				/// Same three-state progression; the fourth call returns false.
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
								// Last value produced for the whole nine-item outer sequence when
								// it is fully enumerated.
								current = "EligibleDonationAmt";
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
		/// Eight-item sequence in which every item is a new element named var1_create_qname. Each
		/// element wraps an inner sequence built from a distinct first attribute, a second value
		/// and var4_current. The inner sequences read their text from var4_current, so changing
		/// that node changes the text of all eight elements.
		/// </summary>
		private class seq420_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node passed to every inner sequence. Their text values come from its child
			/// elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// QName used as the second argument only by items seven and eight, where
			/// var3_create_attribute_qname is used by items one to six.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			/// <summary>
			/// Stores all twelve values without checks. They are read again each time an enumerator
			/// reaches the matching state.
			/// </summary>
			public seq420_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
			/// Each call starts a new enumeration at state 1, so the eight elements are created
			/// again on every pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq420_seq_ closure;
				/// <summary>
				/// Next item to produce, from 1 to 8; 0 after the eighth.
				/// </summary>
				private int state = 1;

				public Enumerator(
					seq420_seq_ closure
				)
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

				/// <summary>
				/// One element per call for eight calls. The first inner argument steps through
				/// var2, var5, var6, var7, var8, var9, var10 and var12, while var4_current stays
				/// the same for all of them.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// State 1 uses seq421_seq_, which reads its text from a direct
								// child of var4_current.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq421_seq_(

									closure.var2_create_attribute_qname,

									closure.var3_create_attribute_qname,

									closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq422_seq_(

									closure.var5_create_attribute_qname,

									closure.var3_create_attribute_qname,

									closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								// State 3 uses seq423_seq_, whose text comes from a nested child
								// reached in two lookups.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq423_seq_(

									closure.var6_create_attribute_qname,

									closure.var3_create_attribute_qname,

									closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq424_seq_(

									closure.var7_create_attribute_qname,

									closure.var3_create_attribute_qname,

									closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq425_seq_(

									closure.var8_create_attribute_qname,

									closure.var3_create_attribute_qname,

									closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq426_seq_(

									closure.var9_create_attribute_qname,

									closure.var3_create_attribute_qname,

									closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								// Items seven and eight take var11_create_qname as their second
								// argument instead of var3_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq427_seq_(

									closure.var10_create_attribute_qname,

									closure.var11_create_qname,

									closure.var4_current));
								pos++;
								return true;
							case 8:
								// Last state: state becomes 0, so the ninth MoveNext returns
								// false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new

								seq428_seq_(

									closure.var12_create_attribute_qname,

									closure.var11_create_qname,

									closure.var4_current));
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
		/// Content whose third item is looked up rather than fixed: two attribute nodes, then the
		/// text of a child of var3_current.
		/// </summary>
		private class seq421_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node searched for the child element that supplies the text item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq421_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos;
				private seq421_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq421_seq_ closure
				)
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

				/// <summary>
				/// The first two states return the stored attributes unchanged. Only the third does
				/// any work, so the lookup runs once per enumeration.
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
								// CreateQName builds the name from a local name and a namespace
								// URI, and FilterElements selects the matching children of
								// var3_current. First keeps the earliest of them, and NodeToString
								// turns it into the text item. The QName is rebuilt each time this
								// state is reached.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Same shape as seq421_seq_; only the local name of the child whose text is read differs.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq422_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq422_seq_ closure
				)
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

				/// <summary>
				/// Two attribute items and then one lookup, mirroring seq421_seq_.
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
								// Same namespace and lookup chain as seq421_seq_, with a different
								// local name for the child element.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content whose text comes from a grandchild of var3_current instead of a direct child.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq423_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq423_seq_ closure
				)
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

				/// <summary>
				/// States 1 and 2 yield the attributes; state 3 performs the two-level lookup.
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
								// Two-level lookup: First picks the first matching child of
								// var3_current, and that result is cast to IMFNode. The cast node
								// is then searched for the first matching child, whose string
								// value becomes the text item.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Reads a different grandchild through the same intermediate element as seq423_seq_.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq424_seq_ closure;
				private int state = 1;

				public Enumerator(
					seq424_seq_ closure
				)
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

				/// <summary>
				/// Same progression as seq423_seq_: two stored attributes, then one two-step
				/// lookup.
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
								// Shares the outer lookup step with seq423_seq_ and differs only
								// in the local name searched inside the intermediate element.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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

		private partial class seq425_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same field layout as the other lookup sequences: two attribute nodes in output order
			/// and the source node for the text lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Arguments keep the order used by the outer sequence's fifth item: var8, var3 and
			/// var4_current.
			/// </summary>
			public seq425_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator per call; each one starts at state 1 and reads this
			/// sequence's fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first item is produced, as in the sibling enumerators.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq425_seq_ closure;
				/// <summary>
				/// Starts at 1, the state of the first item, as in the sibling enumerators.
				/// </summary>
				private int state = 1;

				public Enumerator(
					seq425_seq_ closure
				)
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
					// Position reports how many items have been produced, counting from one.
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}

		#endregion
	}
}
