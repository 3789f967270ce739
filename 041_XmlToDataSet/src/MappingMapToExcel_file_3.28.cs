/*
 * Builds a fixed run of thirty elements with Altova.Functions.Core.CreateElement, all named by the
 * same element name node and each given its own three-item content sequence. The outer enumerator
 * in seq256_seq_ walks states 1 to 30. Each state constructs one of the small sequence classes,
 * starting at seq257_seq_, and passes it a shared attribute name node plus an attribute name node
 * chosen for that step. Each small sequence is lazy: its enumerator yields the two nodes it was
 * given, then a fixed string literal, and stops. The enumerators share one shape: an int state
 * where 0 means finished, a pos count of items yielded, and current holding the last item.
 */
using System.Collections.Generic;
using System.Collections;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;

#region Mapping-specific namespace using directives


#endregion

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: TraceProvider
	{
		private partial class seq256_seq_: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Runs thirty steps, states 1 to 30, one element per call. Each case stores the
				/// next state before it builds current, so the following call resumes at the right
				/// step. Trace: starting at state 1, the first call yields the element built from
				/// seq257_seq_ and leaves pos at 1. The thirtieth call yields the seq286_seq_
				/// element, sets state to 0 and leaves pos at 30. The thirty-first call skips the
				/// loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; only state
					// 0 skips it and ends the sequence.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						// State is advanced before the element is built, so the next call moves on
						// to step 2 even though this call returns from the middle of the switch.
						state = 2;
						// The element name node var1_create_qname is the same for all thirty
						// steps. Only the second attribute node and the literal inside the content
						// sequence change per step: here var3_create_attribute_qname, and
						// seq257_seq_ supplies its literal. The content sequence is constructed
						// but not enumerated here; CreateElement receives it as an IEnumerable.
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq257_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
						// pos counts elements handed out, so after this step Position would read
						// 1, not 0.
						pos++;
						return true;
						case 2:
						// Step 2 pairs the shared var2 node with var4_create_attribute_qname
						// through seq258_seq_; every later case follows the same pattern with the
						// next node and class.
						state = 3;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq258_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
						pos++;
						return true;
						case 3:
						state = 4;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq259_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
						pos++;
						return true;
						case 4:
						state = 5;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq260_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
						pos++;
						return true;
						case 5:
						state = 6;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq261_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
						pos++;
						return true;
						case 6:
						state = 7;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq262_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
						pos++;
						return true;
						case 7:
						state = 8;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq263_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
						pos++;
						return true;
						case 8:
						state = 9;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq264_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
						pos++;
						return true;
						case 9:
						state = 10;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq265_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
						pos++;
						return true;
						case 10:
						state = 11;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq266_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
						pos++;
						return true;
						case 11:
						state = 12;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq267_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
						pos++;
						return true;
						case 12:
						state = 13;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq268_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
						pos++;
						return true;
						case 13:
						state = 14;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq269_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
						pos++;
						return true;
						case 14:
						state = 15;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq270_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
						pos++;
						return true;
						case 15:
						state = 16;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq271_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
						pos++;
						return true;
						case 16:
						state = 17;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq272_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
						pos++;
						return true;
						case 17:
						state = 18;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq273_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
						pos++;
						return true;
						case 18:
						state = 19;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq274_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
						pos++;
						return true;
						case 19:
						state = 20;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq275_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
						pos++;
						return true;
						case 20:
						state = 21;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq276_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
						pos++;
						return true;
						case 21:
						state = 22;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq277_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
						pos++;
						return true;
						case 22:
						state = 23;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq278_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
						pos++;
						return true;
						case 23:
						state = 24;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq279_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
						pos++;
						return true;
						case 24:
						state = 25;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq280_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
						pos++;
						return true;
						case 25:
						state = 26;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq281_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
						pos++;
						return true;
						case 26:
						state = 27;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq282_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
						pos++;
						return true;
						case 27:
						state = 28;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq283_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
						pos++;
						return true;
						case 28:
						state = 29;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq284_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
						pos++;
						return true;
						case 29:
						state = 30;
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq285_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
						pos++;
						return true;
						case 30:
						// The last step sets state to 0 before returning, so this thirtieth
						// element is still delivered and only the next call returns false.
						state = 0;
						// seq286_seq_ is the thirtieth content class; it receives
						// var32_create_attribute_qname, the last of the step-specific nodes.
						current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq286_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
						pos++;
						return true;
						}
					}
					// Reached only when state is 0 on entry. pos and current are left untouched,
					// so Current still returns the last element after the end.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the element built in seq256's first step, yielded in order: the shared
		/// attribute name node, the step's own attribute name node, then the string "C80". Each
		/// call to GetEnumerator starts a separate pass, so two consumers of one instance do not
		/// disturb each other.
		/// </summary>
		private class seq257_seq_: IEnumerable
		{
			/// <summary>
			/// Yielded first. seq256 passes its var2_create_attribute_qname here in every step.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. This is the step-specific node, which is var3_create_attribute_qname
			/// for this class.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two references and checks neither. A null argument is later yielded
			/// as a null item, with MoveNext still returning true.
			/// </summary>
			public seq257_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator bound to this instance, starting at state 1 with pos 0. The
			/// nodes are read from the fields during enumeration, not copied here.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// A three-state machine where state names the next item to produce and 0 means the
			/// sequence is exhausted.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// The last item produced. It is null before the first MoveNext and keeps the
				/// literal after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Items yielded so far; it ranges from 0 to 3 over one pass.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, whose two node fields are read on each step.
				/// </summary>
				private seq257_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node rather than reporting
				/// the end.
				/// </summary>
				private int state = 1;
				public Enumerator(seq257_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to the finished value 0 and clears pos, leaving current as it was.
				/// MoveNext then returns false, so a fresh pass needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// A count of items yielded, not a zero-based index. After the first successful
				/// MoveNext it reads 1, and after the literal it reads 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Meaningful only after MoveNext has returned true. It holds either an IMFNode or
				/// the string literal, which is why its type is object.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields node, node, literal, then false. Trace: state 1 sets current to the first
				/// node, pos to 1 and state to 2. State 2 gives the second node, pos 2, state 3.
				/// State 3 gives "C80", pos 3, state 0. The fourth call finds state 0 and returns
				/// false.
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
						// The fixed literal that closes the content. Apart from the type name, the
						// literal is the only difference between this class and seq258_seq_
						// onward.
						current = "C80";
						pos++;
						return true;
						}
					}
					// Only a state of 0 on entry gets here; current still holds "C80".
					return false;
				}
				/// <summary>
				/// Empty because the enumerator holds only a reference to the sequence and its
				/// counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for seq256's second step. It uses the same node, node, literal order, with
		/// var4_create_attribute_qname as the second node and "CCC80" as the literal.
		/// </summary>
		private class seq258_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq258_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq258_seq_ closure;
				/// <summary>
				/// Starts at 1, as in every sibling enumerator, so the shared node always comes out
				/// first.
				/// </summary>
				private int state = 1;
				public Enumerator(seq258_seq_ closure)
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
				/// Three successful calls and then false: the third call yields "CCC80", leaves pos
				/// at 3 and sets state to 0.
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
						current = "CCC80";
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
		/// Content for seq256's third step: the shared attribute node, var5_create_attribute_qname,
		/// then the literal "CCC180".
		/// </summary>
		private class seq259_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq259_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// A new enumerator per call means each pass over this sequence sees all three
				// items, whatever other passes have done.
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq259_seq_ closure;
				private int state = 1;
				public Enumerator(seq259_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// After Reset this enumerator yields nothing more, because state 0 skips the
					// loop in MoveNext.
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
				/// Same walk as its siblings; the only value it produces that was not passed in is
				/// "CCC180", delivered on the third call.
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
						current = "CCC180";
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
		/// Content for seq256's fourth step: the shared node, var6_create_attribute_qname, and
		/// finally the literal "CCC280".
		/// </summary>
		private class seq260_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq260_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq260_seq_ closure;
				private int state = 1;
				public Enumerator(seq260_seq_ closure)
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
				/// Trace for one pass: the first call yields the shared node with pos 1, the second
				/// yields var6's node with pos 2, and the third yields "CCC280" with pos 3. The
				/// fourth call returns false with current unchanged.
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
						current = "CCC280";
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
		/// Content for seq256's fifth step: the shared node, var7_create_attribute_qname, then
		/// "CCF80".
		/// </summary>
		private class seq261_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq261_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq261_seq_ closure;
				private int state = 1;
				public Enumerator(seq261_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// State 0 is the same value the last case of MoveNext sets, so Reset leaves
					// the enumerator exactly as if it had finished.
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
						current = "CCF80";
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
		/// Content for seq256's sixth step: the shared node, var8_create_attribute_qname, then
		/// "D80".
		/// </summary>
		private class seq262_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq262_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq262_seq_ closure;
				private int state = 1;
				public Enumerator(seq262_seq_ closure)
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
				/// Each case returns true, including the one that yields "D80"; false comes only
				/// from the call after it.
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
						current = "D80";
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
		/// Content for seq256's seventh step: the shared node, var9_create_attribute_qname, then
		/// "DD80".
		/// </summary>
		private class seq263_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq263_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq263_seq_ closure;
				private int state = 1;
				public Enumerator(seq263_seq_ closure)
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
						// Reads 0 until the first successful MoveNext, then climbs to 3 over one
						// pass.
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
						current = "DD80";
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
		/// Content for seq256's eighth step: the shared node, var10_create_attribute_qname, then
		/// "DDB80".
		/// </summary>
		private class seq264_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq264_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq264_seq_ closure;
				private int state = 1;
				public Enumerator(seq264_seq_ closure)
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
						// The final case also sets state to 0, so "DDB80" is yielded exactly once
						// per pass.
						case 3:
						state = 0;
						current = "DDB80";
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
		/// Content for seq256's ninth step: the shared node, var11_create_attribute_qname, then
		/// "E80".
		/// </summary>
		private class seq265_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq265_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq265_seq_ closure;
				private int state = 1;
				public Enumerator(seq265_seq_ closure)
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
						// Returns whatever the last MoveNext stored: a node for the first two
						// items, or "E80" for the third.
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
						current = "E80";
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
		/// Content for seq256's tenth step: the shared node, var12_create_attribute_qname, then
		/// "G80".
		/// </summary>
		private class seq266_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq266_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq266_seq_ closure;
				private int state = 1;
				public Enumerator(seq266_seq_ closure)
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
						// Third and final item; after this case the enumerator is in the finished
						// state 0.
						case 3:
						state = 0;
						current = "G80";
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
		/// Content for seq256's eleventh step: the shared node, var13_create_attribute_qname, then
		/// "GG80".
		/// </summary>
		private class seq267_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq267_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq267_seq_ closure;
				private int state = 1;
				public Enumerator(seq267_seq_ closure)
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
				/// Produces exactly three items per pass in fixed order, so a caller can rely on
				/// the literal always being at Position 3.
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
						current = "GG80";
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
		/// Content for seq256's twelfth step: the shared node, var14_create_attribute_qname, then
		/// "GGA80".
		/// </summary>
		private class seq268_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq268_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq268_seq_ closure;
				private int state = 1;
				public Enumerator(seq268_seq_ closure)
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
				/// Like its siblings, it advances state before returning each item; the third call
				/// yields "GGA80" and ends the pass.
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
						current = "GGA80";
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
		/// Content for seq256's thirteenth step: the shared node, var15_create_attribute_qname,
		/// then "GGC80".
		/// </summary>
		private class seq269_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq269_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq269_seq_ closure;
				private int state = 1;
				public Enumerator(seq269_seq_ closure)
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
				/// Trace: the calls yield the shared node, the var15 node and "GGC80" with pos 1, 2
				/// and 3, and the fourth call returns false.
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
						current = "GGC80";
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
		private partial class seq270_seq_: IEnumerable
		{
			/// <summary>
			/// The same pair of node fields as the sibling sequences. seq256's fourteenth step
			/// passes it the shared attribute name node and var16_create_attribute_qname through
			/// its constructor.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
	}
}
