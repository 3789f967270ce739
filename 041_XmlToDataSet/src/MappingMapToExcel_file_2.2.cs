/*
 * Builds small fixed sequences of three items. Each of seq2_seq_ through seq8_seq_ keeps the two
 * IMFNode values passed to its constructor. Through its own enumerator it yields the first node,
 * then the second node, then a literal string that differs per class: "State", "Pin", "RowId",
 * "Country", "Code", "Nature" or "TotalInvest". Each enumerator is a small state machine whose
 * states 1, 2 and 3 each hand out one item; state 0 ends the sequence. seq9_join holds a large set
 * of qualified names, prebuilt nodes and one element sequence as its per-instance state.
 */
using System;
using System.Collections;

using System.Xml.XPath;
using System.Xml.Schema;

using System.Collections.Generic;

using Altova;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq2_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the nodes that the sequence yields first and second. Neither is checked for
			/// null, so a null argument comes back unchanged as Current on that step.
			/// </summary>
			public seq2_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a fresh enumerator that starts at state 1, so two foreach loops
			/// over the same instance run independently and each sees all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Hand-written iterator: state says which item comes next (1, 2 or 3) and 0 means
			/// finished, while pos counts the items handed out so far.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The item produced by the last successful MoveNext. It is null before the first
				/// call and keeps its last value after the sequence ends.
				/// </summary>
				private object current;
				private int pos;
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node rather than
				/// reporting an empty sequence.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// The owning sequence. Its two node fields are read at each step, not copied when
				/// the enumerator is created.
				/// </summary>
				private MappingMapToExcel_file_2.seq2_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq2_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 1 after the first MoveNext and 3 after the
				/// third. It stays 3 once a fourth call returns false, because that path does not
				/// touch pos.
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
				/// Each call runs at most one case, since every case sets the next state, stores an
				/// item, bumps pos and returns true. The while loop therefore only decides whether
				/// state is already 0. Trace: calls one to three return true with the first node,
				/// the second node and then "State"; call four finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								// First item: the first node given to the constructor.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								// Second item: the second node given to the constructor.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the last item is returned, so the call
								// after this one ends the sequence instead of repeating "State".
								this.state = 0;
								current = "State";
								pos++;
								return true;
							}
						}
					}
					
					return false;
			    }
				
				/// <summary>
				/// Nothing to release. It exists because foreach disposes an IDisposable enumerator
				/// when the loop ends.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step sequence as seq2_seq_, with "Pin" as the closing string. Here the two
		/// node fields sit beside the constructor in the same class body.
		/// </summary>
		private class seq3_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first by every enumerator of this sequence. It is set only by the
			/// constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, right after the first node and before the fixed string.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq3_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, starting at the first node whatever earlier enumerators
			/// have done.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// 1 means the first node is next, 2 the second node, 3 the string "Pin", and 0
				/// done.
				/// </summary>
				private int state = 1;
				
				private MappingMapToExcel_file_2.seq3_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq3_seq_ closure)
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
				/// Order as in seq2_seq_: first node, second node, then "Pin". A fourth call
				/// returns false and leaves Current at "Pin" and Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								current = "Pin";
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
		/// Yields the two given nodes and then "RowId". Every instance produces exactly three items
		/// per enumeration.
		/// </summary>
		private class seq4_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq4_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq4_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				private int state = 1;
				
				/// <summary>
				/// Holds the sequence whose node fields supply items one and two.
				/// </summary>
				private MappingMapToExcel_file_2.seq4_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq4_seq_ closure)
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
				/// Three successful calls give the first node, the second node and "RowId" in that
				/// order; any later call returns false without changing Current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								current = "RowId";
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
		/// Yields the two given nodes followed by "Country", using the same state steps 1, 2, 3 and
		/// then 0.
		/// </summary>
		private class seq5_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq5_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq5_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				private int state = 1;
				
				/// <summary>
				/// Link back to the owning sequence, read on each step.
				/// </summary>
				private MappingMapToExcel_file_2.seq5_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq5_seq_ closure)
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
				/// Cases run one per call in the order 1, 2, 3. After case 3 sets state to 0, the
				/// loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Third and final item of this sequence.
								current = "Country";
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
		/// Yields the two given nodes followed by "Code". It has the same layout as the other
		/// sequences here, so any change to the step order should be made in all of them alike.
		/// </summary>
		private class seq6_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq6_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq6_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				private int state = 1;
				
				private MappingMapToExcel_file_2.seq6_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq6_seq_ closure)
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
				/// First node, then second node, then "Code". Position reads 1, 2 and 3 after the
				/// three successful calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								current = "Code";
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
		/// Yields the two given nodes followed by "Nature".
		/// </summary>
		private class seq7_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq7_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq7_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				private int state = 1;
				
				private MappingMapToExcel_file_2.seq7_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq7_seq_ closure)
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
				/// Three items and then false. Once state reaches 0 nothing in MoveNext moves it
				/// back to 1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								// Last item; state is already 0 here, so the sequence is spent for
								// this enumerator.
								current = "Nature";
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
		/// Yields the two given nodes followed by "TotalInvest", the last of the three-item
		/// sequences in this class.
		/// </summary>
		private class seq8_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq8_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq8_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				
				private int state = 1;
				
				private MappingMapToExcel_file_2.seq8_seq_ closure;
				
				public Enumerator(  MappingMapToExcel_file_2.seq8_seq_ closure)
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
				/// Same stepping as the other enumerators: first node, second node, then
				/// "TotalInvest", after which every call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
							case 1:
							{
								this.state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								this.state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								this.state = 0;
								current = "TotalInvest";
								pos++;
								return true;
							}
						}
					}
					
					return false;
			    }
				
				/// <summary>
				/// Empty on purpose, as in every enumerator above, since the enumerator holds no
				/// resources of its own.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq9_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified names kept as QName values, unlike the IMFNode fields below, which hold
			/// nodes that are already built.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// An element node kept as a finished IMFNode object rather than rebuilt from a name.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Types.QName var5_create_qname;
			/// <summary>
			/// Start of a long run of attribute nodes, each stored in its own private field of this
			/// instance.
			/// </summary>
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
			/// <summary>
			/// The only field typed as a sequence rather than a single value. Being an IEnumerable,
			/// it produces its items only when it is walked.
			/// </summary>
			private System.Collections.IEnumerable var27_filter_elements_qname;
			/// <summary>
			/// A further qualified name, separate from the four QName fields declared earlier.
			/// </summary>
			private Altova.Types.QName var28_create_qname;
			/// <summary>
			/// Three element nodes declared back to back, followed by another run of attribute
			/// nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var29_create_element_qname;
			private Altova.Mapforce.IMFNode var30_create_element_qname;
			private Altova.Mapforce.IMFNode var31_create_element_qname;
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
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			/// <summary>
			/// An element node placed between the two long runs of attribute nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var68_create_element_qname;
			/// <summary>
			/// Second long run of attribute nodes. Like the first run, each is a single IMFNode
			/// held per instance.
			/// </summary>
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var82_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var84_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var86_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var88_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var90_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var92_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			private Altova.Mapforce.IMFNode var94_create_attribute_qname;
			private Altova.Mapforce.IMFNode var95_create_attribute_qname;
			private Altova.Mapforce.IMFNode var96_create_attribute_qname;
			private Altova.Mapforce.IMFNode var97_create_attribute_qname;
			private Altova.Mapforce.IMFNode var98_create_attribute_qname;
			private Altova.Mapforce.IMFNode var99_create_attribute_qname;
			private Altova.Mapforce.IMFNode var100_create_attribute_qname;
			private Altova.Mapforce.IMFNode var101_create_attribute_qname;
			private Altova.Mapforce.IMFNode var102_create_attribute_qname;
			private Altova.Mapforce.IMFNode var103_create_attribute_qname;
			private Altova.Mapforce.IMFNode var104_create_attribute_qname;
			private Altova.Mapforce.IMFNode var105_create_attribute_qname;
			private Altova.Mapforce.IMFNode var106_create_attribute_qname;
			private Altova.Mapforce.IMFNode var107_create_attribute_qname;
			private Altova.Mapforce.IMFNode var108_create_attribute_qname;
			private Altova.Mapforce.IMFNode var109_create_attribute_qname;
			private Altova.Mapforce.IMFNode var110_create_attribute_qname;
			private Altova.Mapforce.IMFNode var111_create_attribute_qname;
			private Altova.Mapforce.IMFNode var112_create_attribute_qname;
			private Altova.Mapforce.IMFNode var113_create_attribute_qname;
			/// <summary>
			/// Four element nodes that close the field list. Every field of seq9_join is private,
			/// so these values belong to one join instance only.
			/// </summary>
			private Altova.Mapforce.IMFNode var117_create_element_qname;
			private Altova.Mapforce.IMFNode var118_create_element_qname;
			private Altova.Mapforce.IMFNode var119_create_element_qname;
			private Altova.Mapforce.IMFNode var120_create_element_qname;
		}
	}
}
