/*
 * Builds a lazily evaluated sequence of element nodes for a mapping. seq2681_join first yields one
 * element whose content comes from seq2682_seq_. It then makes fifteen filtered passes over one
 * shared source sequence and yields one element for each node that passes. seq2683_filter narrows
 * that source through seq2684_filter, which picks ITR4 children that have a ScheduleDPM child, and
 * then keeps only those whose first ScheduleDPM and first PlantMachinery chain reaches a Rate15
 * element. Each enumerator is a resumable switch on a state field where 0 means finished, and it
 * holds its inner enumerators in fields so Dispose can release them when iteration stops early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Altova;
using Altova.Mapforce;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		
		/// <summary>
		/// Lazy sequence of elements that all share var1_create_qname as their name and
		/// var3_create_attribute_qname in their content. It yields one fixed element and then up to
		/// fifteen groups, one group per filter pass over var4_filter_elements_qname. With an empty
		/// source it yields exactly one element.
		/// </summary>
		private class seq2681_join : IEnumerable
		{
			/// <summary>
			/// Only stores references; nothing is evaluated until enumeration.
			/// var4_filter_elements_qname is read once per block by Exists and again by each
			/// filter's GetEnumerator, so it must give the same items every time it is enumerated.
			/// </summary>
			public seq2681_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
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
			}
			/// <summary>
			/// Each call returns a fresh enumerator with its own state and pos, so the sequence can
			/// be walked again from the start; the stored constructor arguments are shared by all
			/// enumerators.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written state machine. Odd states start a block by testing the source and
			/// creating its filter enumerator, the following state drains that filter, and the next
			/// one disposes it.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2681_join closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, so later MoveNext calls return false; pos
				/// goes back to zero while current keeps its last value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items handed out so far, so it is 1 while the first element is current.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds the element built by the latest successful MoveNext. Before the first call
				/// it is null, and after the end it keeps the last element.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The break statements only leave the switch, so the while loop re-enters it with
				/// the new state; an empty block therefore chains straight into the next one
				/// without returning. Only the return statements hand an item to the caller.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						// State 1 runs once and yields the leading element, whose content is var2,
						// var3 and a fixed number string from seq2682_seq_.
						case 1:
							state = 2;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2682_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						// Block 1 (states 2, 4, 5). Setting state to 4 first means a later call
						// resumes draining the filter rather than rebuilding it.
						case 2:
							state = 4;
							// With no source items it jumps to state 7, the next block. No filter
							// enumerator was created, so there is nothing to dispose.
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 7;
								break;
							}
							// Only seq2683_filter is used here; each later block passes the same
							// source to its own filter class.
							var5_filter = new MappingMapToExcel_file_4.seq2683_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 4;
						// Re-entry point for every later MoveNext while block 1 still has items.
						// state stays 4, so one filtered node is consumed per call.
						case 4:
							state = 4;
							if (var5_filter.MoveNext())
							{
								// The filtered node becomes the third content argument, after var6
								// and the shared var3. For example, two passing nodes give two
								// elements here, and pos rises by two.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2685_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var5_filter.Current));
								pos++;
								return true;
							}
							goto case 5;
						// Reached when the filter is exhausted. Nulling the field after disposing
						// it keeps the outer Dispose from releasing the same enumerator a second
						// time.
						case 5:
							state = 7;
							Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
							var5_filter = null;
							goto case 7;
						// Block 2 (states 7, 9, 10) repeats the pattern with seq2686_filter and
						// var8; an empty source routes to state 12.
						case 7:
							state = 9;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 12;
								break;
							}
							var7_filter = new MappingMapToExcel_file_4.seq2686_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 9;
						case 9:
							state = 9;
							if (var7_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2688_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var7_filter.Current));
								pos++;
								return true;
							}
							goto case 10;
						case 10:
							state = 12;
							Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
							var7_filter = null;
							goto case 12;
						// Block 3 (states 12, 14, 15) uses seq2689_filter and var10; an empty
						// source routes to state 17.
						case 12:
							state = 14;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 17;
								break;
							}
							var9_filter = new MappingMapToExcel_file_4.seq2689_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 14;
						case 14:
							state = 14;
							if (var9_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2691_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var9_filter.Current));
								pos++;
								return true;
							}
							goto case 15;
						case 15:
							state = 17;
							Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
							var9_filter = null;
							goto case 17;
						// Block 4 (states 17, 19, 20) uses seq2692_filter and var12; an empty
						// source routes to state 22.
						case 17:
							state = 19;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 22;
								break;
							}
							var11_filter = new MappingMapToExcel_file_4.seq2692_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 19;
						case 19:
							state = 19;
							if (var11_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2694_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter.Current));
								pos++;
								return true;
							}
							goto case 20;
						case 20:
							state = 22;
							Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
							var11_filter = null;
							goto case 22;
						// Block 5 (states 22, 24, 25) uses seq2695_filter and var14; an empty
						// source routes to state 27.
						case 22:
							state = 24;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 27;
								break;
							}
							var13_filter = new MappingMapToExcel_file_4.seq2695_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 24;
						case 24:
							state = 24;
							if (var13_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2697_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter.Current));
								pos++;
								return true;
							}
							goto case 25;
						case 25:
							state = 27;
							Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
							var13_filter = null;
							goto case 27;
						// Block 6 (states 27, 29, 30) uses seq2698_filter and var16; an empty
						// source routes to state 32.
						case 27:
							state = 29;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 32;
								break;
							}
							var15_filter = new MappingMapToExcel_file_4.seq2698_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 29;
						case 29:
							state = 29;
							if (var15_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2700_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var15_filter.Current));
								pos++;
								return true;
							}
							goto case 30;
						case 30:
							state = 32;
							Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
							var15_filter = null;
							goto case 32;
						// Block 7 (states 32, 34, 35) uses seq2701_filter and var18; an empty
						// source routes to state 37.
						case 32:
							state = 34;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 37;
								break;
							}
							var17_filter = new MappingMapToExcel_file_4.seq2701_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 34;
						case 34:
							state = 34;
							if (var17_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2703_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var17_filter.Current));
								pos++;
								return true;
							}
							goto case 35;
						case 35:
							state = 37;
							Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
							var17_filter = null;
							goto case 37;
						// Block 8 (states 37, 39, 40) uses seq2704_filter and var20; an empty
						// source routes to state 42.
						case 37:
							state = 39;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 42;
								break;
							}
							var19_filter = new MappingMapToExcel_file_4.seq2704_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 39;
						case 39:
							state = 39;
							if (var19_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2706_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var19_filter.Current));
								pos++;
								return true;
							}
							goto case 40;
						case 40:
							state = 42;
							Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
							var19_filter = null;
							goto case 42;
						// Block 9 (states 42, 44, 45) uses seq2707_filter and var22; an empty
						// source routes to state 47.
						case 42:
							state = 44;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 47;
								break;
							}
							var21_filter = new MappingMapToExcel_file_4.seq2707_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 44;
						case 44:
							state = 44;
							if (var21_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2709_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var21_filter.Current));
								pos++;
								return true;
							}
							goto case 45;
						case 45:
							state = 47;
							Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
							var21_filter = null;
							goto case 47;
						// Block 10 (states 47, 49, 50) uses seq2710_filter and var24; an empty
						// source routes to state 52.
						case 47:
							state = 49;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 52;
								break;
							}
							var23_filter = new MappingMapToExcel_file_4.seq2710_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 49;
						case 49:
							state = 49;
							if (var23_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2712_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var23_filter.Current));
								pos++;
								return true;
							}
							goto case 50;
						case 50:
							state = 52;
							Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
							var23_filter = null;
							goto case 52;
						// Block 11 (states 52, 54, 55) uses seq2713_filter and var26; an empty
						// source routes to state 57.
						case 52:
							state = 54;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 57;
								break;
							}
							var25_filter = new MappingMapToExcel_file_4.seq2713_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 54;
						case 54:
							state = 54;
							if (var25_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2715_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var25_filter.Current));
								pos++;
								return true;
							}
							goto case 55;
						case 55:
							state = 57;
							Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
							var25_filter = null;
							goto case 57;
						// Block 12 (states 57, 59, 60) uses seq2716_filter and var28; an empty
						// source routes to state 62.
						case 57:
							state = 59;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 62;
								break;
							}
							var27_filter = new MappingMapToExcel_file_4.seq2716_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 59;
						case 59:
							state = 59;
							if (var27_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2718_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var27_filter.Current));
								pos++;
								return true;
							}
							goto case 60;
						case 60:
							state = 62;
							Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
							var27_filter = null;
							goto case 62;
						// Block 13 (states 62, 64, 65) uses seq2719_filter and var30; an empty
						// source routes to state 67.
						case 62:
							state = 64;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 67;
								break;
							}
							var29_filter = new MappingMapToExcel_file_4.seq2719_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 64;
						case 64:
							state = 64;
							if (var29_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2721_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var29_filter.Current));
								pos++;
								return true;
							}
							goto case 65;
						case 65:
							state = 67;
							Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
							var29_filter = null;
							goto case 67;
						// Block 14 (states 67, 69, 70) uses seq2722_filter and var32; an empty
						// source routes to state 72.
						case 67:
							state = 69;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 72;
								break;
							}
							var31_filter = new MappingMapToExcel_file_4.seq2722_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 69;
						case 69:
							state = 69;
							if (var31_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2724_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var31_filter.Current));
								pos++;
								return true;
							}
							goto case 70;
						case 70:
							state = 72;
							Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
							var31_filter = null;
							goto case 72;
						// The last block (states 72, 74, 75) uses seq2725_filter and var34. It has
						// no next block, so an empty source ends the whole sequence right here.
						// Traced with an empty source: state 1 yields, states 2 through 67 each
						// break onward, and this test returns false, so the total is one item.
						case 72:
							state = 74;
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var33_filter = new MappingMapToExcel_file_4.seq2725_filter(closure.var4_filter_elements_qname).GetEnumerator();
							goto case 74;
						case 74:
							state = 74;
							if (var33_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2727_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var33_filter.Current));
								pos++;
								return true;
							}
							goto case 75;
						// Final exit after the last filter runs dry; this enumerator's inner
						// enumerators are all released by this point.
						case 75:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
							var33_filter = null;
							return false;
						}
					// Reached only when MoveNext is entered with state already 0, for example
					// after the end or after Reset.
					return false;
				}
				/// <summary>
				/// Releases every block's filter enumerator in turn, which matters when the caller
				/// stops in the middle of a block. Blocks that finished normally already nulled
				/// their field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
					var5_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
					var7_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
					var21_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
				}
				/// <summary>
				/// Item returned by Current.
				/// </summary>
				object current;
				/// <summary>
				/// Incremented once per yielded item, never reset except by Reset.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the leading element; 0 marks the end.
				/// </summary>
				int state = 1;
				MappingMapToExcel_file_4.seq2681_join closure;
				/// <summary>
				/// Each of these fields holds one block's filter enumerator, alive only while that
				/// block is draining.
				/// </summary>
				System.Collections.IEnumerator var5_filter;
				System.Collections.IEnumerator var7_filter;
				System.Collections.IEnumerator var9_filter;
				System.Collections.IEnumerator var11_filter;
				System.Collections.IEnumerator var13_filter;
				System.Collections.IEnumerator var15_filter;
				System.Collections.IEnumerator var17_filter;
				System.Collections.IEnumerator var19_filter;
				System.Collections.IEnumerator var21_filter;
				System.Collections.IEnumerator var23_filter;
				System.Collections.IEnumerator var25_filter;
				System.Collections.IEnumerator var27_filter;
				System.Collections.IEnumerator var29_filter;
				System.Collections.IEnumerator var31_filter;
				System.Collections.IEnumerator var33_filter;
			}
			/// <summary>
			/// Constructor arguments read by every enumerator. var3 appears in every element's
			/// content, and var2 only in the leading one.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			System.Collections.IEnumerable var4_filter_elements_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;
		}
		/// <summary>
		/// Fixed three-item content: the two given nodes followed by the string form of the number
		/// 15.
		/// </summary>
		private class seq2682_seq_ : IEnumerable
		{
			public seq2682_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2682_seq_ closure)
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
				/// Yields var1, var2 and then the string, one item per call in states 1, 2 and 3;
				/// the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							// The literal goes from decimal to double to string through the
							// library's conversions, so its text follows DoubleToString
							// formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(new Decimal(15)));
							pos++;
							return true;
						}
					return false;
				}
				/// <summary>
				/// Nothing to release, because no inner enumerators are created.
				/// </summary>
				public void Dispose()
				{
				}
				object current;
				int pos = 0;
				int state = 1;
				MappingMapToExcel_file_4.seq2682_seq_ closure;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Filters the output of seq2684_filter, keeping only nodes that have at least one Rate15
		/// element under the first PlantMachinery child of their first ScheduleDPM child.
		/// </summary>
		private class seq2683_filter : IEnumerable
		{
			public seq2683_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2683_filter closure)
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
				/// The inner while loop skips non-matching nodes within one call. Its break leaves
				/// only that loop, so the matching node is yielded right after it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// The candidate enumerator is created on the first call only; later
							// calls resume in state 2.
							var2_filter = new MappingMapToExcel_file_4.seq2684_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// First takes only the first ScheduleDPM child and then only that
								// child's first PlantMachinery child, so Rate15 elements under any
								// later ones are not seen by this test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									break;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						// Source exhausted: release the candidate enumerator and end. A later call
						// then returns false through the outer loop guard.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator if enumeration was abandoned before state 3
				/// ran.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				object current;
				int pos = 0;
				int state = 1;
				MappingMapToExcel_file_4.seq2683_filter closure;
				System.Collections.IEnumerator var2_filter;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Looks only at the first node of the given sequence and yields those of its ITR4 children
		/// that have at least one ScheduleDPM child.
		/// </summary>
		private class seq2684_filter : IEnumerable
		{
			public seq2684_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq2684_filter closure)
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
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Calls after First use only the first item of
							// var1_filter_elements_qname; any further items of that sequence are
							// not read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Any number of ScheduleDPM children (one or more) passes this
								// test; whether the deeper elements exist is left to
								// seq2683_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the child-element enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				object current;
				int pos = 0;
				int state = 1;
				MappingMapToExcel_file_4.seq2684_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		private partial class seq2685_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes and the filtered node that seq2681_join passes for
			/// block 1. The shared var3 arrives here as var2_create_attribute_qname, and the node
			/// from the filter arrives as var3_current.
			/// </summary>
			public seq2685_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning sequence so its stored nodes are read when items
				/// are produced.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq2685_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to the finished value 0 and clears pos, as the other enumerators in
				/// this class do.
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
				/// Same layout as the other enumerators: current item, count of items yielded,
				/// state starting at 1, and the owning sequence.
				/// </summary>
				object current;
				int pos = 0;
				int state = 1;
				MappingMapToExcel_file_4.seq2685_seq_ closure;
			}
			/// <summary>
			/// Nodes given to the constructor, shared by every enumerator of this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
	}
}
