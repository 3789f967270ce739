/*
 * Builds a fixed run of 47 XML elements that all share one qualified name, and hands them out one
 * at a time through hand-written enumerators. seq941_seq_ stores the element name and 48 attribute
 * nodes. On each MoveNext call, its enumerator steps to the next numbered state and calls
 * Altova.Functions.Core.CreateElement with the shared name and a newly made child sequence. Each
 * child sequence is built from the shared first attribute node and one node of its own.
 * seq942_seq_, seq943_seq_ and seq944_seq_ each yield their first node, their second node and then
 * one fixed string, in that order. No element or child sequence exists until a caller advances to
 * it, and every enumerator keeps its own state, position and current item.
 */
using System.Collections;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Connection Methods, Functions,....
		/// <summary>
		/// Holds the inputs for the 47-element run. The constructor only stores its 49 arguments
		/// and nothing in this class writes them again, so one instance can be enumerated more than
		/// once. Each enumeration calls CreateElement anew for every element.
		/// </summary>
		private class seq941_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified name passed to all 47 CreateElement calls, so every element in the run
			/// gets the same name.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2 goes into every child sequence as its first item. var3 through var49 are each
			/// used by exactly one element: the element built in state N-2 uses varN. So var3 feeds
			/// the first element and var49 the 47th.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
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
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			/// <summary>
			/// Stores references only and checks no argument. Nothing is built until MoveNext
			/// reaches the state that uses a given field.
			/// </summary>
			public seq941_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this as the closure lets the nested enumerator read the stored private
				// fields directly, because a nested class may access private members of its
				// enclosing type.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine over the closure's fields. state picks which element to build next,
			/// current holds the last item handed out, and pos counts the items handed out so far.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until the first successful MoveNext. When the run ends, MoveNext returns
				/// false without touching it, so it keeps the 47th element rather than being
				/// cleared.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The seq941_seq_ instance whose name and attribute nodes every case reads. It is
				/// never reassigned after construction.
				/// </summary>
				private seq941_seq_ closure;
				
				public Enumerator(seq941_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far: 1 after the first successful MoveNext and 47
				/// after the last one.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the item from the most recent successful MoveNext. Read before the first
				/// MoveNext, it gives null, because an object field starts out null.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the first element. Values 1 to 47 each
				/// name the element to create next, and 0 marks the end because no case matches it.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Every matching case advances state, builds one element, increments pos and
				/// returns true, so the loop body runs at most once per call. Once state is 0 the
				/// switch matches nothing and the method returns false on that call and every later
				/// one.
				/// </summary>
				public bool MoveNext()
				{
					for (;;) {
						switch (state)
						{
							// Each case pairs var2 with the node whose number is the state plus
							// two and wraps them in a child sequence class of its own. State 1
							// uses var3 inside seq942_seq_, state 2 uses var4 inside seq943_seq_,
							// and so on.
							case 1:
								state = 2;
								// The child sequence is constructed here, at the moment this
								// element is requested, so its content is not prepared before
								// MoveNext reaches this state.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq942_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
		       					// pos is advanced before returning true, so Position already
		       					// counts this element by the time the caller reads Current.
		       					pos++;
		       					return true;
							case 2:
								state = 3;
								// Same shape as state 1, with var4 as the element's own node and
								// seq943_seq_ supplying the fixed string that follows the two
								// nodes.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq943_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
		       					pos++;
		       					return true;
							case 3:
								state = 4;
								// Third element: var5 inside seq944_seq_, whose enumerator ends
								// with its own string literal.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq944_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
		       					pos++;
		       					return true;
							case 4:
								state = 5;
								// Fourth element: var6 inside seq945_seq_, keeping the same rule
								// that the node number is the state plus two.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq945_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
		       					pos++;
		       					return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq946_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
		       					pos++;
		       					return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq947_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
		       					pos++;
		       					return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq948_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
		       					pos++;
		       					return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq949_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
		       					pos++;
		       					return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq950_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
		       					pos++;
		       					return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq951_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
		       					pos++;
		       					return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq952_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
		       					pos++;
		       					return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq953_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
		       					pos++;
		       					return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq954_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
		       					pos++;
		       					return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq955_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
		       					pos++;
		       					return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq956_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
		       					pos++;
		       					return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq957_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
		       					pos++;
		       					return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq958_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
		       					pos++;
		       					return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq959_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
		       					pos++;
		       					return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq960_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
		       					pos++;
		       					return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq961_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
		       					pos++;
		       					return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq962_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
		       					pos++;
		       					return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq963_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
		       					pos++;
		       					return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq964_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
		       					pos++;
		       					return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq965_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
		       					pos++;
		       					return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq966_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
		       					pos++;
		       					return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq967_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
		       					pos++;
		       					return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq968_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
		       					pos++;
		       					return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq969_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
		       					pos++;
		       					return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq970_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
		       					pos++;
		       					return true;
							case 30:
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq971_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
		       					pos++;
		       					return true;
							case 31:
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq972_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
		       					pos++;
		       					return true;
							case 32:
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq973_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
		       					pos++;
		       					return true;
							case 33:
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq974_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
		       					pos++;
		       					return true;
							case 34:
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq975_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
		       					pos++;
		       					return true;
							case 35:
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq976_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
		       					pos++;
		       					return true;
							case 36:
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq977_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
		       					pos++;
		       					return true;
							case 37:
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq978_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
		       					pos++;
		       					return true;
							case 38:
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq979_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
		       					pos++;
		       					return true;
							case 39:
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq980_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
		       					pos++;
		       					return true;
							case 40:
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq981_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
		       					pos++;
		       					return true;
							case 41:
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq982_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
		       					pos++;
		       					return true;
							case 42:
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq983_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
		       					pos++;
		       					return true;
							case 43:
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq984_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
		       					pos++;
		       					return true;
							case 44:
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq985_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
		       					pos++;
		       					return true;
							case 45:
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq986_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
		       					pos++;
		       					return true;
							case 46:
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq987_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
		       					pos++;
		       					return true;
							// Last element. state becomes 0 instead of 48, which ends the run
							// after this item and keeps the total at 47 elements.
							case 47:
								state = 0;
								// var49 is the last stored node, so this case uses up the
								// constructor's arguments exactly.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq988_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
		       					pos++;
		       					return true;
						}
						// Reached only when state matches no case, that is when state is 0.
						return false;
					}
				}
				
				/// <summary>
				/// Empty because the enumerator holds no resources of its own, only references to
				/// the closure and the last item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content for the first element of the run. It is a three-item sequence: the two nodes
		/// given to the constructor, then the fixed string "SlInc".
		/// </summary>
		private class seq942_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first. seq941_seq_ passes its shared var2 here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. seq941_seq_ passes its var3 here, the node unique to the first
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq942_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a fresh enumerator starting at state 1, so the three items can
				// be read again from the start through a new enumerator.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Same pattern as the outer enumerator, but it yields existing nodes and a string
			/// instead of building elements. Current is typed object so it can carry both kinds of
			/// item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds either one of the two nodes or the string, depending on how far
				/// enumeration has gone.
				/// </summary>
				private object current;
				private int pos;
				private seq942_seq_ closure;
				
				public Enumerator(seq942_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts items yielded, so it tops out at 3 for this sequence.
				/// </summary>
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
				/// 1 yields the first node, 2 the second node, 3 the string, and 0 means finished.
				/// </summary>
				private int state = 1;
				public bool MoveNext()
				{
					for (;;) {
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is handed out as it is; this enumerator creates
								// nothing new here.
								current = closure.var1_create_attribute_qname;
		       					pos++;
		       					return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
		       					pos++;
		       					return true;
							// Final item. Setting state to 0 first means the next MoveNext falls
							// through the switch and returns false, so Position stops at 3.
							case 3:
								state = 0;
								// A string literal rather than a node, so consumers of Current
								// must accept both node and string items.
								current = "SlInc";
		       					pos++;
		       					return true;
						}
						// Hit on the fourth call and any call after it.
						return false;
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content for the second element of the run: seq941_seq_'s var2, then its var4, then the
		/// string "SlHpLoss". Its enumerator follows seq942_seq_ item for item.
		/// </summary>
		private class seq943_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 from seq941_seq_ and is yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var4 from seq941_seq_ and is yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq943_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks states 1, 2, 3 and then 0, yielding exactly three items before MoveNext starts
			/// returning false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq943_seq_ closure;
				
				public Enumerator(seq943_seq_ closure)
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
				/// Initial value 1 points at the first stored node. Each successful MoveNext moves
				/// it forward by one until it reaches 0.
				/// </summary>
				private int state = 1;
				public bool MoveNext()
				{
					for (;;) {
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
							// Last item of this sequence. Only the literal differs from the
							// matching case in seq942_seq_.
							case 3:
								state = 0;
								current = "SlHpLoss";
		       					pos++;
		       					return true;
						}
						// Reached once state is 0, after all three items have been returned.
						return false;
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content for the third element of the run: seq941_seq_'s var2, then its var5, then the
		/// string "SlOsLoss".
		/// </summary>
		private class seq944_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 and is yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var5 from seq941_seq_ and is yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq944_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Same three-step enumerator as its siblings. Each instance keeps its own state and
			/// pos, so two enumerations over one seq944_seq_ do not interfere.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq944_seq_ closure;
				
				public Enumerator(seq944_seq_ closure)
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
				/// Starts at 1 so the first call returns the first stored node.
				/// </summary>
				private int state = 1;
				public bool MoveNext()
				{
					for (;;) {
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
							// Ends the sequence: state 0 matches no case on the next call.
							case 3:
								state = 0;
								current = "SlOsLoss";
		       					pos++;
		       					return true;
						}
						// Returned on the fourth and any later call, leaving Current at the
						// string.
						return false;
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq945_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Content holder for the fourth element of the run. seq941_seq_ passes its var2 and
			/// var6, stored in the same two fields its sibling classes use.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Like the sibling constructors, it only stores the two references and performs no
			/// checks.
			/// </summary>
			public seq945_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Hands this instance to a fresh enumerator so it can read the private fields
				// directly.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Null until an item has been produced, like the other enumerators' current
				/// fields.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The seq945_seq_ instance whose two stored nodes this enumerator reads.
				/// </summary>
				private seq945_seq_ closure;
				
				public Enumerator(seq945_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, the count of items produced so far by this enumerator.
				/// </summary>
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
				/// Starts at 1, the same initial value the sibling enumerators use.
				/// </summary>
				private int state = 1;
			}
		}
		
		#endregion
	}
}
