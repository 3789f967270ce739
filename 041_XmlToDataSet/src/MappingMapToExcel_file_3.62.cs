/*
 * Builds a lazily evaluated sequence of new elements from one input sequence of nodes, by running
 * that input through a fixed series of filter passes. seq661_join walks the passes in order; for
 * each node a pass lets through, it yields one element named by a shared QName, with content built
 * from that pass's own attribute node, a second shared QName and the node. Each pass starts only
 * if the input has at least one item, and the input is checked again for every pass. seq662_filter
 * is the first pass: it keeps a node only if a ScheduleCGFor23 element under it has a
 * ShortTermCapGainFor23 element, and it reads its candidates through seq663_filter. Every
 * enumerator here is a state machine: an int records where to resume, MoveNext runs until it
 * yields or ends, and Dispose releases any inner enumerators that are still open.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// Enumerable over the concatenation of nineteen passes, each pairing one seqNNN_filter
		/// over the same input with one attribute node field. Nothing is computed until an
		/// enumerator is pulled, and each GetEnumerator call starts a separate run that reads the
		/// input again. Example: with three input nodes, where the first pass keeps two, the second
		/// keeps none and the rest keep one each, the sequence yields 2 + 0 + 17 = 19 elements.
		/// </summary>
		private class seq661_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence shared by every pass. It is tested with Exists and handed to a new
			/// filter at the start of each pass, so it may be enumerated many times in one run.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// QName given to CreateElement for every yielded element, whichever pass produced it.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node used only by the first pass. The later attribute fields belong to the
			/// later passes in the order they are declared, var7 to the second pass and var41 to
			/// the last.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second QName, passed unchanged into the content builder of every pass.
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
			/// Only stores the arguments. The enumerator reads them from these fields each time
			/// they are needed, so no input is touched when the object is constructed.
			/// </summary>
			public seq661_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname)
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
			/// Hands out a fresh state machine starting at state 1. Runs taken from the same
			/// instance share the stored fields but not their progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Resumable state machine. For each pass k there are three states: a start state that
			/// tests the input and opens the filter, a loop state that pulls one filtered node and
			/// yields, and a close state that disposes the filter and jumps to the next pass's
			/// start. The start states are 1, 6, 11, … 91, the loop states 3, 8, … 93 and the close
			/// states 4, 9, … 94. State 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last element yielded. It is null before the first successful MoveNext and still
				/// holds the final element after the run ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of elements yielded so far, counted over all passes together.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Resume point for the next MoveNext call. It starts at 1, the start state of the
				/// first pass.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Owning seq661_join. Its fields are read at every step instead of being copied
				/// in.
				/// </summary>
				private MappingMapToExcel_file_3.seq661_join closure;
				
				public Enumerator(MappingMapToExcel_file_3.seq661_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// One enumerator field per pass, open only while that pass is running. Each close
				/// state disposes its field and sets it to null, and Dispose below releases any
				/// that a caller left open by stopping early.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				private System.Collections.IEnumerator var32_filter;
				private System.Collections.IEnumerator var34_filter;
				private System.Collections.IEnumerator var36_filter;
				private System.Collections.IEnumerator var38_filter;
				private System.Collections.IEnumerator var40_filter;
				/// <summary>
				/// Setting state to 0 does not rewind to the first pass. MoveNext's while loop then
				/// never runs and MoveNext returns false on every later call. Only the counter is
				/// cleared; current keeps its last value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos=0;
				}
				
				/// <summary>
				/// 1 after the first element, 2 after the second, and so on. It never decreases
				/// except through Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Valid only after MoveNext has returned true, because it is simply the field set
				/// just before that return.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Runs states until one of them yields or the run finishes. Each state writes its
				/// successor into state before jumping, so a return leaves the resume point already
				/// set. The goto case jumps chain states without looping back through the while
				/// condition.
				/// </summary>
				public bool MoveNext()
				{
					// The loop is needed because a jump can land in a state that falls through to
					// another. A state of 0 on entry, after the end or after Reset, skips straight
					// to the final return false.
					while(state != 0) switch(state)
					{
						case 1: 
							// The loop state is recorded first, so any path that leaves this case
							// other than the empty-input jump resumes at state 3.
							state = 3;
							// An empty input skips this pass completely, with no filter opened and
							// nothing to dispose, and moves straight to the next pass's start
							// state. Example: if the input is empty, the first call visits states
							// 1, 6, 11, … 91 and returns false with pos still 0.
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 6;
								goto case 6;
							}
							// The filter decides which nodes this pass yields. It wraps the same
							// input again instead of reusing any other pass's result.
							var2_filter = new seq662_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3: 
							// Re-entry point after a yield. Assigning the same state again keeps
							// every path through this case consistent.
							state = 3;
							if (var2_filter.MoveNext() == false)
							{
								// When the filter runs out, this pass is finished and control goes
								// to its close state, not back to the caller.
								state = 4;
								goto case 4;
							}
							// One output element per filtered node. The content comes from this
							// pass's attribute node, the shared second QName and the node itself,
							// cast to IMFNode because the filter's enumerator is untyped.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq664_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
							pos++;
							// Yielding here leaves state at 3, so the next call pulls the next
							// node from the same filter.
							return true;
						case 4: 
							state = 6;
							// The filter is disposed and the field cleared before the next pass
							// opens its own. At most one pass enumerator is therefore held open at
							// any time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6: 
							// Second pass. It follows the same start, loop and close pattern with
							// seq665_filter, its own enumerator field, and the attribute node
							// var7.
							state = 8;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 11;
								goto case 11;
							}
							var6_filter = new seq665_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8: 
							state = 8;
							if (var6_filter.MoveNext() == false)
							{
								state = 9;
								goto case 9;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq667_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9: 
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11: 
							state = 13;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 16;
								goto case 16;
							}
							var8_filter = new seq668_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13: 
							state = 13;
							if (var8_filter.MoveNext() == false)
							{
								state = 14;
								goto case 14;
							}
							// Each later pass differs only in its filter class, its seqNNN_seq_
							// content class and its attribute field, so edits to the pattern must
							// be made in every pass to keep their behaviour the same.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq670_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14: 
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							goto case 16;
						case 16: 
							state = 18;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 21;
								goto case 21;
							}
							var10_filter = new seq671_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 18;
						case 18: 
							state = 18;
							if (var10_filter.MoveNext() == false)
							{
								state = 19;
								goto case 19;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq673_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
							pos++;
							return true;
						case 19: 
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							goto case 21;
						case 21: 
							state = 23;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 26;
								goto case 26;
							}
							var12_filter = new seq674_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
						case 23: 
							state = 23;
							if (var12_filter.MoveNext() == false)
							{
								state = 24;
								goto case 24;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq676_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
							pos++;
							return true;
						case 24: 
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							goto case 26;
						case 26: 
							state = 28;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 31;
								goto case 31;
							}
							var14_filter = new seq677_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 28;
						case 28: 
							state = 28;
							if (var14_filter.MoveNext() == false)
							{
								state = 29;
								goto case 29;
							}
							// The attribute field used by a pass is the one declared right after
							// the previous pass's attribute field, here var15 for the sixth pass.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq680_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
							pos++;
							return true;
						case 29: 
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							goto case 31;
						case 31: 
							state = 33;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 36;
								goto case 36;
							}
							var16_filter = new seq681_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 33;
						case 33: 
							state = 33;
							if (var16_filter.MoveNext() == false)
							{
								state = 34;
								goto case 34;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq683_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
							pos++;
							return true;
						case 34: 
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							goto case 36;
						case 36: 
							state = 38;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 41;
								goto case 41;
							}
							var18_filter = new seq684_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 38;
						case 38: 
							state = 38;
							if (var18_filter.MoveNext() == false)
							{
								state = 39;
								goto case 39;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq686_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
							pos++;
							return true;
						case 39: 
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							goto case 41;
						case 41: 
							state = 43;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 46;
								goto case 46;
							}
							var20_filter = new seq687_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 43;
						case 43: 
							state = 43;
							if (var20_filter.MoveNext() == false)
							{
								state = 44;
								goto case 44;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq689_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
							pos++;
							return true;
						case 44: 
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							goto case 46;
						case 46: 
							state = 48;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 51;
								goto case 51;
							}
							var22_filter = new seq690_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 48;
						case 48: 
							state = 48;
							if (var22_filter.MoveNext() == false)
							{
								state = 49;
								goto case 49;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq692_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
							pos++;
							return true;
						case 49: 
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							goto case 51;
						case 51: 
							state = 53;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 56;
								goto case 56;
							}
							var24_filter = new seq693_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 53;
						case 53: 
							state = 53;
							if (var24_filter.MoveNext() == false)
							{
								state = 54;
								goto case 54;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq695_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
							pos++;
							return true;
						case 54: 
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							goto case 56;
						case 56: 
							state = 58;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 61;
								goto case 61;
							}
							var26_filter = new seq696_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 58;
						case 58: 
							state = 58;
							if (var26_filter.MoveNext() == false)
							{
								state = 59;
								goto case 59;
							}
							// The content class numbers are not evenly spaced, so the filter and
							// content classes of a pass must be matched by reading each case, not
							// by counting.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq699_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
							pos++;
							return true;
						case 59: 
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							goto case 61;
						case 61: 
							state = 63;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 66;
								goto case 66;
							}
							var28_filter = new seq700_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 63;
						case 63: 
							state = 63;
							if (var28_filter.MoveNext() == false)
							{
								state = 64;
								goto case 64;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq703_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
							pos++;
							return true;
						case 64: 
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							goto case 66;
						case 66: 
							state = 68;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 71;
								goto case 71;
							}
							var30_filter = new seq704_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 68;
						case 68: 
							state = 68;
							if (var30_filter.MoveNext() == false)
							{
								state = 69;
								goto case 69;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq707_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
							pos++;
							return true;
						case 69: 
							state = 71;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							goto case 71;
						case 71: 
							state = 73;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 76;
								goto case 76;
							}
							var32_filter = new seq708_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 73;
						case 73: 
							state = 73;
							if (var32_filter.MoveNext() == false)
							{
								state = 74;
								goto case 74;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq711_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
							pos++;
							return true;
						case 74: 
							state = 76;
							Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
							var32_filter = null;
							goto case 76;
						case 76: 
							state = 78;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 81;
								goto case 81;
							}
							var34_filter = new seq712_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 78;
						case 78: 
							state = 78;
							if (var34_filter.MoveNext() == false)
							{
								state = 79;
								goto case 79;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq715_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
							pos++;
							return true;
						case 79: 
							state = 81;
							Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
							var34_filter = null;
							goto case 81;
						case 81: 
							state = 83;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 86;
								goto case 86;
							}
							var36_filter = new seq716_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 83;
						case 83: 
							state = 83;
							if (var36_filter.MoveNext() == false)
							{
								state = 84;
								goto case 84;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq719_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
							pos++;
							return true;
						case 84: 
							state = 86;
							Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
							var36_filter = null;
							goto case 86;
						case 86: 
							state = 88;
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 91;
								goto case 91;
							}
							var38_filter = new seq720_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 88;
						case 88: 
							state = 88;
							if (var38_filter.MoveNext() == false)
							{
								state = 89;
								goto case 89;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq723_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
							pos++;
							return true;
						case 89: 
							state = 91;
							Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
							var38_filter = null;
							goto case 91;
						case 91: 
							state = 93;
							// Last start state. With an empty input there is no next pass to jump
							// to, so the run ends here directly, with state 0 and no enumerator
							// left open.
							if (Altova.Functions.Core.Exists(closure.var1_filter_elements_qname) == false)
							{
								state = 0;
								return false;
							}
							var40_filter = new seq724_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 93;
						case 93: 
							state = 93;
							if (var40_filter.MoveNext() == false)
							{
								state = 94;
								goto case 94;
							}
							// The final pass yields the same way, using var41 as its attribute
							// node.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq727_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
							pos++;
							return true;
						case 94: 
							// After the last pass is drained the machine ends for good. Later
							// calls return false without touching the input again.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
							var40_filter = null;
							return false;
						// Reached only if state holds a value that no case handles. Every
						// assignment in this method uses one of the listed cases or 0.
						default: 
							return false;
					}
					// Reached only when the loop is entered with state already 0, after the run
					// has ended or after Reset.
					return false;
				}
				/// <summary>
				/// Releases every pass enumerator in turn and clears its field. At most one of them
				/// is still open, the one belonging to the pass in progress when the caller
				/// stopped; the others were already cleared by their close states.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
				}
			}
		
		}

		/// <summary>
		/// First pass of the join. It yields, unchanged and in order, each node from seq663_filter
		/// that has the required descendant element, and skips the rest without yielding.
		/// </summary>
		private class seq662_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input handed on to seq663_filter when enumeration starts. It is not read directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq662_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-state machine: 1 opens the inner filter, 2 tests candidates and yields the
			/// ones that pass, 3 disposes and finishes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private MappingMapToExcel_file_3.seq662_filter closure;
				
				public Enumerator(MappingMapToExcel_file_3.seq662_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Inner seq663_filter enumerator, open from state 1 until state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public void Reset()
				{
					// As in the join, this makes later MoveNext calls return false instead of
					// starting over.
					state = 0;
					pos=0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Pulls candidates from the inner filter until one passes the test or the inner
				/// filter runs out, so a single call may consume many rejected nodes.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0) switch(state)
					{
						case 1: 
							state = 2;
							// The inner filter is created from the stored input at the first
							// MoveNext, not in the constructor.
							var2_filter = new seq663_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2: 
							state = 2;
							// Resuming after a yield lands here and continues with the next
							// candidate.
							if (var2_filter.MoveNext() == false)
							{
								state = 3;
								goto case 3;
							}
							// Takes the first element FilterElements returns for the
							// ScheduleCGFor23 QName under the candidate, then tests whether
							// FilterElements finds any ShortTermCapGainFor23 element under that
							// one. Both QNames use the same namespace. Only that first
							// ScheduleCGFor23 match is looked at; later matches are never tested.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))) == false)
							{
								// A rejected candidate jumps back to try the next one without
								// returning, so callers see only nodes that passed.
								goto case 2;
							}
							// The candidate node itself is yielded, not the matched descendant.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3: 
							// Running out of candidates finishes this filter and releases the
							// inner enumerator before returning false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						default: 
							return false;
					}
					return false;
				}
				/// <summary>
				/// Clears the inner enumerator if the caller stops before the end. After a
				/// completed run it was already cleared in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		
		}

		private partial class seq663_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input that this filter enumerates from.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq663_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator beginning at state 1, independent of any earlier
			/// one.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Element returned by Current, which is also the candidate seq662_filter reads.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced, returned by Position.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Resume point, starting at state 1. Reset sets it to 0.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Owning seq663_filter, used to reach the stored input.
				/// </summary>
				private MappingMapToExcel_file_3.seq663_filter closure;
				
				public Enumerator(MappingMapToExcel_file_3.seq663_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Enumerator over the stored input, held between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					// Sets the state to 0 and the count to 0, in the same way as the other
					// enumerators here.
					state = 0;
					pos=0;
				}
				
				public int Position
				{
					// Exposes the number of items produced so far.
					get { return pos; }
				}
				
				public object Current
				{
					// Returns the last item produced, untyped. seq662_filter casts it to IMFNode
					// before filtering on it.
					get { return current; }
				}
			}
		
		}
	}
}
