/*
 * Lazily builds a fixed run of 38 elements that all share one qualified name, handing them out one
 * at a time through hand-written state-machine enumerators rather than building a list up front.
 * The outer sequence stores a QName and 39 attribute nodes, and on each MoveNext it calls
 * Altova.Functions.Core.CreateElement with that QName and a small child sequence object. The child
 * sequences shown here, seq4_seq_ to seq9_seq_, each yield three items in order: the attribute
 * node shared by every element, one attribute node belonging to that element only, and a fixed
 * string. Nothing is built until a consumer enumerates, and each GetEnumerator call starts an
 * independent pass over the same stored references.
 */
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		#region Mapping
		
		/// <summary>
		/// Enumerable over the 38 element nodes; it only stores its constructor arguments, and all
		/// element creation happens step by step inside its Enumerator.
		/// </summary>
		private class seq3_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified name passed to every CreateElement call, so all 38 elements produced carry
			/// this same name.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node given as the first item to every child sequence; unlike var3 to
			/// var40, which each feed exactly one element, this one is reused by all 38 elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 through var40 are consumed in order: the element built on MoveNext call k
			/// receives var(k+2), so var3 goes to the first element and var40 to the 38th.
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
			
			/// <summary>
			/// No argument is checked here, so a null is stored as is and reaches a child sequence
			/// only when the MoveNext step that uses it runs.
			/// </summary>
			public seq3_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname)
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
			}
			
			/// <summary>
			/// Each call returns a new Enumerator with its own state and position, so two consumers
			/// can walk the sequence at once, and every pass calls CreateElement again for each of
			/// the 38 elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq3_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Resumable state machine: state names the next element to build (1 to 38) and 0 means
			/// finished; the closure reference gives access to the stored name and nodes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Only keeps a reference to the owning sequence; nothing is built yet, and because
				/// state starts at 1 the first element is created on the first MoveNext.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_1.seq3_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, the finished state, not to the starting value 1, so MoveNext
				/// returns false after Reset; to enumerate again, get a new enumerator from
				/// GetEnumerator. pos goes back to 0 while current keeps the last element.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items returned so far, which is also the 1-based index of Current:
				/// after the first successful MoveNext it is 1, after the last it is 38.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Null before the first MoveNext; after MoveNext returns false it still holds the
				/// 38th element, because the finishing path never clears it.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Each call runs exactly one case: it advances state first, then builds the
				/// element for the old state, increments pos and returns true. Because state moves
				/// before CreateElement runs, an exception while building element k leaves state at
				/// k+1 and pos unchanged, so calling MoveNext again continues with element k+1.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only separates work from the end: every case returns, so the body
					// runs at most once per call, and once state is 0 it is skipped and the method
					// falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							// First element: the shared attribute var2 is paired with var3 in a
							// seq4_seq_, whose fixed string is "FormName".
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq4_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							// Second element: shared var2 with var4 through seq5_seq_, ending with
							// the string "Ayear".
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq5_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							// Worked example: the third MoveNext call finds state 3, sets it to 4,
							// and builds an element from seq6_seq_(var2, var5), which yields var2,
							// var5 and "FName"; pos becomes 3.
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq6_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							// Cases 4, 5 and 6 follow the same shape with seq7_seq_, seq8_seq_ and
							// seq9_seq_, whose final strings are "MName", "LName" and "Dob".
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq7_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq8_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq9_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							// From here on each case k uses child class seq(k+3)_seq_, specific
							// node var(k+2) and next state k+1; for case 7 that is seq10_seq_ with
							// var9.
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq10_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq11_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq12_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq13_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq14_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq15_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq16_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq17_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq18_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq19_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq20_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq21_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq22_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq23_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq24_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq25_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq26_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq27_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq28_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq29_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq30_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq31_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq32_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							case 30:
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq33_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							case 31:
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq34_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							case 32:
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq35_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							case 33:
								state = 34;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq36_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							case 34:
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq37_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							case 35:
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq38_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							case 36:
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq39_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							case 37:
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq40_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							// Last case: sets state to 0 rather than 39, so this 38th element ends
							// the sequence and the next MoveNext returns false.
							case 38:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq41_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, either after the 38th element or after Reset;
					// pos and current are left as they were.
					return false;
				}
				
				/// <summary>
				/// Holds no resources, so there is nothing to release; disposing does not change
				/// state, pos or current.
				/// </summary>
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Item most recently produced; it stays set after the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced; incremented once per successful MoveNext, never on the
				/// false return.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_1.seq3_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the first element; 0 means done.
				/// </summary>
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Three-item sequence passed to CreateElement for the first element: the shared attribute
		/// node, that element's own attribute node, then the string "FormName".
		/// </summary>
		private class seq4_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the outer var2, the node common to all elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var3, the node for the first element only.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references unchecked; a null stays null and is still returned as an item
			/// by MoveNext, so the sequence keeps its three items.
			/// </summary>
			public seq4_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// New enumerator per call, so each pass yields all three items again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq4_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_1.seq4_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Same behaviour as the outer Reset: state 0 means finished, so MoveNext returns
				/// false afterwards.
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
				/// Yields the first node, the second node and then the string, one per call; the
				/// fourth call returns false with Current still holding the string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
							// The last item is a string, not an IMFNode, so code reading Current
							// must not assume every item is a node.
							case 3:
								state = 0;
								current = "FormName";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq4_seq_ closure;
				/// <summary>
				/// Starts at 1; states 2 and 3 select the second and third items, and 0 ends the
				/// sequence.
				/// </summary>
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Same three-step shape as seq4_seq_, used for the second element; only the trailing
		/// string differs, here "Ayear".
		/// </summary>
		private class seq5_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the outer var2, shared by all elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives the outer var4, used only by the second element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq5_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq5_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_1.seq5_seq_ closure)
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
				/// Order is fixed: shared node, var4 node, then the string; a fourth call returns
				/// false and leaves pos at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
							// The string comes last, after both nodes, and sets state to 0 in the
							// same step.
							case 3:
								state = 0;
								current = "Ayear";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq5_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Child sequence for the third element; yields the shared node, the outer var5 and the
		/// string "FName".
		/// </summary>
		private class seq6_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq6_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq6_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_1.seq6_seq_ closure)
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
				/// Three calls return true and advance pos to 3; any later call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "FName";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq6_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Child sequence for the fourth element: shared node, outer var6, then "MName".
		/// </summary>
		private class seq7_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq7_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq7_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_1.seq7_seq_ closure)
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
				/// Same fixed order of two nodes and one string as the sibling sequences; the
				/// string step sets state to 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "MName";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq7_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Child sequence for the fifth element: shared node, outer var7, then "LName".
		/// </summary>
		private class seq8_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq8_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq8_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_1.seq8_seq_ closure)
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
				/// Yields the shared node, then var7, then the string; Current keeps "LName" after
				/// the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "LName";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq8_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Child sequence for the sixth element: shared node, outer var8, then "Dob".
		/// </summary>
		private class seq9_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq9_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq9_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_1.seq9_seq_ closure)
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
				/// Three true returns followed by false; pos counts 1, 2, 3 and then stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "Dob";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq9_seq_ closure;
				private int state = 1;
			}
		}
		
		private partial class seq10_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared node; the next field receives the outer var9, and instances are
			/// built by case 7 of the outer enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references unchecked, in the same way as the other child sequences.
			/// </summary>
			public seq10_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a fresh Enumerator bound to this instance, as the sibling classes do, so
			/// every pass has its own position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_1.seq10_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same roles as in the sibling enumerators: the item most recently produced, the
				/// count of items produced, and the owning sequence whose two nodes are read.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq10_seq_ closure;
			}
		}
		
		#endregion
	}
}
