/*
 * Builds a fragment of an XML result tree on demand. The enumerator of seq1017_seq_ yields four
 * items: an attribute with the value "BFLA", a node read from a field, and two elements that share
 * one qualified name and take their children from seq1018_seq_ and seq1060_join. seq1018_seq_
 * turns one name and 42 attribute nodes into 41 elements with that name, each filled by its own
 * small sequence class that yields the shared first node, one more node and a literal text such as
 * "HP1" or "HP2". Each sequence class only stores its constructor arguments, and its nested
 * Enumerator keeps a reference to it as closure and builds each item inside MoveNext. Each
 * enumerator is a state machine: state names the next case, current holds the last item, pos
 * counts the items handed out, and state 0 means the walk is finished.
 */
using System.Xml.Xsl;
using System.Collections;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1017_seq_ : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the seq1017_seq_ instance whose var fields every case of
				/// MoveNext reads, so each item is built from those fields as they are when that
				/// item is reached.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq1017_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, not 1, so after Reset the loop in MoveNext is skipped and it
				/// returns false at once. Position goes back to 0 while current keeps the last
				/// item, so walking the four items again needs a new Enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items handed out so far: 0 before the first MoveNext, then 1 through
				/// 4, and it stays at 4 once MoveNext starts returning false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Holds the item built by the latest MoveNext that returned true; later calls that
				/// return false leave it unchanged.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Cursor of the state machine: 1 to 4 name the next item to build and 0 means
				/// finished. Starting at 1 makes the first MoveNext produce the attribute.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Each call runs exactly one case, moves state to the next case number, stores the
				/// new item in current, increments pos and returns true. Trace: calls 1 to 4 give
				/// the "BFLA" attribute, the prepared node, and the two elements; call 5 finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
						// Every case returns, so the loop body runs at most once per call; the
						// loop only decides between building an item and falling through to false.
						while(state != 0){
							switch(state){
								case 1:
									state = 2;
									// Builds an attribute named by var1_create_qname whose value
									// is the boxed literal "BFLA". Because it is the first item,
									// it comes before the two elements in the sequence.
									current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("BFLA"));
									pos++;
									return true;
								case 2:
									state = 3;
									// Passes the node held in var2_create_element_qname through as
									// it stands, without building anything, so each walk hands out
									// that same object.
									current = closure.var2_create_element_qname;
									pos++;
									return true;
								case 3:
									state = 4;
									// Builds an element named var3_create_qname whose children
									// come from a seq1018_seq_. seq1017's var4_create_qname
									// becomes the name of each of that sequence's inner elements,
									// and var5 through var46 fill its 42 node slots in order.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_2.seq1018_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
									pos++;
									return true;
								case 4:
									state = 0;
									// Builds a second element with the same var3_create_qname
									// name, this time over a seq1060_join. Its argument list adds
									// var47_filter_elements_qname and var48_create_qname, leaves
									// out var5_create_attribute_qname and places var6 third.
									// Setting state to 0 makes this the last item.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_2.seq1060_join(closure.var47_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var48_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
									pos++;
									return true;
							}
						}
						// Reached only when state is 0, either after the fourth item or after
						// Reset; repeated calls keep returning false.
						return false;
				}
				
				/// <summary>
				/// Empty: state, pos and current stay as they are, so disposing neither ends nor
				/// restarts the walk.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Holds one element name and 42 attribute nodes and yields 41 elements that all carry that
		/// name. Element k (1 to 41) gets its content from its own sequence class, built from the
		/// shared node var2 and node var(k+2). Worked case: element 1 uses var2 and var3 through
		/// seq1019_seq_, and element 41 uses var2 and var43 through seq1059_seq_.
		/// </summary>
		private class seq1018_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to each of the 41 elements this sequence yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared node, passed as the first argument to all 41 inner sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Nodes var3 to var43 each feed one inner sequence: varN goes to the element built in
			/// case N-2 of MoveNext, for example var3 to case 1.
			/// </summary>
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
			
			/// <summary>
			/// Only stores the arguments and builds no element. The argument order must match the
			/// field numbers, because each case of MoveNext reads fields by number.
			/// </summary>
			public seq1018_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname)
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
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so separate walks are
			/// independent and each builds its own 41 elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1018_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Same state-machine pattern as seq1017's enumerator, with 41 cases instead of 4.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1018_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq1018_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Null until the first MoveNext that returns true, since object fields default to
				/// null.
				/// </summary>
				private object current;
				/// <summary>
				/// Setting state to 0 ends the walk rather than restarting it: a later MoveNext
				/// returns false without building anything, and pos reads 0.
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
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Next case to run, 1 through 41; 0 means all 41 elements have been produced or
				/// Reset was called.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Number of elements produced so far; it equals the case number just run, for
				/// example 41 after the last element.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Each call builds one element named var1_create_qname over a newly constructed
				/// inner sequence and advances state by one. The call after case 41 returns false.
				/// Elements are made here and not in the constructor, so an element the consumer
				/// never reaches is never built.
				/// </summary>
				public bool MoveNext()
				{
						while(state != 0){
							switch(state){
								case 1:
									state = 2;
									// Case k pairs the shared node var2 with node var(k+2) and the
									// sequence class numbered 1018+k; here k is 1, giving
									// seq1019_seq_ with var3.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1019_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
									pos++;
									return true;
								case 2:
									state = 3;
									// Here k is 2, giving seq1020_seq_ with var4. The inner class
									// changes with every case; the two shown ones differ only in
									// the literal text they yield last.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1020_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
									pos++;
									return true;
								case 3:
									state = 4;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1021_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
									pos++;
									return true;
								case 4:
									state = 5;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1022_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
									pos++;
									return true;
								case 5:
									state = 6;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1023_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
									pos++;
									return true;
								case 6:
									state = 7;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1024_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
									pos++;
									return true;
								case 7:
									state = 8;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1025_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
									pos++;
									return true;
								case 8:
									state = 9;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1026_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
									pos++;
									return true;
								case 9:
									state = 10;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1027_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
									pos++;
									return true;
								case 10:
									state = 11;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1028_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
									pos++;
									return true;
								case 11:
									state = 12;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1029_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
									pos++;
									return true;
								case 12:
									state = 13;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1030_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
									pos++;
									return true;
								case 13:
									state = 14;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1031_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
									pos++;
									return true;
								case 14:
									state = 15;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1032_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
									pos++;
									return true;
								case 15:
									state = 16;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1033_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
									pos++;
									return true;
								case 16:
									state = 17;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1034_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
									pos++;
									return true;
								case 17:
									state = 18;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1035_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
									pos++;
									return true;
								case 18:
									state = 19;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1036_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
									pos++;
									return true;
								case 19:
									state = 20;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1037_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
									pos++;
									return true;
								case 20:
									state = 21;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1038_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
									pos++;
									return true;
								case 21:
									state = 22;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1039_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
									pos++;
									return true;
								case 22:
									state = 23;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1040_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
									pos++;
									return true;
								case 23:
									state = 24;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1041_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
									pos++;
									return true;
								case 24:
									state = 25;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1042_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
									pos++;
									return true;
								case 25:
									state = 26;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1043_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
									pos++;
									return true;
								case 26:
									state = 27;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1044_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
									pos++;
									return true;
								case 27:
									state = 28;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1045_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
									pos++;
									return true;
								case 28:
									state = 29;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1046_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
									pos++;
									return true;
								case 29:
									state = 30;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1047_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
									pos++;
									return true;
								case 30:
									state = 31;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1048_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
									pos++;
									return true;
								case 31:
									state = 32;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1049_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
									pos++;
									return true;
								case 32:
									state = 33;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1050_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
									pos++;
									return true;
								case 33:
									state = 34;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1051_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
									pos++;
									return true;
								case 34:
									state = 35;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1052_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
									pos++;
									return true;
								case 35:
									state = 36;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1053_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
									pos++;
									return true;
								case 36:
									state = 37;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1054_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
									pos++;
									return true;
								case 37:
									state = 38;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1055_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
									pos++;
									return true;
								case 38:
									state = 39;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1056_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
									pos++;
									return true;
								case 39:
									state = 40;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1057_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
									pos++;
									return true;
								case 40:
									state = 41;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1058_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
									pos++;
									return true;
								case 41:
									state = 0;
									// Last case, k is 41: seq1059_seq_ with var43. State 0 is set
									// so the next call reports the end.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq1059_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
									pos++;
									return true;
							}
						}
						// Reached on the call after the 41st element, or after Reset.
						return false;
				}
				
				/// <summary>
				/// Empty: state, pos and current stay as they are.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Content of the first element of seq1018: yields the two nodes it was given, in order,
		/// followed by the literal text "HP1".
		/// </summary>
		private class seq1019_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the two nodes only. In seq1018 the first is the shared node and the second is
			/// that sequence's var3.
			/// </summary>
			public seq1019_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, each starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1019_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1019_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq1019_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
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
				/// States 1 and 2 yield the stored nodes, 3 yields the text, and 0 means finished.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				/// <summary>
				/// Three calls return true, giving var1, var2 and then "HP1", with Position 1, 2
				/// and 3. The fourth call returns false and Current stays "HP1".
				/// </summary>
				public bool MoveNext()
				{
						while(state != 0){
							switch(state){
								case 1:
									state = 2;
									// The stored node is passed straight through, so the same
									// object is handed out on each walk.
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
									// A plain string, not a node; it is handed out as Current like
									// the two nodes before it.
									current = "HP1";
									pos++;
									return true;
							}
						}
						// Reached when state is 0, after the text has been handed out or after
						// Reset.
						return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq1019_seq_: the two given nodes followed by the literal "HP2". In
		/// seq1018 it fills the second element, pairing the shared node with var4.
		/// </summary>
		private class seq1020_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1020_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1020_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1020_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq1020_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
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
				
				private int state = 1;
				private int pos = 0;
				public bool MoveNext()
				{
						while(state != 0){
							switch(state){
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
									// Only this literal sets the output apart from seq1019_seq_.
									current = "HP2";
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
		
		private partial class seq1021_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// In seq1018 this field receives the shared node and the next field receives that
			/// sequence's var5.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the pair unchanged for the enumerator to read through its closure reference.
			/// </summary>
			public seq1021_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, so each walk keeps its own state and pos.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1021_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Reference back to the sequence; the enumerator reads the two stored nodes
				/// through it.
				/// </summary>
				private MappingMapToExcel_file_2.seq1021_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_2.seq1021_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
				/// <summary>
				/// As in the other enumerators, setting state to 0 ends the walk rather than
				/// restarting it, so another pass needs a new enumerator from GetEnumerator.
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
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Starts at the non-zero value 1, while 0 is the finished value that Reset sets;
				/// pos starts at 0 items handed out.
				/// </summary>
				private int state = 1;
				private int pos = 0;
			}
		}
	}
}
