/*
 * Supplies item sequences that are evaluated only when they are walked, used to build output rows.
 * Six of them yield three items each: two stored nodes followed by a fixed column label (Address,
 * City, State, Pin, DonationAmt or EligibleDonationAmt). One yields eight elements that all share
 * a name. Each of those elements gets its children from its own sequence, which yields two nodes
 * and then a text value read from the current source element. Every class stores its constructor
 * arguments, and GetEnumerator returns a new state-machine Enumerator that reads those values only
 * when MoveNext reaches each step. The eight-element sequence builds its child sequences inside
 * MoveNext, so nothing is created until a consumer walks it, and each new walk creates new
 * elements.
 */
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		#region string joins

		// IEnumerable xf:string-join($arg1 as xf:anyAtomicType*, $arg2 as xs:string) as xs:string
		private class seq153_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded; the node is handed out as the same reference and is not read or
			/// converted by this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded, directly after the first node and before the literal label.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes; no item is produced until a consumer enumerates the
			/// sequence.
			/// </summary>
			public seq153_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so separate loops over the
			/// same instance each see all three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Hand-written state machine: state names the next item to produce and 0 means
			/// finished, pos counts the items produced so far, and closure gives access to the
			/// stored nodes.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node; 0 is reserved for
				/// the exhausted state.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the most recently yielded item; it stays null until the first successful
				/// MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq153_seq_ closure;

				public Enumerator(seq153_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals the 1-based index of the current item: 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Traced: call 1 yields the first node and sets state 2, call 2 yields the second
				/// node and sets state 3, call 3 yields the label and sets state 0, and call 4
				/// skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is set before returning so that the following
								// call resumes at the next item instead of repeating this one.
								state = 2;
								current = closure.var1_create_attribute_qname;
								// Incremented only when an item is yielded, so a false return
								// leaves Position at the last item's index.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Literal label that closes the sequence; the six sibling
								// sequences differ only in this text.
								current = @"Address";
								pos++;
								return true;
							default: 
								break;
						}
					}
					// Reached once state is 0, so every call after the third also returns false
					// without changing current.
					return false;
				}
				/// <summary>
				/// Nothing to release, since the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable xf:string-join($arg1 as xf:anyAtomicType*, $arg2 as xs:string) as xs:string
		private class seq154_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same layout as the Address sequence: two stored nodes followed by a literal, here
			/// City.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq154_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator on every call, so the City sequence can be walked more
			/// than once with the same three results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at the first node; the steps run 1, 2, 3 and then stop at 0.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq154_seq_ closure;

				public Enumerator(seq154_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the first node, the second node and then the City text, and returns false
				/// from the fourth call on.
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
								// The only line that distinguishes this class from the other label
								// sequences.
								current = @"City";
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable xf:string-join($arg1 as xf:anyAtomicType*, $arg2 as xs:string) as xs:string
		private class seq155_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Emitted as the first of three items; the State sequence keeps the same order as its
			/// siblings.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq155_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new Enumerator per call means each consumer starts at state 1, independent of any
			/// other loop in progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq155_seq_ closure;

				public Enumerator(seq155_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items, ending with the State label; pos reaches 3 when the sequence is
				/// exhausted and stays there.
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
								// Literal label for this sequence; the preceding two items are the
								// constructor's nodes in argument order.
								current = @"State";
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable xf:string-join($arg1 as xf:anyAtomicType*, $arg2 as xs:string) as xs:string
		private class seq156_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node of the Pin sequence; the order of the two nodes follows the constructor
			/// arguments, not their content.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq156_seq_ closure;

				public Enumerator(seq156_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Produces the two nodes and then the literal Pin, after which it reports the end
				/// of the sequence.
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
								// Label text for this sequence; the nodes before it are emitted
								// unchanged.
								current = @"Pin";
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable xf:string-join($arg1 as xf:anyAtomicType*, $arg2 as xs:string) as xs:string
		private class seq157_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored node yielded first, ahead of the second node and the DonationAmt label.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq157_seq_ closure;

				public Enumerator(seq157_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step walk as the other label sequences; only the final literal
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
								// Literal label DonationAmt, yielded as the third and last item.
								current = @"DonationAmt";
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable xf:string-join($arg1 as xf:anyAtomicType*, $arg2 as xs:string) as xs:string
		private class seq158_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored node yielded first in the EligibleDonationAmt sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq158_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq158_seq_ closure;

				public Enumerator(seq158_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the two nodes and then the EligibleDonationAmt text, and returns false on
				/// every call after that.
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
								// Final literal; the state is already 0, so the next call ends the
								// walk.
								current = @"EligibleDonationAmt";
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq159_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// QName given to every one of the eight elements built by this sequence.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Leading child of the first element; var5 through var11 play the same role for
			/// elements two to eight, in that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed to all eight child sequences as their second item, so every element shares
			/// this node in the same position.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source element that each child sequence reads its text value from.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			/// <summary>
			/// Only stores the eleven arguments; the elements themselves are created one per
			/// MoveNext call.
			/// </summary>
			public seq159_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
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
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks eight steps and yields one newly created element per step, using the same
			/// state and pos scheme as the label sequences.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq159_seq_ closure;

				public Enumerator(seq159_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// The step number selects both the leading node and the child sequence class: step
				/// 1 pairs var2 with the DoneeWithPanName lookup, step 2 pairs var5 with DoneePAN,
				/// step 3 pairs var6 with AddrDetail, and so on, up to step 8 with var11.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// CreateElement runs here, during enumeration, so each pass over
								// this sequence builds a new element instead of reusing one from
								// an earlier pass.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq160_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Same name and same shared nodes as the first element; only the
								// leading node and the text lookup change.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq161_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								// Third element; its text comes from AddrDetail nested under
								// AddressDetail in the source element.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq162_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								// Fourth element, whose text is the CityOrTownOrDistrict value
								// under AddressDetail.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq163_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								// Fifth element, carrying the StateCode text taken from
								// AddressDetail.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq164_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								// Sixth element; its child sequence turns PinCode into a number
								// before converting it back to text.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq165_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								// Seventh element, built from var10 and the seq166 child sequence.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq166_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								// The last step sets state 0, so a ninth call returns false and
								// Position stays at 8.
								state = 0;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq167_seq_(closure.var11_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq160_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Leading child of the generated element, yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element; only its first child named DoneeWithPanName is read, and only when
			/// the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call gives a new enumerator, so the lookup in step 3 runs again on every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq160_seq_ closure;

				public Enumerator(seq160_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the two nodes as they are, then a string read from the source element,
				/// for three items in all.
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
								// Takes the first child element named DoneeWithPanName in the
								// given namespace and turns it into text; any further children
								// with that name are ignored.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq161_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element searched for its first DoneePAN child when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq161_seq_ closure;

				public Enumerator(seq161_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step pattern as the name column: two nodes and then one text value.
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
								// Same lookup as the name column but for DoneePAN; after
								// NodeToString no further conversion is applied in this code.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq162_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element whose AddressDetail child holds the address text.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq162_seq_ closure;

				public Enumerator(seq162_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// The third step searches two levels down, so it depends on AddressDetail being
				/// present in the source.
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
								// Two-level lookup: the first AddressDetail child of the source,
								// then that element's first AddrDetail child, then that child's
								// text; other matches at either level are ignored.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq163_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element; the city text is read from its AddressDetail child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq163_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq163_seq_ closure;

				public Enumerator(seq163_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Two nodes followed by the city text, produced lazily in the third step.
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
								// Like the address lookup, but it reads CityOrTownOrDistrict from
								// the first AddressDetail child.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq164_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element; the state code is read from its AddressDetail child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq164_seq_ closure;

				public Enumerator(seq164_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the two nodes and then the StateCode text, ending after three items.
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
								// Reads StateCode under the first AddressDetail child and keeps it
								// as text with no numeric conversion, unlike the PinCode column.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private class seq165_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element; the PinCode under its AddressDetail child is the only value read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq165_seq_ closure;

				public Enumerator(seq165_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos;} }
				public object Current { get { return current; } }
				/// <summary>
				/// The first two steps pass their nodes through unchanged, and only the third step
				/// does the numeric conversion.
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
								// Parses the PinCode text as a decimal, converts it to an integer,
								// then to an unsigned long, then back to a decimal and finally to
								// text, so the output is the number written in plain digits; for
								// example 056001 comes out as 56001, losing the leading zero.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							default: 
								break;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		// IEnumerable core:create-element($arg1 as xs:QName, $arg2 as node()*) as element()
		private partial class seq166_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element that the seventh generated element reads its text from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq166_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new Enumerator each time, so this sequence can be walked again like the
			/// others.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first item requested is the first stored node, matching
				/// the sibling sequences.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the two nodes and the source element stored by
				/// the outer class.
				/// </summary>
				private seq166_seq_ closure;

				public Enumerator(seq166_seq_ closure)
				{
					this.closure = closure;
				}


				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far and serves as the 1-based index of the current
				/// item.
				/// </summary>
				public int Position { get { return pos;} }
				/// <summary>
				/// Returns the last item yielded, or null before any item has been produced.
				/// </summary>
				public object Current { get { return current; } }
			}
		}



		#endregion
	}
}
