/*
 * Lazily produces a sequence of 47 elements that share one qualified name, each built from two
 * attribute nodes followed by a fixed string. seq874_seq_ captures the element name and 48
 * attribute nodes. Its enumerator steps a state counter from 1 to 47, and each state wraps the
 * shared node var2 and one distinct node (var3 through var49) in a small inner sequence class.
 * That inner sequence becomes the content passed to Altova.Functions.Core.CreateElement, so no
 * element exists until MoveNext is called. seq875_seq_, seq876_seq_ and seq877_seq_ each yield
 * their first node, their second node and then their own string literal, in that order.
 */
using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml.Schema;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Holds the captured inputs for the outer sequence. Each GetEnumerator call makes an
		/// independent Enumerator over the same captured references, so the sequence can be walked
		/// more than once.
		/// </summary>
		class seq874_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified name given to every element the enumerator creates; all 47 states pass it
			/// unchanged to CreateElement.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared attribute node. Every state passes it as the first argument of its inner
			/// sequence, so it is the first content item of all 47 elements.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 through var49 are each used by exactly one state: state n pairs var2 with
			/// var(n+2). For example, state 1 uses var3 and state 47 uses var49.
			/// </summary>
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var36_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var38_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var40_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var42_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var44_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var46_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var48_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			/// <summary>
			/// Only stores references; no node is read or built here, so all work is deferred to
			/// MoveNext.
			/// </summary>
			public seq874_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname)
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
			/// <summary>
			/// Each call returns an enumerator that begins at state 1, so every walk starts from
			/// the element built with var3.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine over the 47 elements. state holds the case to run next (1 through 47),
			/// and 0 or any other value means the sequence is finished.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the element built by the last successful MoveNext; a MoveNext that returns
				/// false leaves it unchanged.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts successful MoveNext calls and is exposed through Position, so after a
				/// full pass it reads 47.
				/// </summary>
				private int pos;
				private seq874_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the first element without any prior
				/// setup call.
				/// </summary>
				private int state = 1;
				public Enumerator(seq874_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Chooses the content for the current state, advances state, then wraps that
				/// content in a new element named by var1_create_qname.
				/// </summary>
				public bool MoveNext()
				{
					System.Collections.IEnumerable content;
					// Each case only constructs an inner sequence around two captured nodes. That
					// object yields nothing until something enumerates it.
					switch (state)
					{
						case 1: content = new seq875_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname); break;
						case 2: content = new seq876_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname); break;
						case 3: content = new seq877_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname); break;
						case 4: content = new seq878_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname); break;
						case 5: content = new seq879_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname); break;
						case 6: content = new seq880_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname); break;
						case 7: content = new seq881_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname); break;
						case 8: content = new seq882_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname); break;
						case 9: content = new seq883_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname); break;
						case 10: content = new seq884_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname); break;
						case 11: content = new seq885_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname); break;
						case 12: content = new seq886_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname); break;
						case 13: content = new seq887_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname); break;
						case 14: content = new seq888_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname); break;
						case 15: content = new seq889_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname); break;
						case 16: content = new seq890_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname); break;
						case 17: content = new seq891_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname); break;
						case 18: content = new seq892_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname); break;
						case 19: content = new seq893_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname); break;
						case 20: content = new seq894_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname); break;
						case 21: content = new seq895_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname); break;
						case 22: content = new seq896_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname); break;
						case 23: content = new seq897_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname); break;
						case 24: content = new seq898_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname); break;
						case 25: content = new seq899_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname); break;
						case 26: content = new seq900_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname); break;
						case 27: content = new seq901_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname); break;
						case 28: content = new seq902_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname); break;
						case 29: content = new seq903_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname); break;
						case 30: content = new seq904_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname); break;
						case 31: content = new seq905_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname); break;
						case 32: content = new seq906_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname); break;
						case 33: content = new seq907_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname); break;
						case 34: content = new seq908_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname); break;
						case 35: content = new seq909_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname); break;
						case 36: content = new seq910_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname); break;
						case 37: content = new seq911_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname); break;
						case 38: content = new seq912_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname); break;
						case 39: content = new seq913_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname); break;
						case 40: content = new seq914_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname); break;
						case 41: content = new seq915_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname); break;
						case 42: content = new seq916_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname); break;
						case 43: content = new seq917_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname); break;
						case 44: content = new seq918_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname); break;
						case 45: content = new seq919_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname); break;
						case 46: content = new seq920_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname); break;
						case 47: content = new seq921_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname); break;
						// State 0, reached after case 47 has run, ends here without touching
						// current or pos.
						default: return false;
					}
					// Worked example: after state 46 runs, state becomes 47; after 47 runs, it
					// becomes 0, so the 48th call returns false. The switch has to come first
					// because the content is chosen from the old state value.
					state = (state == 47) ? 0 : state + 1;
					// content is definitely assigned at this point, because every path that sets
					// no content has already returned false.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, content);
					// Incremented only on success, so pos always equals the number of elements
					// produced so far.
					pos++;
					return true;
				}
				/// <summary>
				/// Nothing to release: the enumerator only holds the closure reference, the current
				/// item and two counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item content sequence built by seq874 state 1 from var2 and var3: first the shared
		/// node, then the paired node, then the string "SlInc".
		/// </summary>
		class seq875_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the outer var2 node, so it is yielded first and comes first in the element
			/// content.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var3 node and is yielded second.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq875_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A fresh Enumerator per call restarts at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq875_seq_ closure;
				/// <summary>
				/// State 1 yields the first node, 2 the second node, 3 the string, and 0 ends the
				/// sequence. This order sets the order of the element's content.
				/// </summary>
				private int state = 1;
				public Enumerator(seq875_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Worked trace: the first three calls return var1, var2 and "SlInc" with pos at 1,
				/// 2 and 3. The fourth call returns false, leaving pos at 3 and current on the
				/// string.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							break;
						case 2:
							current = closure.var2_create_attribute_qname;
							state = 3;
							break;
						case 3:
							// This literal differs per inner class and is the only difference
							// between the bodies of seq875, seq876 and seq877.
							current = "SlInc";
							// Setting 0 rather than 4 sends every later call to the default
							// branch.
							state = 0;
							break;
						default:
							return false;
					}
					// Counts only items actually yielded; the default branch returns before
					// reaching it.
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape as seq875_seq_. seq874 state 2 builds it from var2 and var4, and
		/// it ends with the string "SlHpLoss".
		/// </summary>
		class seq876_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared outer var2 node and is yielded first.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var4 node and is yielded second.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq876_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call gives an independent enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq876_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the shared node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq876_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the two nodes and then the literal, giving three items. The fourth call
				/// returns false with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							break;
						case 2:
							current = closure.var2_create_attribute_qname;
							state = 3;
							break;
						case 3:
							// Closing string for the element built in outer state 2.
							current = "SlHpLoss";
							// 0 is not a case label, so later calls reach default.
							state = 0;
							break;
						default:
							return false;
					}
					// Runs only after a case assigned current, so pos matches the items yielded.
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape as seq875_seq_. seq874 state 3 builds it from var2 and var5, and
		/// it ends with the string "SlOsLoss".
		/// </summary>
		class seq877_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared outer var2 node and is yielded first.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var5 node and is yielded second.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq877_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, so repeated walks each see all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq877_seq_ closure;
				/// <summary>
				/// Starts at 1, matching the sibling classes, so the shared node comes first.
				/// </summary>
				private int state = 1;
				public Enumerator(seq877_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace: the calls return var1, var2 and "SlOsLoss", then false. current keeps the
				/// string after the end.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							current = closure.var1_create_attribute_qname;
							state = 2;
							break;
						case 2:
							current = closure.var2_create_attribute_qname;
							state = 3;
							break;
						case 3:
							// Closing string for the element built in outer state 3.
							current = "SlOsLoss";
							state = 0;
							break;
						default:
							return false;
					}
					// Incremented after every successful case, giving Position values of 1, 2 and
					// 3.
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
			}
		}
		partial class seq878_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared outer var2 node when seq874 state 4 builds this class.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var6 node from seq874 state 4.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both node references in argument order, as the sibling inner classes do,
			/// without reading them.
			/// </summary>
			public seq878_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator bound to this instance, starting from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful step.
				/// </summary>
				private object current;
				/// <summary>
				/// Counter exposed through Position, advanced once per item produced.
				/// </summary>
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the two captured nodes.
				/// </summary>
				private seq878_seq_ closure;
				/// <summary>
				/// Starts at 1, as in the sibling enumerators, so enumeration begins with the first
				/// state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq878_seq_ closure)
				{
					// Keeps only a reference to the owning sequence; the nodes are read through it
					// when items are produced.
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items this enumerator has produced so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns the stored item without computing anything, so reading it repeatedly
				/// gives the same object.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
