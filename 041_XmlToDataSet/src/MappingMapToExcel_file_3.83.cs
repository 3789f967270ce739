/*
 * Builds short, fixed sequences of items and holds the inputs for a larger join, all as private
 * classes nested inside MappingMapToExcel_file_3, which extends TraceProvider. Each of the six
 * seqNNN_seq_ classes stores two IMFNode values from its constructor and yields them, followed by
 * one string literal, through a small switch-driven state machine. seq922_join stores one
 * IEnumerable element source, two QName values and 47 IMFNode values, and its Enumerator has 47
 * IEnumerator slots, a position counter and a state counter. In every class, GetEnumerator builds
 * a new Enumerator that reads the captured fields through its closure reference, so separate
 * enumerations never share position or state.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		/// <summary>
		/// Yields exactly three items, in this order: the first node, the second node, then the
		/// string "HPLSA". The items are mixed in type, so a consumer of Current must handle both
		/// IMFNode and string.
		/// </summary>
		private class seq916_seq_ : IEnumerable
		{
			/// <summary>
			/// Both nodes are stored exactly as passed, with no null check, so a null argument
			/// comes out as a null item in its slot.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq916_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator on every call, so two loops over the same instance each see
			/// all three items from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq916_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded. It is null before the first MoveNext, and it still
				/// holds the string after the sequence ends, because the final false return does
				/// not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first node, 2 after the second node
				/// and 3 after the string.
				/// </summary>
				private int pos;
				private seq916_seq_ closure;
				/// <summary>
				/// State 1 means the first node comes next, 2 means the second node, 3 means the
				/// string, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq916_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each case sets the next state, stores its item, increments pos and returns true,
				/// so the loop body runs at most once per call. Once state is 0, the loop is
				/// skipped and every later call returns false. Trace: calls one to three return
				/// true with node1, node2 and "HPLSA", and call four returns false with pos still
				/// at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is set before returning, so the following call
								// resumes with the second node.
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								// Setting state to 0 makes the string the last item, and the next
								// call falls straight through to return false.
								state = 0;
								this.current = "HPLSA";
								++pos;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because the enumerator holds only references.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Works the same way as seq916_seq_: the first node, then the second node, then the string
		/// "BPLSA", for three items in all.
		/// </summary>
		private class seq917_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The constructor only stores the two nodes. It does not read them, so their contents
			/// are first seen when a consumer inspects Current.
			/// </summary>
			public seq917_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq917_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Walks states 1, 2 and 3, then 0, so after at most three true results MoveNext keeps
			/// returning false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq917_seq_ closure;
				private int state = 1;

				public Enumerator(seq917_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Position is 3 and Current is "BPLSA" after the last true result, and both stay
				/// that way on later calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								this.current = "BPLSA";
								++pos;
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
		/// Same three-item pattern as seq916_seq_, with "OSLSA" as the third item after the two
		/// stored nodes.
		/// </summary>
		private class seq918_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq918_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq918_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Each GetEnumerator call builds one of these with state 1 and pos 0, so every pass
			/// starts at the first node.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq918_seq_ closure;
				private int state = 1;

				public Enumerator(seq918_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Three calls return true. The fourth and all later calls find state 0, skip the
				/// loop and return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								this.current = "OSLSA";
								++pos;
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
		/// Same three-item pattern, with "HPLSREM" as the third item after the two stored nodes.
		/// </summary>
		private class seq919_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq919_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq919_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq919_seq_ closure;
				private int state = 1;

				public Enumerator(seq919_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// The string literal is always last, so a consumer that needs it must read all
				/// three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								this.current = "HPLSREM";
								++pos;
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
		/// Same three-item pattern, with "BPLSREM" as the third item after the two stored nodes.
		/// </summary>
		private class seq920_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq920_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq920_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq920_seq_ closure;
				private int state = 1;

				public Enumerator(seq920_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// The nodes are read from the closure on each step rather than copied into the
				/// enumerator, so every enumerator over one instance yields the same two
				/// references.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								this.current = "BPLSREM";
								++pos;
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
		/// Same three-item pattern, with "OSLSREM" as the third item after the two stored nodes.
		/// </summary>
		private class seq921_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq921_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq921_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq921_seq_ closure;
				private int state = 1;

				public Enumerator(seq921_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Trace: call one yields the first node with pos 1, call two yields the second
				/// node with pos 2, call three yields "OSLSREM" with pos 3, and call four returns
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
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								this.current = "OSLSREM";
								++pos;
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
		
		private partial class seq922_join : IEnumerable
		{
			/// <summary>
			/// The element source is held as an IEnumerable, not an IEnumerator, so building this
			/// object does not start enumerating it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// var3 and var5 are the only QName fields. Together with the element source, they are
			/// the only fields that are not IMFNode.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// var4 and the odd-numbered fields var7 to var97 make 47 IMFNode fields. None of them
			/// is checked for null.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			private IMFNode var37_create_attribute_qname;
			private IMFNode var39_create_attribute_qname;
			private IMFNode var41_create_attribute_qname;
			private IMFNode var43_create_attribute_qname;
			private IMFNode var45_create_attribute_qname;
			private IMFNode var47_create_attribute_qname;
			private IMFNode var49_create_attribute_qname;
			private IMFNode var51_create_attribute_qname;
			private IMFNode var53_create_attribute_qname;
			private IMFNode var55_create_attribute_qname;
			private IMFNode var57_create_attribute_qname;
			private IMFNode var59_create_attribute_qname;
			private IMFNode var61_create_attribute_qname;
			private IMFNode var63_create_attribute_qname;
			private IMFNode var65_create_attribute_qname;
			private IMFNode var67_create_attribute_qname;
			private IMFNode var69_create_attribute_qname;
			private IMFNode var71_create_attribute_qname;
			private IMFNode var73_create_attribute_qname;
			private IMFNode var75_create_attribute_qname;
			private IMFNode var77_create_attribute_qname;
			private IMFNode var79_create_attribute_qname;
			private IMFNode var81_create_attribute_qname;
			private IMFNode var83_create_attribute_qname;
			private IMFNode var85_create_attribute_qname;
			private IMFNode var87_create_attribute_qname;
			private IMFNode var89_create_attribute_qname;
			private IMFNode var91_create_attribute_qname;
			private IMFNode var93_create_attribute_qname;
			private IMFNode var95_create_attribute_qname;
			private IMFNode var97_create_attribute_qname;
			/// <summary>
			/// Takes 50 arguments and copies each one into the field of the same name, in parameter
			/// order. It does not enumerate the element source or read any node.
			/// </summary>
			public seq922_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var97_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
			}
			
			/// <summary>
			/// Like the sequence classes above, this hands out a new Enumerator per call, and each
			/// one shares only the read-only captured fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq922_join.Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Current returns this field, which is null until a value is stored in it.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the element source, the QNames and the nodes
				/// captured by the seq922_join constructor.
				/// </summary>
				private seq922_join closure;
				/// <summary>
				/// var2 and the even-numbered fields var6 to var96 make 47 IEnumerator slots. All
				/// are null when the Enumerator is built, and they belong to this enumerator alone,
				/// so separate enumerations over one seq922_join do not share them.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
				private IEnumerator var34_filter;
				private IEnumerator var36_filter;
				private IEnumerator var38_filter;
				private IEnumerator var40_filter;
				private IEnumerator var42_filter;
				private IEnumerator var44_filter;
				private IEnumerator var46_filter;
				private IEnumerator var48_filter;
				private IEnumerator var50_filter;
				private IEnumerator var52_filter;
				private IEnumerator var54_filter;
				private IEnumerator var56_filter;
				private IEnumerator var58_filter;
				private IEnumerator var60_filter;
				private IEnumerator var62_filter;
				private IEnumerator var64_filter;
				private IEnumerator var66_filter;
				private IEnumerator var68_filter;
				private IEnumerator var70_filter;
				private IEnumerator var72_filter;
				private IEnumerator var74_filter;
				private IEnumerator var76_filter;
				private IEnumerator var78_filter;
				private IEnumerator var80_filter;
				private IEnumerator var82_filter;
				private IEnumerator var84_filter;
				private IEnumerator var86_filter;
				private IEnumerator var88_filter;
				private IEnumerator var90_filter;
				private IEnumerator var92_filter;
				private IEnumerator var94_filter;
				private IEnumerator var96_filter;
				/// <summary>
				/// Starts at 1, as in the sequence enumerators above. Reset sets it to 0.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Stores only the closure, so all 47 filter slots and current remain null after
				/// construction.
				/// </summary>
				public Enumerator(seq922_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state and pos to 0 and leaves current and the filter slots as they are.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, which starts at 0 and returns to 0 on Reset.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
			}
		}
	}
}
