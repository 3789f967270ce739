/*
 * Builds a fixed, ordered list of 73 elements on demand through hand-written state-machine
 * enumerators. The enumerator of seq684_seq_ steps through states 1 to 73, and each MoveNext call
 * creates one element named by closure.var1_create_qname, whose content is a new inner sequence
 * object. Each inner sequence class, such as seq685_seq_, keeps the two nodes passed to its
 * constructor and, through its own three-state enumerator, yields them followed by one fixed
 * string. Every element shares the same name and the same first content node,
 * var2_create_attribute_qname, while its second node comes from a different closure field (var3 up
 * to var75), so the output order is the case order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq684_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances one element per call: the case for the current state sets the next
				/// state, builds the element into current, increments pos and returns true. Every
				/// case returns, so the while loop runs its body at most once per call. The method
				/// falls through to false only when state is already 0 on entry, which happens on
				/// the call after the 73rd element and on any call after that.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end; states 1 to 73 each stand for one element still to be
					// produced, in ascending order.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// The next state is stored before CreateElement runs, so if
								// building this element throws, a later MoveNext moves on to the
								// second element and pos is not incremented for the failed one.
								state = 2;
								// The first element gets a seq685_seq_ as content, so its content
								// yields var2_create_attribute_qname, then
								// var3_create_attribute_qname, then the string "MethodOfAcct". The
								// inner sequence only stores the two references here; its values
								// are produced when that content is enumerated.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq685_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos always equals the number of elements handed out, so after
								// this first call Position reads 1.
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second element pairs the shared var2_create_attribute_qname
								// with var4_create_attribute_qname, and its seq686_seq_ content
								// ends with "ChangeInAcctMethFlg".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq686_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								// Position reads 2 after this call.
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// The third element's content is var2_create_attribute_qname,
								// var3's successor var5_create_attribute_qname, and then
								// "ProfDeviatDueAcctMeth" from seq687_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq687_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								// The fourth element's content is var2_create_attribute_qname,
								// var6_create_attribute_qname and "ValRawMaterial".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq688_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							case 5:
							{
								state = 6;
								// The fifth element's content is var2_create_attribute_qname,
								// var7_create_attribute_qname and "ValFinishedGoods". After this
								// call Position reads 5.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq689_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
							case 6:
							{
								state = 7;
								// From here the pattern continues unchanged: case k builds its
								// content from seq(684+k)_seq_, with var2_create_attribute_qname
								// and var(k+2)_create_attribute_qname. For case 6 that gives
								// seq690_seq_ and var8_create_attribute_qname, and for case 73 it
								// gives seq757_seq_ and var75_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq690_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
							case 7:
							{
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq691_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							case 8:
							{
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq692_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							case 9:
							{
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq693_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq694_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq695_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq696_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}
							case 13:
							{
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq697_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							}
							case 14:
							{
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq698_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
							case 15:
							{
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq699_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							}
							case 16:
							{
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq700_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							}
							case 17:
							{
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq701_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							}
							case 18:
							{
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq702_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							}
							case 19:
							{
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq703_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							}
							case 20:
							{
								state = 21;
								// Worked check of the pattern: case 20 is 684+20 = 704 and 20+2 =
								// 22, matching seq704_seq_ and var22_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq704_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							}
							case 21:
							{
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq705_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							}
							case 22:
							{
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq706_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							}
							case 23:
							{
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq707_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							}
							case 24:
							{
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq708_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							}
							case 25:
							{
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq709_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							}
							case 26:
							{
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq710_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							}
							case 27:
							{
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq711_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							}
							case 28:
							{
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq712_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							}
							case 29:
							{
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq713_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							}
							case 30:
							{
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq714_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							}
							case 31:
							{
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq715_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							}
							case 32:
							{
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq716_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							}
							case 33:
							{
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq717_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							}
							case 34:
							{
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq718_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							}
							case 35:
							{
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq719_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							}
							case 36:
							{
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq720_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							}
							case 37:
							{
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq721_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							}
							case 38:
							{
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq722_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
							}
							case 39:
							{
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq723_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos++;
								return true;
							}
							case 40:
							{
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq724_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos++;
								return true;
							}
							case 41:
							{
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq725_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos++;
								return true;
							}
							case 42:
							{
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq726_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								pos++;
								return true;
							}
							case 43:
							{
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq727_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								pos++;
								return true;
							}
							case 44:
							{
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq728_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							}
							case 45:
							{
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq729_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								pos++;
								return true;
							}
							case 46:
							{
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq730_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								pos++;
								return true;
							}
							case 47:
							{
								state = 48;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq731_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								pos++;
								return true;
							}
							case 48:
							{
								state = 49;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq732_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								pos++;
								return true;
							}
							case 49:
							{
								state = 50;
								// Case 49 follows the same rule: 684+49 = 733 and 49+2 = 51.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq733_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
								pos++;
								return true;
							}
							case 50:
							{
								state = 51;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq734_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
								pos++;
								return true;
							}
							case 51:
							{
								state = 52;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq735_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
								pos++;
								return true;
							}
							case 52:
							{
								state = 53;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq736_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
								pos++;
								return true;
							}
							case 53:
							{
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq737_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
								pos++;
								return true;
							}
							case 54:
							{
								state = 55;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq738_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
								pos++;
								return true;
							}
							case 55:
							{
								state = 56;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq739_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
								pos++;
								return true;
							}
							case 56:
							{
								state = 57;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq740_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
								pos++;
								return true;
							}
							case 57:
							{
								state = 58;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq741_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
								pos++;
								return true;
							}
							case 58:
							{
								state = 59;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq742_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
								pos++;
								return true;
							}
							case 59:
							{
								state = 60;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq743_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
								pos++;
								return true;
							}
							case 60:
							{
								state = 61;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq744_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
								pos++;
								return true;
							}
							case 61:
							{
								state = 62;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq745_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
								pos++;
								return true;
							}
							case 62:
							{
								state = 63;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq746_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
								pos++;
								return true;
							}
							case 63:
							{
								state = 64;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq747_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
								pos++;
								return true;
							}
							case 64:
							{
								state = 65;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq748_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
								pos++;
								return true;
							}
							case 65:
							{
								state = 66;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq749_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
								pos++;
								return true;
							}
							case 66:
							{
								state = 67;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq750_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
								pos++;
								return true;
							}
							case 67:
							{
								state = 68;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq751_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
								pos++;
								return true;
							}
							case 68:
							{
								state = 69;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq752_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
								pos++;
								return true;
							}
							case 69:
							{
								state = 70;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq753_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
								pos++;
								return true;
							}
							case 70:
							{
								state = 71;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq754_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
								pos++;
								return true;
							}
							case 71:
							{
								state = 72;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq755_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
								pos++;
								return true;
							}
							case 72:
							{
								state = 73;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq756_seq_(closure.var2_create_attribute_qname, closure.var74_create_attribute_qname));
								pos++;
								return true;
							}
							case 73:
							{
								// The last case sets state to 0 instead of 74, which caps the
								// sequence at 73 elements. The element built here is still
								// returned, and Position reaches 73.
								state = 0;
								// Content for the 73rd element uses the highest closure field,
								// var75_create_attribute_qname, together with the shared
								// var2_create_attribute_qname.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq757_seq_(closure.var2_create_attribute_qname, closure.var75_create_attribute_qname));
								pos++;
								return true;
							}
						}
					}
					// Reached only when state was 0 on entry. current still holds the previous
					// element, and pos is left unchanged.
					return false;
				}
				/// <summary>
				/// Nothing is released and state is not touched, so a MoveNext after Dispose
				/// carries on from where the walk stopped.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// This is the content of the first element: an enumerable that remembers two nodes and
		/// yields them followed by the string "MethodOfAcct". Each GetEnumerator call starts a new
		/// walk from state 1, so the same content can be enumerated more than once.
		/// </summary>
		private class seq685_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first. The outer enumerator passes its shared var2_create_attribute_qname
			/// here, so every content sequence it builds starts with that same node.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second. For this class the outer enumerator supplies
			/// var3_create_attribute_qname, the node specific to the first element.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The constructor only stores the references, so no node is read until enumeration. A
			/// null argument is stored and later yielded as a null Current, and MoveNext still
			/// returns true for it.
			/// </summary>
			public seq685_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so separate walks over the same
			/// content each keep their own state and pos.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			/// <summary>
			/// A three-step state machine: state 1 yields the first node, state 2 the second node,
			/// and state 3 the fixed string, after which state becomes 0.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the value from the last successful MoveNext and is null before the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the values returned so far and reads 3 once the string has been yielded.
				/// </summary>
				private System.Int32 pos = 0;
				/// <summary>
				/// The owning sequence, read only for its two stored nodes.
				/// </summary>
				private readonly seq685_seq_ closure;
				public void Reset()
				{ this.state = 0; pos = 0; }
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; 0 means the walk is
				/// finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq685_seq_ closure)
				{ this.closure = closure; }
				/// <summary>
				/// The number of values handed out so far, ranging from 0 to 3.
				/// </summary>
				public int Position
				{ get { return pos; } }
				/// <summary>
				/// After the walk ends, this still returns the string, because the false-returning
				/// call does not clear current.
				/// </summary>
				public object Current
				{ get { return current; } }
				/// <summary>
				/// Returns the three values in the fixed order first node, second node, string. The
				/// fourth and any later call find state 0 and return false without changing current
				/// or pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first stored node is returned by reference, so Position
								// reads 1 after this call.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The element-specific node comes second, and Position reads 2.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// The string is the final item, so state goes to 0 here. The value
								// is a plain string rather than a node, so a consumer of this
								// content must accept mixed item types.
								state = 0;
								current = "MethodOfAcct";
								pos++;
								return true;
							}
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
		/// This is the content of the second element and has the same shape as seq685_seq_. The
		/// outer enumerator builds it with var2_create_attribute_qname and
		/// var4_create_attribute_qname, and it ends with "ChangeInAcctMethFlg".
		/// </summary>
		private class seq686_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var4_create_attribute_qname from the outer enumerator and is yielded
			/// second.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq686_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call gives an independent walk that starts at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private System.Int32 pos = 0;
				private readonly seq686_seq_ closure;
				public void Reset()
				{ this.state = 0; pos = 0; }
				/// <summary>
				/// Starts at 1; the values 2 and 3 select the second node and the string, and 0
				/// ends the walk.
				/// </summary>
				int state = 1;
				public Enumerator(seq686_seq_ closure)
				{ this.closure = closure; }
				public int Position
				{ get { return pos; } }
				public object Current
				{ get { return current; } }
				/// <summary>
				/// Yields the shared node, then var4's node, then the string, so three true results
				/// are followed by false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// The third call ends the walk here; Position reads 3 and Current
								// stays "ChangeInAcctMethFlg" afterwards.
								state = 0;
								current = "ChangeInAcctMethFlg";
								pos++;
								return true;
							}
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
		/// This is the content of the third element. It is built from var2_create_attribute_qname
		/// and var5_create_attribute_qname, and it closes with "ProfDeviatDueAcctMeth".
		/// </summary>
		private class seq687_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds var5_create_attribute_qname, which is yielded second.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq687_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private System.Int32 pos = 0;
				private readonly seq687_seq_ closure;
				public void Reset()
				{ this.state = 0; pos = 0; }
				int state = 1;
				public Enumerator(seq687_seq_ closure)
				{ this.closure = closure; }
				public int Position
				{ get { return pos; } }
				public object Current
				{ get { return current; } }
				/// <summary>
				/// Produces exactly three items per walk; a new walk needs a new call to
				/// GetEnumerator on the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// The string is returned on the third call, after which state 0
								// makes the next call return false.
								state = 0;
								current = "ProfDeviatDueAcctMeth";
								pos++;
								return true;
							}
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
		/// This is the content of the fourth element. It is built from var2_create_attribute_qname
		/// and var6_create_attribute_qname, and it closes with "ValRawMaterial".
		/// </summary>
		private class seq688_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds var6_create_attribute_qname, which is yielded second.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq688_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private System.Int32 pos = 0;
				private readonly seq688_seq_ closure;
				public void Reset()
				{ this.state = 0; pos = 0; }
				int state = 1;
				public Enumerator(seq688_seq_ closure)
				{ this.closure = closure; }
				public int Position
				{ get { return pos; } }
				public object Current
				{ get { return current; } }
				/// <summary>
				/// Returns the shared node, var6's node, and then "ValRawMaterial", one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// The last item of this content; Position becomes 3 and any later
								// call returns false.
								state = 0;
								current = "ValRawMaterial";
								pos++;
								return true;
							}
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
		/// This is the content of the fifth element. It is built from var2_create_attribute_qname
		/// and var7_create_attribute_qname, and it closes with "ValFinishedGoods".
		/// </summary>
		private class seq689_seq_ : System.Collections.IEnumerable
		{
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Holds var7_create_attribute_qname, which is yielded second.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq689_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{ return new Enumerator(this); }
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private System.Int32 pos = 0;
				private readonly seq689_seq_ closure;
				public void Reset()
				{ this.state = 0; pos = 0; }
				int state = 1;
				public Enumerator(seq689_seq_ closure)
				{ this.closure = closure; }
				public int Position
				{ get { return pos; } }
				public object Current
				{ get { return current; } }
				/// <summary>
				/// Same three-item order as the other content sequences, ending with
				/// "ValFinishedGoods".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Ends the walk after the string, so Current keeps
								// "ValFinishedGoods" once MoveNext returns false.
								state = 0;
								current = "ValFinishedGoods";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq690_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The outer enumerator constructs this class for the sixth element with
			/// var2_create_attribute_qname and var8_create_attribute_qname.
			/// </summary>
			private readonly Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second reference of the pair, read by this class's enumerator after the first.
			/// </summary>
			readonly Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
