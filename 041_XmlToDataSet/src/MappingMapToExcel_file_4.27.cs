/*
 * Builds a run of thirty elements lazily and in a fixed order, using hand-rolled state machines.
 * seq292's enumerator steps its state from 1 to 30. On each MoveNext it calls
 * Altova.Functions.Core.CreateElement with the shared qname from its closure and a freshly built
 * content sequence. Each content sequence class, seq293_seq_ onward, stores two IMFNode values and
 * yields them followed by one fixed string literal. Every element therefore gets the same first
 * node, a per-element second node and its own literal. All progress lives in the enumerator fields
 * state, pos and current, where state 0 means finished, and nothing is built until MoveNext is
 * called.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		partial class seq292_seq_ : IEnumerable
		{
			partial class Enumerator : object, IMFEnumerator
			{
				/// <summary>
				/// Advances the outer sequence by one element per call. Each case writes its
				/// successor state before building the element, so the next call resumes at the
				/// following case. Example: the first call runs case 1, builds the element from
				/// var2 and var3, and leaves state at 2 and pos at 1. The thirtieth call runs case
				/// 30 and sets state to 0, so the thirty-first call returns false with pos still
				/// 30.
				/// </summary>
				public bool MoveNext()
				{
					// Every case ends in a return, so the loop body runs at most once per call;
					// the guard only decides whether any element is left to yield.
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The content sequence is constructed here, only when enumeration
								// reaches this case, so nothing for later elements exists yet.
								// var2 goes into the first slot of all thirty sequences, while the
								// second slot changes per case (var3 here, up to var32 in case
								// 30).
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq293_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the elements handed out so far and is only
								// incremented on this success path, right before returning true.
								pos++;
								return true;
							case 2:
								state = 3;
								// Same pattern as case 1, but pairing var4 with seq294_seq_. The
								// resulting element differs from the previous one only in the
								// second node and the literal that its sequence yields.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq294_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq295_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq296_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq297_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq298_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq299_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq300_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq301_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq302_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq303_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq304_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq305_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								// State 14 pairs var16 with seq306_seq_, whose two node fields are
								// declared at the end of this file.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq306_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq307_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq308_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq309_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq310_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq311_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq312_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq313_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq314_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq315_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq316_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq317_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq318_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq319_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq320_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq321_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							case 30:
								// The last case writes 0 instead of 31, which ends the sequence.
								// The element built here is still returned with true, and only the
								// next call reports false. Adding a case means moving this
								// terminal assignment to the new last case.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq322_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached when state is 0 on entry. current is not cleared, so it still refers
					// to the last element built.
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
		/// <summary>
		/// Yields exactly three items for the element built at outer state 1: the first node, the
		/// second node, then the string "C80". The fields are set only in the constructor, so one
		/// instance can be enumerated any number of times with the same result.
		/// </summary>
		class seq293_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first. seq292's enumerator passes its shared var2 node into this slot for
			/// every sibling class.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. This slot receives the per-element node, which is var3 for this
			/// class.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq293_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator on each call, so repeated or overlapping enumerations each
			/// start at state 1 and never share position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning sequence, and MoveNext reads both nodes through
				/// it rather than storing its own copies of the fields.
				/// </summary>
				public Enumerator(seq293_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far: 0 before the first MoveNext and 3 once the
				/// sequence is exhausted.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Null until the first successful MoveNext. After the end it still holds the last
				/// literal.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				object current;
				int pos;
				seq293_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. 0 marks the end.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Three-step machine. State 1 yields var1 and moves to 2, state 2 yields var2 and
				/// moves to 3, and state 3 yields the literal and moves to 0. A fourth call finds
				/// state 0, skips the loop, and returns false without touching pos or current.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
								// The literal is the only item that differs between this class and
								// its siblings, so changing it changes only the content of the
								// first element.
								current = "C80";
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
		/// Same shape as seq293_seq_, used at outer state 2 with var4 in its second slot. Its third
		/// item is "CCC80".
		/// </summary>
		class seq294_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes exactly as given, with no check. A null argument would later be
			/// yielded as a null item.
			/// </summary>
			public seq294_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq294_seq_ closure)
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
				object current;
				int pos;
				seq294_seq_ closure;
				int state = 1;
				/// <summary>
				/// The output order is var1, var2, then "CCC80". The state numbers fix this order,
				/// not the order in which the fields are declared.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 3, where var5 fills the second slot, ending in
		/// "CCC180".
		/// </summary>
		class seq295_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq295_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				/// <summary>
				/// Each enumerator has its own state, so two enumerators over one seq295_seq_
				/// instance advance independently.
				/// </summary>
				public Enumerator(seq295_seq_ closure)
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
				object current;
				int pos;
				seq295_seq_ closure;
				int state = 1;
				/// <summary>
				/// Trace: MoveNext returns true three times, giving Position 1, 2, 3 and Current
				/// var1, var2, "CCC180", then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 4, where var6 fills the second slot, ending in
		/// "CCC280".
		/// </summary>
		class seq296_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq296_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq296_seq_ closure)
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
				object current;
				int pos;
				seq296_seq_ closure;
				/// <summary>
				/// The starting value 1 comes from this field initializer, not from the
				/// constructor, so every new Enumerator is ready to yield immediately.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while(state != 0)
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
								// Setting state to 0 here, before returning true, is what makes
								// the following call end the sequence.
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
		/// Content sequence for outer state 5, where var7 fills the second slot, ending in "CCF80".
		/// </summary>
		class seq297_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq297_seq_ closure)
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
				/// Declared as object because it holds an IMFNode on the first two steps and a
				/// string on the last.
				/// </summary>
				object current;
				int pos;
				seq297_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 6, where var8 fills the second slot, ending in "D80".
		/// </summary>
		class seq298_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq298_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq298_seq_ closure)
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
				object current;
				int pos;
				seq298_seq_ closure;
				int state = 1;
				/// <summary>
				/// Identical control flow to the earlier siblings; only the returned literal
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 7, where var9 fills the second slot, ending in "DD80".
		/// </summary>
		class seq299_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq299_seq_ closure)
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
				object current;
				int pos;
				seq299_seq_ closure;
				int state = 1;
				/// <summary>
				/// Position reaches 3 on the final true result and stays there on every later false
				/// result.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 8, where var10 fills the second slot, ending in
		/// "DDB80".
		/// </summary>
		class seq300_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq300_seq_ closure)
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
				object current;
				int pos;
				seq300_seq_ closure;
				/// <summary>
				/// Starting at 1 rather than 0 matters, because state 0 would make the first
				/// MoveNext return false and the sequence would yield nothing.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 9, where var11 fills the second slot, ending in "E80".
		/// </summary>
		class seq301_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq301_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq301_seq_ closure)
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
				object current;
				int pos;
				seq301_seq_ closure;
				int state = 1;
				/// <summary>
				/// The nodes are returned by reference from the closure, so the consumer receives
				/// the same node objects that seq292 passed in.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 10, where var12 fills the second slot, ending in "G80".
		/// </summary>
		class seq302_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq302_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq302_seq_ closure)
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
				object current;
				int pos;
				seq302_seq_ closure;
				int state = 1;
				/// <summary>
				/// Each successful call sets current and increments pos together, so Position
				/// always equals the number of items Current has taken.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 11, where var13 fills the second slot, ending in
		/// "GG80".
		/// </summary>
		class seq303_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq303_seq_ closure)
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
				object current;
				int pos;
				seq303_seq_ closure;
				int state = 1;
				/// <summary>
				/// Yields var1, var2, "GG80", then returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 12, where var14 fills the second slot, ending in
		/// "GGA80".
		/// </summary>
		class seq304_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq304_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq304_seq_ closure)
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
				object current;
				int pos;
				seq304_seq_ closure;
				int state = 1;
				/// <summary>
				/// Like its siblings, this yields exactly three items, and the only literal in this
				/// class is the last one.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		/// Content sequence for outer state 13, where var15 fills the second slot, ending in
		/// "GGC80".
		/// </summary>
		class seq305_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq305_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq305_seq_ closure)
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
				object current;
				int pos;
				seq305_seq_ closure;
				int state = 1;
				/// <summary>
				/// Last fully shown machine of this kind. Its output is var1, var2, "GGC80", after
				/// which state stays 0.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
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
		partial class seq306_seq_ : IEnumerable
		{
			/// <summary>
			/// Declared with the same two node fields as seq293_seq_ through seq305_seq_, matching
			/// the two nodes that seq292's enumerator passes at outer state 14.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
