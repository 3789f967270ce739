/*
 * Builds a lazy sequence of 73 XML element nodes, one per MoveNext call, and walks each element's
 * content through small enumerables that each yield three items. The outer enumerator keeps a
 * numeric state: cases 1 to 73 each build one element and move to the next case, and state 0 ends
 * the sequence. Every element uses the same name, closure.var1_create_qname, and gets its content
 * from a fresh seqNNNN_seq_ object that holds closure.var2_create_attribute_qname plus one
 * attribute node that differs per case. Each shown seqNNNN_seq_ class hands out a new enumerator
 * per GetEnumerator call, and that enumerator yields its two stored nodes and then a fixed string.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
#region UserDefinedFunctions
#endregion //UserDefinedFunctions

#region Mapping
public partial class MappingMapToExcel_file_5 : TraceProvider
{
		partial class seq2127_seq_ : IEnumerable
	{
		partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Each call yields at most one element. The state field picks which of the 73 cases
			/// runs, and that case sets the next state before it returns. With state at 1, the
			/// first call builds the element whose content comes from seq2128_seq_. The 73rd call
			/// builds the seq2200_seq_ element and sets state to 0, so the 74th call returns false.
			/// </summary>
			public bool MoveNext()
			{
				// Every case returns, so the loop body runs at most once per call. The loop
				// condition matters only when state is 0, which skips the switch and falls through
				// to the final false.
				while (state != 0)
				{
					// The state value is the 1-based index of the element to produce next. If
					// state holds a value outside 1..73 other than 0, no case matches and the loop
					// repeats with the same state.
					switch (state)
					{
						// Case 1 produces the first element, so it is the entry point when state
						// starts at 1.
						case 1:
							// The state is advanced before the element is built. After case 1
							// runs, the next MoveNext goes to case 2 whatever CreateElement
							// returns.
							state = 2;
							// CreateElement gets the shared element name and an enumerable for the
							// content. That enumerable yields closure.var2_create_attribute_qname,
							// then closure.var3_create_attribute_qname, then the literal
							// "MethodOfAcct", in that order.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2128_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// pos counts the elements handed out, one per true return. After the
							// first call it is one higher than its starting value.
							pos++;
							// Returning true tells the caller that current now holds the new
							// element.
							return true;
						// Case 2 follows the same pattern with seq2129_seq_. Its second attribute
						// node is closure.var4_create_attribute_qname, and its text is
						// "ChangeInAcctMethFlg".
						case 2:
							state = 3;
							// From case 1 onward, case k pairs seq(2127+k)_seq_ with
							// closure.var(k+2)_create_attribute_qname. For case 2 this gives
							// seq2129_seq_ and var4.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2129_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						// Case 3 uses seq2130_seq_, whose shown enumerator ends with the literal
						// "ProfDeviatDueAcctMeth".
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2130_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						// Case 4 uses seq2131_seq_, whose shown enumerator ends with
						// "ValRawMaterial".
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2131_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						// Case 5 uses seq2132_seq_, whose shown enumerator ends with
						// "ValFinishedGoods".
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2132_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						// Case 6 uses seq2133_seq_ with closure.var8_create_attribute_qname. The
						// index rule still holds: 6 + 2 = 8 and 2127 + 6 = 2133.
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2133_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2134_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2135_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2136_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						// Case 10 checks the index rule in the middle of the run: 2127 + 10 = 2137
						// and 10 + 2 = 12. These match seq2137_seq_ and var12 below.
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2137_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2138_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2139_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2140_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2141_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2142_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2143_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2144_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2145_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2146_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2147_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2148_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						// Case 22 traces as 2127 + 22 = 2149 and 22 + 2 = 24. These match
						// seq2149_seq_ and var24.
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2149_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;
						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2150_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2151_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							pos++;
							return true;
						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2152_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2153_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
							return true;
						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2154_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							pos++;
							return true;
						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2155_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							pos++;
							return true;
						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2156_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							pos++;
							return true;
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2157_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							pos++;
							return true;
						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2158_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							pos++;
							return true;
						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2159_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							pos++;
							return true;
						case 33:
							state = 34;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2160_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							pos++;
							return true;
						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2161_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;
						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2162_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							pos++;
							return true;
						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2163_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							pos++;
							return true;
						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2164_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							pos++;
							return true;
						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2165_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							pos++;
							return true;
						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2166_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							pos++;
							return true;
						// Case 40 traces as 2127 + 40 = 2167 and 40 + 2 = 42.
						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2167_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							pos++;
							return true;
						case 41:
							state = 42;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2168_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							pos++;
							return true;
						case 42:
							state = 43;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2169_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
							pos++;
							return true;
						case 43:
							state = 44;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2170_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
							pos++;
							return true;
						case 44:
							state = 45;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2171_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
							pos++;
							return true;
						case 45:
							state = 46;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2172_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
							pos++;
							return true;
						case 46:
							state = 47;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2173_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
							pos++;
							return true;
						case 47:
							state = 48;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2174_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
							pos++;
							return true;
						case 48:
							state = 49;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2175_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
							pos++;
							return true;
						case 49:
							state = 50;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2176_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
							pos++;
							return true;
						case 50:
							state = 51;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2177_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
							pos++;
							return true;
						case 51:
							state = 52;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2178_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
							pos++;
							return true;
						case 52:
							state = 53;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2179_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
							pos++;
							return true;
						case 53:
							state = 54;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2180_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
							pos++;
							return true;
						case 54:
							state = 55;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2181_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
							pos++;
							return true;
						case 55:
							state = 56;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2182_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
							pos++;
							return true;
						case 56:
							state = 57;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2183_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
							pos++;
							return true;
						case 57:
							state = 58;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2184_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
							pos++;
							return true;
						case 58:
							state = 59;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2185_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
							pos++;
							return true;
						case 59:
							state = 60;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2186_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
							pos++;
							return true;
						// Case 60 traces as 2127 + 60 = 2187 and 60 + 2 = 62.
						case 60:
							state = 61;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2187_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
							pos++;
							return true;
						case 61:
							state = 62;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2188_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
							pos++;
							return true;
						case 62:
							state = 63;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2189_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
							pos++;
							return true;
						case 63:
							state = 64;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2190_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
							pos++;
							return true;
						case 64:
							state = 65;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2191_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
							pos++;
							return true;
						case 65:
							state = 66;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2192_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
							pos++;
							return true;
						case 66:
							state = 67;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2193_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
							pos++;
							return true;
						case 67:
							state = 68;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2194_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
							pos++;
							return true;
						case 68:
							state = 69;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2195_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
							pos++;
							return true;
						case 69:
							state = 70;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2196_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
							pos++;
							return true;
						case 70:
							state = 71;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2197_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
							pos++;
							return true;
						case 71:
							state = 72;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2198_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
							pos++;
							return true;
						case 72:
							state = 73;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2199_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname));
							pos++;
							return true;
						// Case 73 is the last element. By the index rule it uses seq2200_seq_ and
						// closure.var75_create_attribute_qname.
						case 73:
							// A state of 0 stops the sequence, so this case yields its element
							// normally and every later MoveNext returns false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2200_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname));
							pos++;
							return true;
					}
				}
				// This is reached only when state is 0 at the start of the call, once all 73
				// elements have been produced. current keeps the last element that was set.
				return false;
			}

			/// <summary>
			/// The enumerator owns nothing that needs releasing, so Dispose has no work to do.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Holds the content of the first element as two attribute nodes plus the literal
	/// "MethodOfAcct", and yields them in that order.
	/// </summary>
	class seq2128_seq_ : IEnumerable
	{
		/// <summary>
		/// Yielded first. At the call site this receives closure.var2_create_attribute_qname, the
		/// node shared by every element.
		/// </summary>
		private IMFNode var1__create_attribute_qname;
		/// <summary>
		/// Yielded second. At the call site this receives closure.var3_create_attribute_qname, the
		/// node that belongs to this element only.
		/// </summary>
		private IMFNode var2__create_attribute_qname;

		/// <summary>
		/// Stores both nodes as passed, with no null check. A null argument is yielded as a null
		/// item.
		/// </summary>
		public seq2128_seq_(IMFNode var1__create_attribute_qname, IMFNode var2__create_attribute_qname)
		{
			this.var1__create_attribute_qname = var1__create_attribute_qname;
			this.var2__create_attribute_qname = var2__create_attribute_qname;
		}

		/// <summary>
		/// Returns a fresh enumerator each time, so two enumerations of the same object do not
		/// share position or state.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Uses the same state pattern as the outer enumerator, but with only three states, each
		/// yielding one content item.
		/// </summary>
		class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// This holds the last yielded item, either an IMFNode or a string, so it is typed as
			/// object.
			/// </summary>
			private object current_;
			/// <summary>
			/// pos_ starts at 0 and ends at 3 after a full pass.
			/// </summary>
			private int pos_;
			
			/// <summary>
			/// This holds the owning sequence and gives access to the two stored nodes.
			/// </summary>
			seq2128_seq_ context_;
			/// <summary>
			/// Starting at 1 means the first MoveNext yields the first node. State 0 means the
			/// enumerator is finished.
			/// </summary>
			int state_ = 1;
			public Enumerator(seq2128_seq_ context_)
			{
				this.context_ = context_;
			}
			public void Reset() { state_ = 0; pos_ = 0; }
			public int Position { get { return pos_; } }
			public object Current { get { return current_; } }

			/// <summary>
			/// This runs three times with a true result, then returns false from then on. For
			/// example, the calls return var1__, var2__ and "MethodOfAcct", and pos_ goes 1, 2, 3.
			/// </summary>
			public bool MoveNext()
			{
				while (state_ != 0)
				{
					switch (state_)
					{
						// State 1 yields the first stored node and moves to state 2.
						case 1:
							state_ = 2;
							current_ = context_.var1__create_attribute_qname;
							pos_++;
							return true;
						// State 2 yields the second stored node and moves to state 3.
						case 2:
							state_ = 3;
							current_ = context_.var2__create_attribute_qname;
							pos_++;
							return true;
						// State 3 yields the fixed text and sets state_ to 0, which ends the
						// sequence on the next call.
						case 3:
							state_ = 0;
							// This string is yielded as a plain item after the two nodes. Its
							// position is fixed as the third item.
							current_ = "MethodOfAcct";
							pos_++;
							return true;
					}
				}
				// This is reached only when state_ is 0, after the three items have been yielded.
				return false;
			}

			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Same layout as seq2128_seq_, except that the third item is "ChangeInAcctMethFlg". It is
	/// built by outer case 2 with closure.var2 and closure.var4.
	/// </summary>
	class seq2129_seq_ : IEnumerable
	{
		/// <summary>
		/// At the call site this receives the shared closure.var2_create_attribute_qname.
		/// </summary>
		private IMFNode var1__create_attribute_qname;
		/// <summary>
		/// At the call site this receives closure.var4_create_attribute_qname.
		/// </summary>
		private IMFNode var2__create_attribute_qname;

		public seq2129_seq_(IMFNode var1__create_attribute_qname, IMFNode var2__create_attribute_qname)
		{
			this.var1__create_attribute_qname = var1__create_attribute_qname;
			this.var2__create_attribute_qname = var2__create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : IMFEnumerator
		{
			private object current_;
			private int pos_;
			
			seq2129_seq_ context_;
			int state_ = 1;
			public Enumerator(seq2129_seq_ context_)
			{
				this.context_ = context_;
			}
			public void Reset() { state_ = 0; pos_ = 0; }
			public int Position { get { return pos_; } }
			public object Current { get { return current_; } }

			public bool MoveNext()
			{
				while (state_ != 0)
				{
					switch (state_)
					{
						case 1:
							state_ = 2;
							current_ = context_.var1__create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = context_.var2__create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 0;
							// This literal is the only value that sets this sequence apart from
							// the other shown seqNNNN_seq_ classes.
							current_ = "ChangeInAcctMethFlg";
							pos_++;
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
	/// Same layout again, with "ProfDeviatDueAcctMeth" as the third item. It is built by outer case
	/// 3, which passes closure.var2 and closure.var5.
	/// </summary>
	class seq2130_seq_ : IEnumerable
	{
		private IMFNode var1__create_attribute_qname;
		private IMFNode var2__create_attribute_qname;

		public seq2130_seq_(IMFNode var1__create_attribute_qname, IMFNode var2__create_attribute_qname)
		{
			this.var1__create_attribute_qname = var1__create_attribute_qname;
			this.var2__create_attribute_qname = var2__create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : IMFEnumerator
		{
			private object current_;
			private int pos_;
			
			seq2130_seq_ context_;
			int state_ = 1;
			public Enumerator(seq2130_seq_ context_)
			{
				this.context_ = context_;
			}
			public void Reset() { state_ = 0; pos_ = 0; }
			public int Position { get { return pos_; } }
			public object Current { get { return current_; } }

			public bool MoveNext()
			{
				while (state_ != 0)
				{
					switch (state_)
					{
						case 1:
							state_ = 2;
							current_ = context_.var1__create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = context_.var2__create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 0;
							// Changing this literal changes only the text of the third element's
							// content.
							current_ = "ProfDeviatDueAcctMeth";
							pos_++;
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
	/// Same three-item layout, ending with "ValRawMaterial". It is built by outer case 4 with
	/// closure.var2 and closure.var6.
	/// </summary>
	class seq2131_seq_ : IEnumerable
	{
		private IMFNode var1__create_attribute_qname;
		private IMFNode var2__create_attribute_qname;

		public seq2131_seq_(IMFNode var1__create_attribute_qname, IMFNode var2__create_attribute_qname)
		{
			this.var1__create_attribute_qname = var1__create_attribute_qname;
			this.var2__create_attribute_qname = var2__create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : IMFEnumerator
		{
			private object current_;
			private int pos_;
			
			seq2131_seq_ context_;
			int state_ = 1;
			public Enumerator(seq2131_seq_ context_)
			{
				this.context_ = context_;
			}
			public void Reset() { state_ = 0; pos_ = 0; }
			public int Position { get { return pos_; } }
			public object Current { get { return current_; } }

			public bool MoveNext()
			{
				while (state_ != 0)
				{
					switch (state_)
					{
						case 1:
							state_ = 2;
							current_ = context_.var1__create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = context_.var2__create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 0;
							// The third item is yielded after both attribute nodes, as in every
							// shown seqNNNN_seq_ enumerator.
							current_ = "ValRawMaterial";
							pos_++;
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
	/// Same three-item layout, ending with "ValFinishedGoods". It is built by outer case 5 with
	/// closure.var2 and closure.var7.
	/// </summary>
	class seq2132_seq_ : IEnumerable
	{
		private IMFNode var1__create_attribute_qname;
		private IMFNode var2__create_attribute_qname;

		public seq2132_seq_(IMFNode var1__create_attribute_qname, IMFNode var2__create_attribute_qname)
		{
			this.var1__create_attribute_qname = var1__create_attribute_qname;
			this.var2__create_attribute_qname = var2__create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : IMFEnumerator
		{
			private object current_;
			private int pos_;
			
			seq2132_seq_ context_;
			int state_ = 1;
			public Enumerator(seq2132_seq_ context_)
			{
				this.context_ = context_;
			}
			public void Reset() { state_ = 0; pos_ = 0; }
			public int Position { get { return pos_; } }
			public object Current { get { return current_; } }

			public bool MoveNext()
			{
				while (state_ != 0)
				{
					switch (state_)
					{
						case 1:
							state_ = 2;
							current_ = context_.var1__create_attribute_qname;
							pos_++;
							return true;
						case 2:
							state_ = 3;
							current_ = context_.var2__create_attribute_qname;
							pos_++;
							return true;
						case 3:
							state_ = 0;
							// This literal ends the fifth element's content sequence.
							current_ = "ValFinishedGoods";
							pos_++;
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

	partial class seq2133_seq_ : IEnumerable
	{
		/// <summary>
		/// These fields use single underscores, unlike the double-underscore fields of the classes
		/// above. Outer case 6 passes closure.var2_create_attribute_qname and
		/// closure.var8_create_attribute_qname when it constructs this class.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
	}
}
#endregion //Mapping
}
