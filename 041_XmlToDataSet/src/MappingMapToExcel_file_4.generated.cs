/*
 * Lazily builds a sequence of up to nineteen XML elements that share one element name. Each
 * element holds two attribute nodes and one text value read from a single source node.
 * seq615_join's enumerator is a numbered state machine: each MoveNext call moves the state
 * forward, builds one element with Altova.Functions.Core.CreateElement and returns, while states
 * that only test a condition loop on without yielding. Each element's content comes from a small
 * seqNNN_seq_ class whose enumerator yields the two attribute nodes it was given and then a string
 * taken from a child element of the same source node. Some elements appear only when a
 * Rentdetails, NameofTenant or PANofTenant child exists under that node.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq615_join : IEnumerable
		{
			/// <summary>
			/// Captures the element name, twenty-one attribute nodes and the source node so the
			/// enumerator can read them later. Nothing is evaluated here, so every walk of the
			/// sequence reads the source node again while MoveNext runs.
			/// </summary>
			public seq615_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				// var1_create_qname is the single name given to every element this sequence emits,
				// whichever state produces it.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				// var4_current is the source node that every child lookup and every existence
				// check runs against. Each content sequence receives it as its var3_current.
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
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once, and each walk calls CreateElement again for every element it
			/// yields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Cursor over the sequence: closure gives access to the captured nodes, and state
			/// names the step the next MoveNext call will run.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last element produced; it keeps that value once MoveNext starts
				/// returning false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the elements yielded so far. Only steps that return true increment it, so
				/// skipped conditional steps leave it unchanged.
				/// </summary>
				private int pos = 0;
				private seq615_join closure;
				/// <summary>
				/// Starts at 1, the first step; 0 means finished and stops the MoveNext loop.
				/// </summary>
				private int state = 1;
				public Enumerator(seq615_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets both state and pos to zero; state 0 is the value MoveNext treats as
				/// finished.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far, for example 1 right after the first successful
				/// MoveNext.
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
				/// Runs the states in ascending order. A yielding state first sets the following
				/// state, then builds the element, bumps pos and returns true, so the next call
				/// resumes after it. A test state either continues into the next state or jumps two
				/// states ahead. Trace with no Rentdetails, one NameofTenant and no PANofTenant:
				/// states 1–7 yield seven elements, and 8→11→…→35 yields the eighth. Then 36→37
				/// yields the ninth, and 38→39 finds no PANofTenant and returns false, so pos ends
				/// at 9.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets states that do not yield chain into the next state within one
					// call. It exits and returns false only once state is 0.
					while (state != 0)
					switch (state)
					{
					// States 1 to 7 have no condition, so every complete walk yields at least
					// these seven elements plus the one at state 35.
					case 1:
					state = 2;
					// Setting state before building the element makes the next call resume at
					// state 2 even though this call returns here. This element pairs attribute
					// nodes var2 and var3. The gated elements at states 9 to 33 also use var3 as
					// their second attribute, while every other element uses var6.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq616_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 2:
					state = 3;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq617_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 3:
					state = 4;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq618_seq_(closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 4:
					state = 5;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq619_seq_(closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 5:
					state = 6;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq620_seq_(closure.var9_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 6:
					state = 7;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq621_seq_(closure.var10_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 7:
					state = 8;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq622_seq_(closure.var11_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 8:
					state = 9;
					// Exists is true when the filter finds at least one Rentdetails child of the
					// source node. In that case continue falls into state 9 to emit its element;
					// otherwise the jump to state 11 skips it.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 11;
					continue;
					// First of the nine Rentdetails-gated elements; state 10 after it only
					// forwards to the next test without yielding.
					case 9:
					state = 10;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq623_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 10:
					state = 11;
					continue;
					case 11:
					state = 12;
					// The same Rentdetails test runs again before each of the nine gated elements
					// (states 8 to 32). If the source node does not change between calls, all nine
					// appear together or none do.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 14;
					continue;
					case 12:
					state = 13;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq624_seq_(closure.var13_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 13:
					state = 14;
					continue;
					case 14:
					state = 15;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 17;
					continue;
					case 15:
					state = 16;
					// Gated like the others, this element uses var14 as its first attribute node
					// and shares var3 as its second.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq625_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 16:
					state = 17;
					continue;
					case 17:
					state = 18;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 20;
					continue;
					case 18:
					state = 19;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq626_seq_(closure.var15_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 19:
					state = 20;
					continue;
					case 20:
					state = 21;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 23;
					continue;
					case 21:
					state = 22;
					// Shows the pattern each gated step repeats: one yield state, then a
					// pass-through state that leads to the next test.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq627_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 22:
					state = 23;
					continue;
					case 23:
					state = 24;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 26;
					continue;
					case 24:
					state = 25;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq628_seq_(closure.var17_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 25:
					state = 26;
					continue;
					case 26:
					state = 27;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 29;
					continue;
					case 27:
					state = 28;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq629_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 28:
					state = 29;
					continue;
					case 29:
					state = 30;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 32;
					continue;
					case 30:
					state = 31;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq630_seq_(closure.var19_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 31:
					state = 32;
					continue;
					case 32:
					state = 33;
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 35;
					continue;
					case 33:
					state = 34;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq631_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 34:
					state = 35;
					continue;
					case 35:
					state = 36;
					// State 35 has no condition and runs after the Rentdetails block. Its element
					// comes eighth when that block is absent and seventeenth when all nine gated
					// elements were emitted.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq632_seq_(closure.var21_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 36:
					state = 37;
					// Only a NameofTenant child enables state 37; otherwise the jump to state 39
					// skips it.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					continue;
					}
					state = 39;
					continue;
					case 37:
					state = 38;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq633_seq_(closure.var22_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					case 38:
					state = 39;
					continue;
					case 39:
					// Last step: state is set to 0 first, so whether or not the PANofTenant
					// element is yielded, the next MoveNext call returns false.
					state = 0;
					if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
					{
					state = 0;
					return false;
					}
					// Yielded as the last element only when a PANofTenant child exists. A walk in
					// which every condition holds yields nineteen elements and leaves pos at 19.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq634_seq_(closure.var23_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
					pos++;
					return true;
					}
					// Reached once state is 0, which means every step has run.
					return false;
				}
				/// <summary>
				/// The enumerator holds nothing open, so disposing it does nothing.
				/// </summary>
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Content for the first element: the two attribute nodes, then the HPSNo child of the
		/// source node as text after a numeric round trip. The class only stores its inputs; all
		/// reading happens when its enumerator is moved.
		/// </summary>
		private class seq616_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first content item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second content item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose children supply the text item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq616_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, so CreateElement can walk the content from its start each
			/// time.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item most recently yielded, either an attribute node or the final
				/// string.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq616_seq_ closure;
				/// <summary>
				/// Same state convention as the outer enumerator: 1 is the first step and 0 is
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq616_seq_ closure)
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
				/// Three fixed steps: the first attribute node, the second attribute node, then the
				/// computed text. Once state 3 sets state to 0, the loop is skipped and false is
				/// returned, so at most three items come out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Takes the text of the first HPSNo child, parses it as a decimal and reduces
					// it to an integer. It then narrows the value through long and int, widens it
					// back through long and decimal to a double, and formats that double as the
					// string. The text written is therefore a whole number, and a fractional input
					// such as 2.5 does not keep its fraction.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.IntToLong(Altova.CoreTypes.LongToInt(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPSNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Same three-item shape as seq616_seq_. Here the text is the AddrDetail value found inside
		/// the first AddressDetail child of the source node.
		/// </summary>
		private class seq617_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq617_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos = 0;
				private seq617_seq_ closure;
				private int state = 1;
				public Enumerator(seq617_seq_ closure)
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
					// Two-level lookup: the first AddressDetail child, then its first AddrDetail
					// child, taken as plain text without any numeric conversion.
					current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Same three-item shape; the text is the CityOrTownOrDistrict value under the first
		/// AddressDetail child.
		/// </summary>
		private class seq618_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq618_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos = 0;
				private seq618_seq_ closure;
				private int state = 1;
				public Enumerator(seq618_seq_ closure)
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
					// Uses the same two-level path as the AddrDetail lookup, and its text is also
					// copied without conversion.
					current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Same three-item shape; the text is StateCode under the first AddressDetail child, passed
		/// through unconverted.
		/// </summary>
		private class seq619_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq619_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos = 0;
				private seq619_seq_ closure;
				private int state = 1;
				public Enumerator(seq619_seq_ closure)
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
					current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Same three-item shape; the text is the PinCode under AddressDetail, normalised through
		/// numeric types.
		/// </summary>
		private class seq620_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq620_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos = 0;
				private seq620_seq_ closure;
				private int state = 1;
				public Enumerator(seq620_seq_ closure)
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
					// PinCode text is parsed as a decimal, reduced to an integer, converted to an
					// unsigned long and back to decimal, then formatted. The written value is a
					// whole number, and unlike HPSNo it never passes through a double.
					current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Same three-item shape; the text is the PropCoOwnedFlg child of the source node itself,
		/// not of AddressDetail.
		/// </summary>
		private class seq621_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq621_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos = 0;
				private seq621_seq_ closure;
				private int state = 1;
				public Enumerator(seq621_seq_ closure)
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
					// The flag is copied as its string value, with no parsing.
					current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropCoOwnedFlg", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Same three-item shape; the text is the AsseseeShareProperty child of the source node.
		/// </summary>
		private class seq622_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq622_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				private object current;
				private int pos = 0;
				private seq622_seq_ closure;
				private int state = 1;
				public Enumerator(seq622_seq_ closure)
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
					// The share value is parsed as a double and reformatted, so the written string
					// follows the double's formatting rather than the original text.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeShareProperty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
					pos++;
					return true;
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		private partial class seq623_seq_ : IEnumerable
		{
			/// <summary>
			/// Content for the first Rentdetails-gated element. Its outer caller passes var12 and
			/// var3 as the two attribute nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// As in the other content classes, only stores the two attribute nodes and the source
			/// node for its enumerator.
			/// </summary>
			public seq623_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each walk gets its own enumerator, starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item most recently yielded by this content sequence.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, as in the sibling enumerators.
				/// </summary>
				private int pos = 0;
				private seq623_seq_ closure;
				/// <summary>
				/// 1 is the first step and 0 means finished, matching the other enumerators.
				/// </summary>
				private int state = 1;
				public Enumerator(seq623_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state and pos to zero; state 0 is the finished state.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far by this content enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				/// <summary>
				/// Item from the latest successful MoveNext.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
