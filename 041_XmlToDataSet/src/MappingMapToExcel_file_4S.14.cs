/*
 * Builds lazily evaluated sequences of nodes and strings through enumerators written as explicit
 * state machines: each MoveNext call advances an integer state, sets the current item and returns
 * true, and state 0 ends the sequence. Two of the sequence types yield two captured nodes followed
 * by a fixed string. The join type captures an input node sequence, a shared element name, a
 * shared middle value and nineteen attribute nodes. Its enumerator runs nineteen blocks in a fixed
 * order, each wrapping every item from one source in a new element and disposing that source
 * before the next block starts.
 */
using System;
using System.Collections;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		private partial class seq160_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Steps through states 1, 2 and 3, returning the first captured node, the second
				/// captured node and then the string constant, one per call. Once state reaches 0
				/// the loop is skipped and the call returns false, so a fourth and every later call
				/// yields nothing.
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
							// The third item is a plain string rather than a node, so code reading
							// Current must accept both kinds.
							current = "RefundDue";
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

		/// <summary>
		/// Yields the two nodes given to the constructor and then a fixed string, in that order,
		/// for each enumerator taken. The nodes are kept by reference and read when MoveNext
		/// reaches them, not when the enumerator is created.
		/// </summary>
		private class seq161_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}


			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked any number of times, each walk independent of the others.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4S.seq161_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the last item returned and keeps it after the sequence ends, because
				/// MoveNext does not clear it on the final false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items returned so far, exposed through Position; it is 1 right after
				/// the first successful MoveNext.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence, from which MoveNext reads the captured
				/// nodes.
				/// </summary>
				private MappingMapToExcel_file_4S.seq161_seq_ closure;
				/// <summary>
				/// 1 means not yet started; 2 and 3 mean the first and second items have been
				/// returned; 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4S.seq161_seq_ closure)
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
				/// Trace: call 1 moves state 1 to 2 and returns the first node; call 2 moves 2 to 3
				/// and returns the second node; call 3 moves 3 to 0 and returns the string, leaving
				/// pos at 3. Call 4 finds state 0, skips the loop and returns false.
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
							current = "ExemptInc";
							pos++;
							return true;
				
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerators or other
				/// disposables of its own.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		private partial class seq162_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input node sequence. Every block tests it for any item, then either wraps it
			/// whole in a filter sequence or hands its first node to an element filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element this join yields, whichever block produces it.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node for the first block; each later odd-numbered attribute field belongs
			/// to one later block, in ascending order.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Passed unchanged as the middle argument to the content sequence of every block.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments; no input is read until an enumerator is advanced.
			/// </summary>
			public seq162_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname)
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
			}


			/// <summary>
			/// A fresh enumerator per call, so the join can be walked several times, each walk
			/// starting again from the first block.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4S.seq162_join.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq162_join closure;
				/// <summary>
				/// Source for the first block. Each inner enumerator field here is set when its
				/// block starts and cleared when that block ends, so at most one is non-null at any
				/// time.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Every source field has type IEnumerator; which kind of source a block uses is
				/// decided in that block's start case, not by the field.
				/// </summary>
				private System.Collections.IEnumerator var6_filter_elements_qname;
				private System.Collections.IEnumerator var8_filter_elements_qname;
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private System.Collections.IEnumerator var18_filter_elements_qname;
				private System.Collections.IEnumerator var20_filter_elements_qname;
				private System.Collections.IEnumerator var22_filter_elements_qname;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter_elements_qname;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				private System.Collections.IEnumerator var34_filter;
				private System.Collections.IEnumerator var36_filter;
				private System.Collections.IEnumerator var38_filter_elements_qname;
				private System.Collections.IEnumerator var40_filter;
				/// <summary>
				/// Block start states are 1, 6, 11 and so on up to 91, five apart. Within a block,
				/// start plus 2 yields items and start plus 3 disposes the source; the numbers in
				/// between are never assigned.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4S.seq162_join closure)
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
				/// Runs the blocks in order, each opening a source, yielding one new element per
				/// source item, then disposing the source. A break case loops again at once, so one
				/// call may pass through several skipped or empty blocks before it returns. It
				/// returns false only after the last block has set state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
				 	{
						switch (state)
						{
							case 1:
							// The Exists test guards the whole block. For an empty input the block
							// opens no source, yields nothing and jumps to the next block's start
							// state.
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Wraps the whole input in a filter sequence, unlike the blocks
								// that read only the input's first node.
								var2_filter = new MappingMapToExcel_file_4S.seq163_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 3;
							}
							else
								state = 6;
							break;
				
							case 3:
							if (var2_filter.MoveNext())
							{
								// The source item is cast to IMFNode, so a source item of any
								// other type throws InvalidCastException here. The new element
								// gets the shared name, plus content built from this block's
								// attribute node, the shared middle value and the source item.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq164_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts elements across all blocks: one element from the
								// first block and two from the second give Position 3.
								pos++;
								return true;
							}
							else
								state = 4;
							break;
				
							case 4:
							state = 6;
							// The state is set before disposal, so the next loop pass starts block
							// two even though this pass yields nothing. Clearing the field
							// afterwards drops the only reference to the exhausted source.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							break;
				
							case 6:
							// Exists is evaluated again here rather than reusing block one's
							// result, so the input is tested once per block.
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Searches only the first node of the input for elements matching
								// a qualified name built from a fixed prefix and namespace. The
								// name object and the first node are rebuilt and re-read in every
								// block of this kind rather than shared.
								var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 8;
							}
							else
								state = 11;
							break;
				
							case 8:
							if (var6_filter_elements_qname.MoveNext())
							{
								// Same element name and middle value as block one, but a different
								// attribute node and content sequence type.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq165_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 9;
							break;
				
							case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
							var6_filter_elements_qname = null;
							break;
				
							case 11:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 13;
							}
							else
								state = 16;
							break;
				
							case 13:
							if (var8_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq166_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 14;
							break;
				
							case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
							var8_filter_elements_qname = null;
							break;
				
							case 16:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 18;
							}
							else
								state = 21;
							break;
				
							case 18:
							if (var10_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq167_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 19;
							break;
				
							case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
							var10_filter_elements_qname = null;
							break;
				
							case 21:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 23;
							}
							else
								state = 26;
							break;
				
							case 23:
							if (var12_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq168_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 24;
							break;
				
							case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
							var12_filter_elements_qname = null;
							break;
				
							case 26:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// The sixth block goes back to a filter sequence over the whole
								// input instead of filtering the first node.
								var14_filter = new MappingMapToExcel_file_4S.seq169_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 28;
							}
							else
								state = 31;
							break;
				
							case 28:
							if (var14_filter.MoveNext())
							{
								// Items from this filter are cast to IMFNode just like the
								// element-filter results, so the filter must yield nodes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq171_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							}
							else
								state = 29;
							break;
				
							case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							break;
				
							case 31:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 33;
							}
							else
								state = 36;
							break;
				
							case 33:
							if (var16_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq172_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 34;
							break;
				
							case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							break;
				
							case 36:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 38;
							}
							else
								state = 41;
							break;
				
							case 38:
							if (var18_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq173_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 39;
							break;
				
							case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
							var18_filter_elements_qname = null;
							break;
				
							case 41:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 43;
							}
							else
								state = 46;
							break;
				
							case 43:
							if (var20_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq174_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 44;
							break;
				
							case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
							var20_filter_elements_qname = null;
							break;
				
							case 46:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var22_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 48;
							}
							else
								state = 51;
							break;
				
							case 48:
							if (var22_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq175_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 49;
							break;
				
							case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
							var22_filter_elements_qname = null;
							break;
				
							case 51:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Blocks eleven and twelve both use filter sequences, each of its
								// own type, over the whole input.
								var24_filter = new MappingMapToExcel_file_4S.seq176_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 53;
							}
							else
								state = 56;
							break;
				
							case 53:
							if (var24_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq177_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								pos++;
								return true;
							}
							else
								state = 54;
							break;
				
							case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							break;
				
							case 56:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var26_filter = new MappingMapToExcel_file_4S.seq178_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 58;
							}
							else
								state = 61;
							break;
				
							case 58:
							if (var26_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq179_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								pos++;
								return true;
							}
							else
								state = 59;
							break;
				
							case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							break;
				
							case 61:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Block thirteen returns to the first-node element filter with the
								// same qualified name as the earlier element-filter blocks.
								var28_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 63;
							}
							else
								state = 66;
							break;
				
							case 63:
							if (var28_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq180_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 64;
							break;
				
							case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
							var28_filter_elements_qname = null;
							break;
				
							case 66:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Blocks fourteen to seventeen are four filter-sequence blocks in
								// a row, differing only in filter type, attribute node and content
								// type.
								var30_filter = new MappingMapToExcel_file_4S.seq181_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 68;
							}
							else
								state = 71;
							break;
				
							case 68:
							if (var30_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq182_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								pos++;
								return true;
							}
							else
								state = 69;
							break;
				
							case 69:
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							break;
				
							case 71:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var32_filter = new MappingMapToExcel_file_4S.seq183_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 73;
							}
							else
								state = 76;
							break;
				
							case 73:
							if (var32_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq184_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								pos++;
								return true;
							}
							else
								state = 74;
							break;
				
							case 74:
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							break;
				
							case 76:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var34_filter = new MappingMapToExcel_file_4S.seq185_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 78;
							}
							else
								state = 81;
							break;
				
							case 78:
							if (var34_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq186_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
								pos++;
								return true;
							}
							else
								state = 79;
							break;
				
							case 79:
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
							var34_filter = null;
							break;
				
							case 81:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								var36_filter = new MappingMapToExcel_file_4S.seq187_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 83;
							}
							else
								state = 86;
							break;
				
							case 83:
							if (var36_filter.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq188_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
								pos++;
								return true;
							}
							else
								state = 84;
							break;
				
							case 84:
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
							var36_filter = null;
							break;
				
							case 86:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Block eighteen is the last element-filter block. If the first
								// node has no matching elements, its source is empty, so control
								// passes through states 88 and 89 without yielding.
								var38_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", @"http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								state = 88;
							}
							else
								state = 91;
							break;
				
							case 88:
							if (var38_filter_elements_qname.MoveNext())
							{
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq189_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter_elements_qname.Current));
								pos++;
								return true;
							}
							else
								state = 89;
							break;
				
							case 89:
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
							var38_filter_elements_qname = null;
							break;
				
							case 91:
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
							{
								// Last block: an empty input sends state straight to 0, ending the
								// sequence without yielding from this block.
								var40_filter = new MappingMapToExcel_file_4S.seq190_filter(closure.var1_filter_elements_qname).GetEnumerator();
								state = 93;
							}
							else
								state = 0;
							break;
				
							case 93:
							if (var40_filter.MoveNext())
							{
								// Elements from this final block come after those of every earlier
								// block, since the blocks never interleave.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4S.seq191_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
								pos++;
								return true;
							}
							else
								state = 94;
							break;
				
							case 94:
							// Once the final source is exhausted, state becomes 0 and the loop
							// ends, so this call and every later one return false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
							var40_filter = null;
							break;
				
						}
					}
					// Reached only when state is 0, either after the last block finishes or after
					// Reset.
					return false;
				}

			}

		}

	}

}
