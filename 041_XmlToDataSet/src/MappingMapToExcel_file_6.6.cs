/*
 * Provides small sequence objects that produce values in a fixed order, plus a join class that
 * only declares fields. The four seqNN_seq_ classes each hand out a new Enumerator from every
 * GetEnumerator call. That enumerator's MoveNext moves a counter called state from 1 through 2 and
 * 3 to 0, producing the first captured node, then the second captured node, then a fixed string. A
 * new enumerator therefore produces exactly three items. The enumerator shares only the pair of
 * nodes with its sequence, and it reads them through its closure reference as each item is
 * produced. seq56_join declares one enumerable source, five qualified names and a long run of node
 * references, each starting as null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq52_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning sequence, so MoveNext reads that sequence's two
				/// node fields at the moment each item is produced.
				/// </summary>
				public Enumerator(seq52_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Counts the items produced so far: 0 before the first MoveNext and 3 after the
				/// third. It does not grow when MoveNext returns false.
				/// </summary>
				public int Position 
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Holds the last item produced. After MoveNext returns false it still returns the
				/// fixed string from the third step.
				/// </summary>
				public object Current 
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Advances one step per call. Call 1 yields the first node, with pos 1 and state
				/// 2. Call 2 yields the second node, with pos 2 and state 3. Call 3 yields
				/// "CompName", with pos 3 and state 0. Call 4 finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// While state is non-zero it must stay within 1 to 3. Each case returns, so
					// the loop body runs at most once per call, and a value that matched no case
					// would keep this loop spinning.
					while (this.state != 0)
					{
						switch (this.state)
						{
				
				      // State 1 is the initial value, set by the field initialiser, so a new
				      // enumerator starts here.
				      case 1:
                this.state = 2;
                // A null node here is still yielded as a null item, and MoveNext still returns
                // true.
                this.current = closure.var1_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 2:
                this.state = 3;
                this.current = closure.var2_create_attribute_qname;
                this.pos++;
                return true;
				
				      // The last step sets state to 0 before returning, so the next call skips the
				      // loop and ends the sequence.
				      case 3:
                this.state = 0;
                // Current is an IMFNode for the first two items and a string for the third, so
                // readers of Current must accept both kinds.
                this.current = "CompName";
                this.pos++;
                return true;
			
				
						}
					}
					// Reached only when state is 0 on entry, which in the normal run is after the
					// third item.
					return false;
				}
				
				// IDisposable implementation
  	    public void Dispose()
  	    {
  	    }
				
				/// <summary>
				/// A value of 1 means the next call yields the first node, and 0 means the
				/// enumerator is finished.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Works like seq52_seq_, with its three steps taken the same way; only the fixed third
		/// item differs, and here it is "CompPAN".
		/// </summary>
		private class seq53_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Back-reference to the owning sequence, set once in the constructor and only read
				/// afterwards.
				/// </summary>
				private seq53_seq_ closure = null;
				public Enumerator(seq53_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position 
				{
					get
					{
						return this.pos;
					}
				}
				/// <summary>
				/// Returns null before the first successful MoveNext, because current starts as
				/// null.
				/// </summary>
				public object Current 
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Same trace as seq52_seq_: the first node, the second node, then "CompPAN", then
				/// false, with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
				
				      case 1:
                this.state = 2;
                this.current = closure.var1_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 2:
                this.state = 3;
                this.current = closure.var2_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 3:
                this.state = 0;
                // This third item is a plain string literal, so it is the same on every run,
                // unlike the two nodes before it.
                this.current = "CompPAN";
                this.pos++;
                return true;
			
				
						}
					}
					return false;
				}
				
				// IDisposable implementation
  	    public void Dispose()
  	    {
  	    }
				
				/// <summary>
				/// Together, state, current and pos make up the enumerator's whole progress: state
				/// picks the next step, current holds the last item and pos holds the count.
				/// </summary>
				private int state = 1;
                private object current = null;   
				private int pos = 0;
			}
			/// <summary>
			/// Stores both nodes as given, without null checks. Every enumerator created later
			/// reads these same two references.
			/// </summary>
			public seq53_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
				
			}
			/// <summary>
			/// Each call builds a new enumerator at state 1 with pos 0, so separate or repeated
			/// loops over one sequence each see all three items independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq53_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Read only by the nested Enumerator, through its closure field; as a nested class it
			/// can read this private field.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
		}
		/// <summary>
		/// Third item is "Pin"; otherwise this class matches seq53_seq_ line for line, so a change
		/// to the stepping logic has to be made in every copy.
		/// </summary>
		private class seq54_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq54_seq_ closure = null;
				public Enumerator(seq54_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position 
				{
					get
					{
						return this.pos;
					}
				}
				public object Current 
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Yields the first node, the second node, then "Pin"; the fourth call returns
				/// false and leaves Current at "Pin".
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
				
				      case 1:
                this.state = 2;
                this.current = closure.var1_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 2:
                this.state = 3;
                this.current = closure.var2_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 3:
                this.state = 0;
                this.current = "Pin";
                this.pos++;
                return true;
			
				
						}
					}
					return false;
				}
				
				// IDisposable implementation
  	    public void Dispose()
  	    {
  	    }
				
				/// <summary>
				/// Starting at 1 is what makes the first node come first; starting at 3 would yield
				/// only the string.
				/// </summary>
				private int state = 1;
                private object current = null;   
				private int pos = 0;
			}
			/// <summary>
			/// The order of the arguments decides the order of output: the first argument is
			/// yielded first and the second argument second.
			/// </summary>
			public seq54_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
				
			}
			/// <summary>
			/// Returns the non-generic enumerator interface, so a foreach over this sequence sees
			/// each item as object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq54_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
		}
		/// <summary>
		/// Same three-step sequence again, with "CompSharePercent" as the fixed third item.
		/// </summary>
		private class seq55_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private seq55_seq_ closure = null;
				public Enumerator(seq55_seq_ closure)
				{
					this.closure = closure;
				}
	
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position 
				{
					get
					{
						return this.pos;
					}
				}
				public object Current 
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Produces the first node, the second node, then "CompSharePercent"; after that,
				/// every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
				
				      case 1:
                this.state = 2;
                this.current = closure.var1_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 2:
                this.state = 3;
                this.current = closure.var2_create_attribute_qname;
                this.pos++;
                return true;
				
				      case 3:
                this.state = 0;
                // Setting state to 0 in this step, not after it, is what limits the sequence to
                // three items.
                this.current = "CompSharePercent";
                this.pos++;
                return true;
			
				
						}
					}
					return false;
				}
				
				// IDisposable implementation
  	    public void Dispose()
  	    {
  	    }
				
				private int state = 1;
                private object current = null;   
				private int pos = 0;
			}
			/// <summary>
			/// Like the other sequence classes, this one takes no string argument; the third item
			/// is fixed inside MoveNext and cannot be passed in.
			/// </summary>
			public seq55_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				
				
			}
			/// <summary>
			/// Returns a new enumerator on every call, sharing this object's two node references.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq55_seq_.Enumerator(this);
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname = null;
		}
		private partial class seq56_join : System.Collections.IEnumerable  // join
		{
            /// <summary>
            /// The only collection-typed field of the join; the other fields each hold a single
            /// qualified name or a single node.
            /// </summary>
            private System.Collections.IEnumerable var34_filter_elements_qname = null;
			/// <summary>
			/// Qualified-name values, kept apart from the node objects below; the var numbers run
			/// through both groups, so var3 is a node field between var2 and var4.
			/// </summary>
			Altova.Types.QName var1_create_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Types.QName var4_create_qname = null;
			Altova.Types.QName var5_create_qname = null;
			Altova.Types.QName var35_create_qname = null;
			
			/// <summary>
			/// Every field from here on is typed IMFNode, whether its name says element or
			/// attribute, so the name is the only marker of which kind it holds.
			/// </summary>
			Altova.Mapforce.IMFNode var3_create_element_qname = null;
			Altova.Mapforce.IMFNode var6_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var7_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var8_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var9_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var10_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var11_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var12_create_attribute_qname = null;
			/// <summary>
			/// Element-named node that separates the first run of attribute-named nodes, var6 to
			/// var12, from the second run, var14 to var33.
			/// </summary>
			Altova.Mapforce.IMFNode var13_create_element_qname = null;
			Altova.Mapforce.IMFNode var14_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var15_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var16_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var17_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var18_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var19_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var20_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var21_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var22_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var23_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var24_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var25_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var26_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var27_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var28_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var29_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var30_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var31_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var32_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var33_create_attribute_qname = null;
			/// <summary>
			/// Attribute-named node numbered after var35, the last qualified-name field.
			/// </summary>
			Altova.Mapforce.IMFNode var36_create_attribute_qname = null;
			/// <summary>
			/// Run of element-named nodes, var37 to var45.
			/// </summary>
			Altova.Mapforce.IMFNode var37_create_element_qname = null;
			Altova.Mapforce.IMFNode var38_create_element_qname = null;
			Altova.Mapforce.IMFNode var39_create_element_qname = null;
			Altova.Mapforce.IMFNode var40_create_element_qname = null;
			Altova.Mapforce.IMFNode var41_create_element_qname = null;
			Altova.Mapforce.IMFNode var42_create_element_qname = null;
			Altova.Mapforce.IMFNode var43_create_element_qname = null;
			Altova.Mapforce.IMFNode var44_create_element_qname = null;
			Altova.Mapforce.IMFNode var45_create_element_qname = null;
			/// <summary>
			/// Long run of attribute-named nodes, var47 to var114, all declared with null.
			/// </summary>
			Altova.Mapforce.IMFNode var47_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var48_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var49_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var50_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var51_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var52_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var53_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var54_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var55_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var56_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var57_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var58_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var59_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var60_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var61_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var62_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var63_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var64_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var65_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var66_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var67_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var68_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var69_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var70_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var71_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var72_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var73_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var74_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var75_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var76_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var77_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var78_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var79_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var80_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var81_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var82_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var83_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var84_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var85_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var86_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var87_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var88_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var89_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var90_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var91_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var92_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var93_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var94_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var95_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var96_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var97_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var98_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var99_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var100_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var101_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var102_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var103_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var104_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var105_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var106_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var107_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var108_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var109_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var110_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var111_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var112_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var113_create_attribute_qname = null;
			Altova.Mapforce.IMFNode var114_create_attribute_qname = null;
			/// <summary>
			/// Element-named nodes, var119 to var135, followed by a second run, var157 to var160.
			/// </summary>
			Altova.Mapforce.IMFNode var119_create_element_qname = null;
			Altova.Mapforce.IMFNode var120_create_element_qname = null;
			Altova.Mapforce.IMFNode var121_create_element_qname = null;
			Altova.Mapforce.IMFNode var122_create_element_qname = null;
			Altova.Mapforce.IMFNode var123_create_element_qname = null;
			Altova.Mapforce.IMFNode var124_create_element_qname = null;
			Altova.Mapforce.IMFNode var125_create_element_qname = null;
			Altova.Mapforce.IMFNode var126_create_element_qname = null;
			Altova.Mapforce.IMFNode var127_create_element_qname = null;
			Altova.Mapforce.IMFNode var128_create_element_qname = null;
			Altova.Mapforce.IMFNode var129_create_element_qname = null;
			Altova.Mapforce.IMFNode var130_create_element_qname = null;
			Altova.Mapforce.IMFNode var131_create_element_qname = null;
			Altova.Mapforce.IMFNode var132_create_element_qname = null;
			Altova.Mapforce.IMFNode var133_create_element_qname = null;
			Altova.Mapforce.IMFNode var134_create_element_qname = null;
			Altova.Mapforce.IMFNode var135_create_element_qname = null;
			Altova.Mapforce.IMFNode var157_create_element_qname = null;
			Altova.Mapforce.IMFNode var158_create_element_qname = null;
			Altova.Mapforce.IMFNode var159_create_element_qname = null;
			/// <summary>
			/// Last field of the join. Like every field in this class it begins as null, so code
			/// that reads these fields needs them assigned first.
			/// </summary>
			Altova.Mapforce.IMFNode var160_create_element_qname = null;
		}
	}
}
