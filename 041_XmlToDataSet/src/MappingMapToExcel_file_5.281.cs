/*
 * Builds a stream of created elements from an input document, taking them block by block in a
 * fixed order of fourteen blocks. The enumerator of seq3311_join runs each block through a filter
 * class (seq3312_filter, seq3314_filter and so on), which selects the ITR5 elements under the
 * first input item that have a Schedule80_IB child. For each selected node it creates one element
 * whose content comes from the paired seq class (seq3313_seq_, seq3315_seq_ and so on). Each seq
 * class yields three items: an attribute node passed in, a new attribute with value "n", and one
 * number as text read from the record. All of these enumerators are lazy state machines that do
 * their work only inside MoveNext.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {

		private partial class seq3311_join : System.Collections.IEnumerable {

			private partial class Enumerator : IMFEnumerator {

				/// <summary>
				/// Each call resumes at the block stored in state and either yields one element and
				/// returns true, or returns false once the fourteenth block is exhausted. Every
				/// block has three states: an entry state that checks the input and opens a filter
				/// enumerator, a loop state that yields one element per filtered node, and a
				/// cleanup state that disposes that enumerator and falls into the next entry state.
				/// For example, with two matching records, the first block yields two elements from
				/// state 3 and then passes through state 4 into state 6.
				/// </summary>
				public bool MoveNext()
				{
					// Cases move to each other only through goto jumps, and every path out of the
					// loop is a return.
					while (true)
					{
						switch (state)
						{
							case 1:
								// State is advanced before the work is done, so a later call
								// resumes at the loop state and does not run this entry step
								// again.
								state = 3;
								// When the input sequence is empty, the block is skipped and no
								// filter enumerator is created, so its cleanup state is bypassed
								// as well.
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								}
								// Each block builds a new filter over the same input and keeps
								// only its enumerator, not the enumerable.
								var2_filter = new seq3312_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Jumping straight into the loop state yields the first element in
								// the same call that opened the filter.
								goto case 3;
							
							case 3:
								state = 3;
								// When the filter runs dry, control moves to cleanup within the
								// same call, so a block with no matches yields nothing and the
								// call goes on to the next block.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									goto case 4;
								}
								// The element is named by var3_create_qname. Its content is a
								// seq3313_seq_ built from this block's attribute node, the shared
								// attribute name var5_create_qname and the ITR5 node that passed
								// the filter.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3313_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
								// pos counts the elements yielded across all fourteen blocks, not
								// per block.
								pos++;
								return true;
							
							case 4:
								state = 6;
								// The exhausted filter enumerator is released and nulled before
								// the next block opens its own, so Dispose later has nothing left
								// to release for this block.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								goto case 6;
							
							case 6:
								// This block follows the same pattern as the first, with
								// seq3314_filter supplying nodes and seq3315_seq_ the content.
								// From block to block, only the filter class, the content class
								// and the attribute node field (here var7_create_attribute_qname)
								// change.
								state = 8;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								}
								var6_filter = new seq3314_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							
							case 8:
								state = 8;
								if (!var6_filter.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3315_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
								pos++;
								return true;
							
							case 9:
								state = 11;
								MFEnumerator.Dispose(var6_filter); var6_filter = null;
								goto case 11;
							
							case 11:
								state = 13;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								}
								var8_filter = new seq3316_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							
							case 13:
								state = 13;
								if (!var8_filter.MoveNext())
								{
									state = 14;
									goto case 14;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3317_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
								pos++;
								return true;
							
							case 14:
								state = 16;
								MFEnumerator.Dispose(var8_filter); var8_filter = null;
								goto case 16;
							
							case 16:
								// From here on the blocks repeat the same entry, loop and cleanup
								// steps, pairing each filter class with the next content class and
								// its own attribute node field.
								state = 18;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								}
								var10_filter = new seq3318_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							
							case 18:
								state = 18;
								if (!var10_filter.MoveNext())
								{
									state = 19;
									goto case 19;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3319_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
								pos++;
								return true;
							
							case 19:
								state = 21;
								MFEnumerator.Dispose(var10_filter); var10_filter = null;
								goto case 21;
							
							case 21:
								state = 23;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								}
								var12_filter = new seq3320_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							
							case 23:
								state = 23;
								if (!var12_filter.MoveNext())
								{
									state = 24;
									goto case 24;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3321_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
								pos++;
								return true;
							
							case 24:
								state = 26;
								MFEnumerator.Dispose(var12_filter); var12_filter = null;
								goto case 26;
							
							case 26:
								state = 28;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									goto case 31;
								}
								var14_filter = new seq3322_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							
							case 28:
								state = 28;
								if (!var14_filter.MoveNext())
								{
									state = 29;
									goto case 29;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3323_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
								pos++;
								return true;
							
							case 29:
								state = 31;
								MFEnumerator.Dispose(var14_filter); var14_filter = null;
								goto case 31;
							
							case 31:
								// Each block runs Exists again on the same closure input instead
								// of reusing an earlier result.
								state = 33;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									goto case 36;
								}
								var16_filter = new seq3324_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							
							case 33:
								state = 33;
								if (!var16_filter.MoveNext())
								{
									state = 34;
									goto case 34;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3325_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
								pos++;
								return true;
							
							case 34:
								state = 36;
								MFEnumerator.Dispose(var16_filter); var16_filter = null;
								goto case 36;
							
							case 36:
								state = 38;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									goto case 41;
								}
								var18_filter = new seq3326_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							
							case 38:
								state = 38;
								if (!var18_filter.MoveNext())
								{
									state = 39;
									goto case 39;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3327_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
								pos++;
								return true;
							
							case 39:
								state = 41;
								MFEnumerator.Dispose(var18_filter); var18_filter = null;
								goto case 41;
							
							case 41:
								state = 43;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									goto case 46;
								}
								var20_filter = new seq3328_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 43;
							
							case 43:
								state = 43;
								if (!var20_filter.MoveNext())
								{
									state = 44;
									goto case 44;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3329_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
								pos++;
								return true;
							
							case 44:
								state = 46;
								MFEnumerator.Dispose(var20_filter); var20_filter = null;
								goto case 46;
							
							case 46:
								state = 48;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									goto case 51;
								}
								var22_filter = new seq3330_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							
							case 48:
								state = 48;
								if (!var22_filter.MoveNext())
								{
									state = 49;
									goto case 49;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3331_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
								pos++;
								return true;
							
							case 49:
								state = 51;
								MFEnumerator.Dispose(var22_filter); var22_filter = null;
								goto case 51;
							
							case 51:
								state = 53;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									goto case 56;
								}
								var24_filter = new seq3332_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							
							case 53:
								state = 53;
								if (!var24_filter.MoveNext())
								{
									state = 54;
									goto case 54;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3333_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
								pos++;
								return true;
							
							case 54:
								state = 56;
								MFEnumerator.Dispose(var24_filter); var24_filter = null;
								goto case 56;
							
							case 56:
								state = 58;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									goto case 61;
								}
								var26_filter = new seq3334_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							
							case 58:
								state = 58;
								if (!var26_filter.MoveNext())
								{
									state = 59;
									goto case 59;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3335_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
								pos++;
								return true;
							
							case 59:
								state = 61;
								MFEnumerator.Dispose(var26_filter); var26_filter = null;
								goto case 61;
							
							case 61:
								state = 63;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									goto case 66;
								}
								var28_filter = new seq3336_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 63;
							
							case 63:
								state = 63;
								if (!var28_filter.MoveNext())
								{
									state = 64;
									goto case 64;
								}
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3337_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
								pos++;
								return true;
							
							case 64:
								state = 66;
								MFEnumerator.Dispose(var28_filter); var28_filter = null;
								goto case 66;
							
							case 66:
								state = 68;
								if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// In the last block an empty input ends the sequence directly,
									// since there is no next block to fall into. State 0 then
									// sends any further call to the default branch.
									state = 0;
									return false;
								}
								var30_filter = new seq3338_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 68;
							
							case 68:
								state = 68;
								if (!var30_filter.MoveNext())
								{
									state = 69;
									goto case 69;
								}
								// The last block takes its content from seq3339_seq_ and
								// var31_create_attribute_qname.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3339_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
								pos++;
								return true;
							
							case 69:
								// This is the normal end: the final filter enumerator is released
								// and state 0 marks the enumerator as finished.
								state = 0;
								MFEnumerator.Dispose(var30_filter); var30_filter = null;
								return false;
							
							// State 0, and any state not listed, lands here, so calling MoveNext
							// again after the end keeps returning false.
							default:
								return false;
						};
					};
				}

				/// <summary>
				/// Releases every filter enumerator field, so disposing partway through any block
				/// frees whichever one is open. Fields of finished blocks were already set to null
				/// by their cleanup states.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					MFEnumerator.Dispose(var6_filter); var6_filter = null;
					MFEnumerator.Dispose(var8_filter); var8_filter = null;
					MFEnumerator.Dispose(var10_filter); var10_filter = null;
					MFEnumerator.Dispose(var12_filter); var12_filter = null;
					MFEnumerator.Dispose(var14_filter); var14_filter = null;
					MFEnumerator.Dispose(var16_filter); var16_filter = null;
					MFEnumerator.Dispose(var18_filter); var18_filter = null;
					MFEnumerator.Dispose(var20_filter); var20_filter = null;
					MFEnumerator.Dispose(var22_filter); var22_filter = null;
					MFEnumerator.Dispose(var24_filter); var24_filter = null;
					MFEnumerator.Dispose(var26_filter); var26_filter = null;
					MFEnumerator.Dispose(var28_filter); var28_filter = null;
					MFEnumerator.Dispose(var30_filter); var30_filter = null;
				}
			}
		}


		/// <summary>
		/// Yields the ITR5 elements that FilterElements selects under the first item of the input
		/// sequence, keeping only those with at least one Schedule80_IB element and skipping the
		/// rest.
		/// </summary>
		private class seq3312_filter : System.Collections.IEnumerable {

			/// <summary>
			/// Holds the input sequence as passed in. Only its first item is used, and it is read
			/// when MoveNext first runs, not in the constructor.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3312_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same filter can be
			/// read more than once, each time from the beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// The states are: 1 opens the ITR5 enumerator, 2 scans it for the next match, 3
			/// releases it and ends, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;
				private seq3312_filter closure;
				/// <summary>
				/// Holds the open ITR5 enumerator between calls. It is null before the first
				/// MoveNext and after the end.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;

				public Enumerator(seq3312_filter closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state 0, which the default branch treats as finished, so MoveNext
				/// after Reset returns false instead of starting over. pos goes back to zero.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position is the number of nodes yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is searched; any further items
								// in the input sequence are not read.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							
							case 2:
								// The inner loop keeps pulling ITR5 nodes until one passes the
								// test, so each call yields at most one node and the caller never
								// sees a non-matching node.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// A node passes when its Schedule80_IB selection is not empty.
									// For example, an ITR5 node with no Schedule80_IB element is
									// skipped and the loop reads the next one.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
									state = 2;
								}
								// Current is read after the break, so it is the node that passed
								// the test. State stays 2, so the next call continues the scan
								// from this position.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The ITR5 enumerator is released as soon as it runs out, so after
								// a complete run Dispose has nothing left to do.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						};
					};
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Supplies the content of one created element: three items in a fixed order, namely the
		/// attribute node given by the caller, a new attribute, and one number as text taken from
		/// the record node.
		/// </summary>
		private class seq3313_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Supplied by the join for each element and only yielded back as the first item, never
			/// changed.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// The filtered ITR5 node whose Schedule80_IB data the third item is read from.
			/// </summary>
			private IMFNode var3_current;

			public seq3313_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// States 1, 2 and 3 each yield one item and move on, and state 0 ends the sequence, so
			/// a run from the start yields exactly three items.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;
				private seq3313_seq_ closure;

				private int state = 1;

				public Enumerator(seq3313_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// As in the filters, Reset sets state 0, so the sequence yields nothing after it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's attribute node is yielded unchanged as the first
								// item.
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// The second item is a new attribute named by var2_create_qname,
								// with the boxed text "n" as its value.
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Takes the first DeductSSIUs80_IB_3 element under the first
								// Schedule80_IB element of the record and reads its text. The text
								// is converted to decimal, then integer, then unsigned long, back
								// to decimal, then to double and finally to text. The integer step
								// removes any fractional part, so text such as 1234.00 comes out
								// as the text form of the double 1234.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductSSIUs80_IB_3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							
							default:
								return false;
						};
					};
				}

				/// <summary>
				/// There is nothing to release: this enumerator opens no inner enumerators and
				/// builds its third item in a single expression.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}


		/// <summary>
		/// Makes the same selection as seq3312_filter; a separate instance feeds the second block
		/// of the join.
		/// </summary>
		private class seq3314_filter : System.Collections.IEnumerable {

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3314_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;
				private seq3314_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;

				public Enumerator(seq3314_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						};
					};
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds the same three-item content as seq3313_seq_, except that the third item is read
		/// from the DeductJKLocUs80_IB_4 element.
		/// </summary>
		private class seq3315_seq_ : System.Collections.IEnumerable {

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3315_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;
				private seq3315_seq_ closure;

				private int state = 1;

				public Enumerator(seq3315_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Uses the same conversion chain, so a fractional amount in
								// DeductJKLocUs80_IB_4 also ends up as a whole number in text
								// form.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductJKLocUs80_IB_4", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							
							default:
								return false;
						};
					};
				}

				public void Dispose()
				{
				}
			}
		}


		/// <summary>
		/// Makes the same selection as seq3312_filter and feeds the join's third block.
		/// </summary>
		private class seq3316_filter : System.Collections.IEnumerable {

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3316_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;
				private seq3316_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;

				public Enumerator(seq3316_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							
							default:
								return false;
						};
					};
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds the same three-item content as seq3313_seq_, reading DeductBackStatesUs80_IB_4
		/// for the third item.
		/// </summary>
		private class seq3317_seq_ : System.Collections.IEnumerable {

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq3317_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;
				private seq3317_seq_ closure;

				private int state = 1;

				public Enumerator(seq3317_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = (object)closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// The filter ensures that the record has a Schedule80_IB element,
								// but not that it contains DeductBackStatesUs80_IB_4. Without that
								// element, First receives an empty selection, and the result then
								// depends on First and NodeToString rather than on this class.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DeductBackStatesUs80_IB_4", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
							
							default:
								return false;
						};
					};
				}

				/// <summary>
				/// Empty for the same reason as in the other content enumerators: no inner
				/// enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

	} // class MappingMapToExcel_file_5
} // namespace XmlToDataSet
