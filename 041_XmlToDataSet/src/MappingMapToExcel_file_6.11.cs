/*
 * Produces short, fixed sequences of three items each: two attribute nodes followed by one literal
 * name string. The classes also hold the inputs for a larger join sequence. Each seqNN_seq_ class
 * takes the two IMFNode values in its constructor and keeps them as private fields. GetEnumerator
 * hands out a fresh Enumerator that points back at that instance and reads those fields. The
 * enumerator's MoveNext steps a state number through 1, 2, 3 and then 0, yielding the first node,
 * the second node and then the literal. seq85_join stores an element sequence, two QNames and a
 * long list of attribute nodes, and its Enumerator keeps its own IEnumerator cursors, so separate
 * runs share only the stored inputs.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq79_seq_ : IEnumerable
		{
			/// <summary>
			/// Walks the enclosing seq79_seq_ instance as a three-step state machine. The yielded
			/// values are mixed: two node objects and then a string, so a consumer of Current must
			/// handle both types.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext, and it is not
				/// cleared when the sequence ends or Reset runs.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items yielded so far. It is 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				private int pos;
				/// <summary>
				/// The instance whose fields supply the two nodes. They are read during MoveNext,
				/// not copied when the enumerator is built.
				/// </summary>
				private MappingMapToExcel_file_6.seq79_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet. States 2 and 3 mean one or two items
				/// are out, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq79_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 marks the sequence as finished rather than restarting it, so
				/// any later MoveNext returns false at once. Only pos goes back to zero, and
				/// Current keeps its old value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// One-based index of the current item. For example, after two MoveNext calls that
				/// both returned true, this is 2.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Only meaningful after MoveNext has returned true. After the sequence ends it
				/// still returns the last item, the literal string.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each case sets the next state before it returns, so each call moves exactly one
				/// step. Calls after state 0 skip the loop and return false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// exists only to fall through to false when state is 0.
					while(state != 0)
						switch(state)
						{
							// First step: yields the first stored node.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second step: yields the second stored node.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last step: sets state to 0 before returning true. The fourth call
							// therefore finds state 0 and reports the end.
							case 3:
								state = 0;
								current = "Capacity";
								pos++;
								return true;
						}
					// Reached when state is 0, either after the third item or after Reset. Current
					// is not changed here.
					return false;
				}
				/// <summary>
				/// Left empty because the enumerator owns no resources. Disposing it does not stop
				/// further MoveNext calls.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item pattern as the sequence above. It yields the two nodes given to the
		/// constructor and then the literal "AssetOutIndiaFlag".
		/// </summary>
		private class seq80_seq_ : IEnumerable
		{
			/// <summary>
			/// Assigned only in the constructor and read by the nested Enumerator through its
			/// closure reference. The values stay fixed for every enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Null arguments are stored as given. They would then be yielded as null items by the
			/// first two MoveNext calls.
			/// </summary>
			public seq80_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator starting in state 1. Several loops over the same
			/// instance therefore run independently of each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq80_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq80_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq80_seq_ closure)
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
				/// Same step order as every other three-item enumerator here: the first node, then
				/// the second node, then the literal. Each call returns true until the state
				/// reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
						switch(state)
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
								// The third item is a plain string, not a node, unlike the first
								// two.
								current = "AssetOutIndiaFlag";
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "ResidentialStatus". The constructor,
		/// enumerator and state steps are the same as in the sequences above.
		/// </summary>
		private class seq81_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq81_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq81_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq81_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq81_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
						switch(state)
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
								// After this item state is 0, so Position stays at 3 from here on.
								current = "ResidentialStatus";
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "NRI_PE". It yields the two stored nodes in
		/// constructor order first.
		/// </summary>
		private class seq82_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq82_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq82_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq82_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq82_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
						switch(state)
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
								// Final item. A fourth MoveNext returns false and leaves Current
								// set to this string.
								current = "NRI_PE";
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "IntlTaxationFlg_92E". Its behaviour on null
		/// nodes and Reset matches the sequences above.
		/// </summary>
		private class seq83_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq83_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq83_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq83_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq83_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
						switch(state)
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
								// Last step. It sets state to 0 before returning, the same as in
								// the other sequences.
								current = "IntlTaxationFlg_92E";
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending in the literal "NatOfCompFlg". It is the last of the fixed
		/// three-item sequences in this part of the class.
		/// </summary>
		private class seq84_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq84_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq84_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq84_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq84_seq_ closure)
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
				public bool MoveNext()
				{
					while(state != 0)
						switch(state)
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
								// Yielded on the third call. Position is 3 at that point.
								current = "NatOfCompFlg";
								pos++;
								return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq85_join : IEnumerable
		{
			/// <summary>
			/// Input sequence of elements handed in by the caller. Each Enumerator reads it through
			/// its closure reference instead of keeping its own copy.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName values stored alongside the nodes. The other is var8_create_qname.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// The attribute nodes in these fields are kept exactly as passed to the constructor.
			/// They are assigned only there.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private QName var8_create_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IMFNode var36_create_attribute_qname;
			private IMFNode var38_create_attribute_qname;
			private IMFNode var40_create_attribute_qname;
			private IMFNode var42_create_attribute_qname;
			private IMFNode var44_create_attribute_qname;
			private IMFNode var46_create_attribute_qname;
			private IMFNode var48_create_attribute_qname;
			private IMFNode var50_create_attribute_qname;
			private IMFNode var52_create_attribute_qname;
			private IMFNode var54_create_attribute_qname;
			/// <summary>
			/// Takes 29 arguments: one element sequence, two QNames and 26 attribute nodes. Each
			/// one is stored in the field of the same name, and no argument is checked or changed.
			/// </summary>
			public seq85_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, QName var8_create_qname, IMFNode var10_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var54_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator that starts in state 1 and has fresh cursor fields.
			/// Enumerating twice does not share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq85_join.Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq85_join closure;
				/// <summary>
				/// Each IEnumerator field belongs to a single enumerator run and starts out null by
				/// default. They are kept apart from the closure, which holds only the shared
				/// inputs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private IEnumerator var6_filter_elements_qname;
				private IEnumerator var9_filter_elements_qname;
				private IEnumerator var11_filter_elements_qname;
				private IEnumerator var13_filter_elements_qname;
				private IEnumerator var15_filter;
				private IEnumerator var17_filter;
				private IEnumerator var19_filter;
				private IEnumerator var21_filter_elements_qname;
				private IEnumerator var23_filter;
				private IEnumerator var25_filter;
				private IEnumerator var27_filter_elements_qname;
				private IEnumerator var29_filter_elements_qname;
				private IEnumerator var31_filter;
				private IEnumerator var33_filter;
				private IEnumerator var35_filter;
				private IEnumerator var37_filter_elements_qname;
				private IEnumerator var39_filter_elements_qname;
				private IEnumerator var41_filter;
				private IEnumerator var43_filter_elements_qname;
				private IEnumerator var45_filter;
				private IEnumerator var47_filter_elements_qname;
				private IEnumerator var49_filter;
				private IEnumerator var51_filter_elements_qname;
				private IEnumerator var53_filter_elements_qname;
				/// <summary>
				/// Starts at 1, as in the three-item enumerators. Reset sets it to 0.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq85_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears only state and pos. The cursor fields and current keep whatever values
				/// they held.
				/// </summary>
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
				/// <summary>
				/// Holds the most recently yielded item. It is null until a value is assigned.
				/// </summary>
				public object Current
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
