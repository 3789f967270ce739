/*
 * Builds sixteen elements that all use one element name and differ only in their content, for use
 * by the rest of the mapping. The outer enumerator in seq2916_seq_ is a state machine: each
 * MoveNext call runs one step, calls Core.CreateElement with the shared name var1_create_qname and
 * a new content sequence, and moves to the next state. Each content sequence (seq2917_seq_ through
 * seq2932_seq_) holds two IMFNode values and yields them, then a fixed text label such as "Rate"
 * or "TotalDepreciation". Every element gets the same first node, var2_create_attribute_qname,
 * while the second node changes per element, from var3 through var18. Nothing is computed until a
 * caller enumerates, so the closure's nodes are read at the moment each step runs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2916_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Sets state to 0, the value that ends the loop in MoveNext, so any later MoveNext
				/// call returns false without yielding anything; pos goes back to 0, so Position
				/// reads 0 again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far: it reads 1 after the first successful MoveNext
				/// and 16 after the last, because each case increments pos once before returning
				/// true.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Holds the element built by the most recent successful MoveNext; a MoveNext that
				/// returns false does not clear it, so the sixteenth element stays readable after
				/// the end.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each call advances through states 1 to 16, one element per call; state 0 means
				/// finished. Every case returns, so the while loop never runs more than one pass
				/// per call and serves only to stop at once when state is 0.
				/// </summary>
				public bool MoveNext()
				{
					// When state is already 0, from finishing or from Reset, the loop body is
					// skipped and control falls through to return false.
					while(state != 0)
					{
					switch(state)
					{
						// The state is advanced before the element is built, so the next call
						// moves on to the following element.
						case 1:
							state = 2;
							// Example: this first step passes closure.var2 and closure.var3 to
							// seq2917_seq_, whose enumerator then yields closure.var2,
							// closure.var3 and the text "Rate" as the content of the new element.
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2917_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							// The second element keeps the same name and first node and swaps in
							// var4 as the second node, with content label "WDVFirstDay" from
							// seq2918_seq_.
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2918_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2919_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2920_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2921_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2922_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2923_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							// Each step follows the same pattern with the node index one higher
							// than the previous step: here var10 goes to seq2924_seq_ for the
							// "HalfRateDeprAmt" label.
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2924_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2925_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2926_seq_(this.closure.var2_create_attribute_qname, this.closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2927_seq_(this.closure.var2_create_attribute_qname, this.closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2928_seq_(this.closure.var2_create_attribute_qname, this.closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2929_seq_(this.closure.var2_create_attribute_qname, this.closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2930_seq_(this.closure.var2_create_attribute_qname, this.closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2931_seq_(this.closure.var2_create_attribute_qname, this.closure.var17_create_attribute_qname));
							pos++;
							return true;
						// Final step: it sets state to 0 before returning true, so this element is
						// still yielded and the next call returns false. For the sequence to be
						// longer, a new case has to go in before this one, and this one must hand
						// on to it rather than set 0.
						case 16:
							state = 0;
							// The last element pairs var2 with var18 through seq2932_seq_.
							current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new seq2932_seq_(this.closure.var2_create_attribute_qname, this.closure.var18_create_attribute_qname));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0; the sequence then has exactly sixteen items.
					return false;
				}

				/// <summary>
				/// Releases nothing, because the enumerator holds only references to the closure
				/// and the current element.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the first element: yields the two nodes it was built with and then the text
		/// "Rate". The outer enumerator passes closure.var2 and closure.var3 here, so this class's
		/// var1 field holds closure.var2 and its var2 field holds closure.var3.
		/// </summary>
		private class seq2917_seq_ : IEnumerable
		{
			/// <summary>
			/// The field names follow this class's own constructor order, not the outer closure's
			/// numbering: the first argument goes here and is yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both node references as they are given; nothing is checked, so a null node is
			/// yielded as null.
			/// </summary>
			public seq2917_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator starting at state 1 is returned on each call, so this sequence can
			/// be walked more than once and by more than one reader, each with its own position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-state machine: states 1 and 2 yield the two stored nodes in order, state 3
			/// yields the label, and state 0 means done.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Stays null until the first MoveNext, because it has no initializer.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// Back-reference through which MoveNext reads the stored nodes at each step rather
				/// than copying them when the enumerator is created.
				/// </summary>
				seq2917_seq_ closure;
				/// <summary>
				/// Starts at 1 rather than 0 because 0 is the finished state, so the first MoveNext
				/// yields the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2917_seq_ closure)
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
				/// Example trace: calls return true three times with Current holding var1, then
				/// var2, then "Rate", and Position going 1, 2, 3; the fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
							// The label is a string, not a node, so a reader of Current has to
							// handle both kinds of object in this one sequence.
							current = "Rate";
							pos++;
							return true;
						}
					}
					// Reached on every call after the label has been yielded or after Reset.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for the second element, built from closure.var2 and closure.var4; after the two
		/// nodes it yields the label "WDVFirstDay".
		/// </summary>
		private class seq2918_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2918_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2918_seq_ closure;
				/// <summary>
				/// Here too, 1 is the first yielding state and 0 the end state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq2918_seq_ closure)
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
					while(state != 0)
					{
					switch(state)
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
							// Setting state to 0 in the same step as the label makes the label the
							// last of the three items.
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
		/// Content for the third element, from closure.var2 and closure.var5, ending in the label
		/// "AdditionsGrThan180Days".
		/// </summary>
		private class seq2919_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2919_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2919_seq_ closure;
				private int state = 1;
				public Enumerator(seq2919_seq_ closure)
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
				/// The two nodes are read from the owning sequence at the time of each call, so the
				/// order is always first node, second node, label.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
		/// Content for the fourth element, built from closure.var2 and closure.var6, with the
		/// trailing label "RealizationTotalPeriod".
		/// </summary>
		private class seq2920_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2920_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2920_seq_ closure;
				private int state = 1;
				public Enumerator(seq2920_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset this enumerator yields nothing more; a caller that wants the three
				/// items again calls GetEnumerator for a fresh one.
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
					while(state != 0)
					{
					switch(state)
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
		/// Content for the fifth element, taking closure.var2 and closure.var7, ending with the
		/// label "FullRateDeprAmt".
		/// </summary>
		private class seq2921_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2921_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2921_seq_ closure;
				private int state = 1;
				public Enumerator(seq2921_seq_ closure)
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
				/// Example: a caller that stops after two MoveNext calls has seen only the nodes
				/// and never the "FullRateDeprAmt" label, and Position reads 2.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
		/// Content for the sixth element, from closure.var2 and closure.var8, followed by the label
		/// "AdditionsLessThan180Days".
		/// </summary>
		private class seq2922_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2922_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2922_seq_ closure;
				private int state = 1;
				public Enumerator(seq2922_seq_ closure)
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
				/// Every case returns, so the loop body runs at most once per call; it only guards
				/// against state 0.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
		/// Content for the seventh element, from closure.var2 and closure.var9, then the label
		/// "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2923_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2923_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2923_seq_ closure;
				private int state = 1;
				public Enumerator(seq2923_seq_ closure)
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
					while(state != 0)
					{
					switch(state)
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
		/// Content for the eighth element, from closure.var2 and closure.var10, then the label
		/// "HalfRateDeprAmt".
		/// </summary>
		private class seq2924_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2924_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2924_seq_ closure;
				private int state = 1;
				public Enumerator(seq2924_seq_ closure)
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
					while(state != 0)
					{
					switch(state)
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
		/// Content for the ninth element, from closure.var2 and closure.var11, ending with the
		/// label "DepreciationAtFullRate".
		/// </summary>
		private class seq2925_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2925_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2925_seq_ closure;
				private int state = 1;
				public Enumerator(seq2925_seq_ closure)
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
				/// Same three-step order as the other content sequences; only the label literal
				/// differs, so a label can be changed in this one place without touching the outer
				/// enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
		/// Content for the tenth element, from closure.var2 and closure.var12, then the label
		/// "DepreciationAtHalfRate".
		/// </summary>
		private class seq2926_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2926_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2926_seq_ closure;
				private int state = 1;
				public Enumerator(seq2926_seq_ closure)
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
					while(state != 0)
					{
					switch(state)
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
		/// Content for the eleventh element, from closure.var2 and closure.var13, then the label
		/// "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq2927_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2927_seq_ closure;
				private int state = 1;
				public Enumerator(seq2927_seq_ closure)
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
				/// The label is yielded third, after both nodes; if it is moved earlier, the order
				/// of the element's content changes.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
		/// Content for the twelfth element, from closure.var2 and closure.var14, then the label
		/// "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2928_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2928_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2928_seq_ closure;
				private int state = 1;
				public Enumerator(seq2928_seq_ closure)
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
					while(state != 0)
					{
					switch(state)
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
		/// Content for the thirteenth element, from closure.var2 and closure.var15, ending with the
		/// label "TotalDepreciation".
		/// </summary>
		private class seq2929_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2929_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2929_seq_ closure;
				private int state = 1;
				public Enumerator(seq2929_seq_ closure)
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
				/// Returns true exactly three times from a fresh enumerator, then false on every
				/// call after that.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
		/// <summary>
		/// Content for the fourteenth element, from closure.var2 and closure.var16, then the label
		/// "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2930_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2930_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2930_seq_ closure;
				private int state = 1;
				public Enumerator(seq2930_seq_ closure)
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
					while(state != 0)
					{
					switch(state)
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
							current = "ExpdrOnTrforSaleAsset";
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
		/// Content for the fifteenth element, from closure.var2 and closure.var17, then the label
		/// "CapGainUs50".
		/// </summary>
		private class seq2931_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2931_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos = 0;
				seq2931_seq_ closure;
				private int state = 1;
				public Enumerator(seq2931_seq_ closure)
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
				/// The nodes are handed out as the same references the constructor stored, not as
				/// new nodes.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
					switch(state)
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
							current = "CapGainUs50";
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
		private partial class seq2932_seq_ : IEnumerable
		{
			/// <summary>
			/// Node pair for the sixteenth and last element; the outer enumerator's final step
			/// passes closure.var2 and closure.var18 to this class.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
	
}
