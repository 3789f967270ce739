/*
 * Builds parts of an XML output tree lazily from an input document. It uses nested enumerable
 * classes that each capture their inputs at construction and produce items only when iterated.
 * seq2719_filter takes the first node of its input sequence and yields each ITR6 child element
 * that contains a ScheduleCYLA child. seq2720_seq_ yields three content items: a prebuilt
 * attribute, a new attribute with value n, and a text value read three levels below a ScheduleCYLA
 * element of its context node. seq2721_seq_ yields an attribute with value BFLA, a prebuilt
 * element, and two elements whose contents come from seq2722_seq_ and seq2764_join, which receive
 * most of its captured nodes unchanged.
 */
using Altova;
using IList = System.Collections.IList;
using System.Data.SqlTypes;
using System.Collections;

using xs_int = System.Int32;

namespace XmlToDataSet
{
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2719_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the input sequence without reading it. The sequence is first touched when
			/// an enumerator's MoveNext runs state 1, and only its leading item is ever used.
			/// </summary>
			public seq2719_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so the sequence
			/// can be walked more than once and each walk runs the filtering again from scratch.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine for the filter: 1 means not started, 2 means pulling ITR6 children, 3
			/// means clean-up and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last matched ITR6 element. It keeps that value after the sequence
				/// ends, so read it only after MoveNext returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items only; children skipped by the filter do not advance it, so
				/// after three matches Position is 3 however many children were examined.
				/// </summary>
				private int pos = 0;

				private seq2719_filter closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the child iterator; state 0 ends the
				/// while loop in MoveNext.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Iterator over the ITR6 children. It is created in state 1 and is released and
				/// set to null in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Stores a reference to the enumerable, not copies of its fields, so every
				/// enumerator of one sequence reads the same captured input.
				/// </summary>
				public Enumerator(seq2719_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					pos = 0;
					state = 0;
				}

				/// <summary>
				/// After a true MoveNext this is the one-based index of Current; it is 0 before the
				/// first item.
				/// </summary>
				public int Position { get { return this.pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Returns true with Current set to the next ITR6 element that has a ScheduleCYLA
				/// child, or false once the children are used up. The outer loop lets state 1,
				/// which yields nothing, fall through into state 2 within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First call only: select the ITR6 children of the first node of the
							// captured sequence.
							case 1:
								state = 2;
								// First() picks only the leading item of the input, so any later
								// nodes in that sequence are ignored. The item is cast to a node
								// before being filtered by local name and namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((string)"ITR6", (string)"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)closure.var1_filter_elements_qname)).GetEnumerator();
								// This break leaves the switch, not the while loop, so control
								// reaches state 2 in the same call.
								break;
							case 2:
								// Skips children that fail the test. On a match it returns with
								// state still 2, so the next call resumes by pulling the following
								// child. Example: children A without ScheduleCYLA, B with it and C
								// with it give B on the first call, C on the second and false on
								// the third.
								while (true)
								{
									// Reassigned on each pass so that, after a return, the
									// enumerator resumes here in state 2.
									state = 2;
									// No more children: switch to clean-up. The inner break leaves
									// the while(true), the outer break leaves the switch, and the
									// outer loop then runs state 3.
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Exists is true when the child has at least one ScheduleCYLA
									// element in a namespace other than ITR6's own. Only the ITR6
									// parent is yielded, never the ScheduleCYLA element itself.
									if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((string)"ScheduleCYLA", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// The match is stored before pos is incremented, so
										// Position and Current agree when MoveNext returns true.
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
								}
								break;
							// Releases the child iterator once and sets state 0, so later MoveNext
							// calls return false without touching the iterator again.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, meaning the filtered sequence has
					// ended.
					return false;
				}

				/// <summary>
				/// Lets a caller stop early: it releases the child iterator even if the loop never
				/// reached state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // dispose nested IEnumerator instance.
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three content items for an element, in fixed order, computed lazily from
		/// the nodes given to the constructor.
		/// </summary>
		private class seq2720_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Prebuilt attribute node, yielded as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item, with the literal value n.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node; the text of the third item is read from below its ScheduleCYLA child.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2720_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each enumeration creates a new attribute in step 2 and reads the text again in step
			/// 3.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq2720_seq_ closure;

				private int state = 1;

				/// <summary>
				/// Keeps the enumerable itself, so the three captured values are read from it at
				/// iteration time.
				/// </summary>
				public Enumerator(seq2720_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					pos = 0;
					state = 0;
				}

				public int Position { get { return this.pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each call yields one item and advances state, so Position goes 1, 2, 3 and the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State moves on before the item is produced, so each call
								// advances exactly one step.
								state = 2;
								// The captured node itself is yielded; no new attribute is built
								// for this step.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								// Advanced first, so if CreateAttribute throws, a later call goes
								// on to step 3 instead of retrying step 2.
								state = 3;
								// A new attribute is created on every enumeration, holding the
								// literal n under the captured name.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								++pos;
								return true;
							case 3:
								// State becomes 0 before the value is computed. If parsing or any
								// conversion throws, later calls return false rather than
								// retrying.
								state = 0;
								// Walks ScheduleCYLA, then LossRemAftSetOff, then
								// BalOthSrcLossNoRaceHorseAftSetoff, taking the first match at
								// each level. It then converts the text through decimal, integer,
								// unsigned long, decimal and double before formatting it as a
								// string. Example: the text 2500 parses to 2500, stays 2500
								// through each conversion, and is emitted as whatever
								// DoubleToString makes of 2500.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((string)"BalOthSrcLossNoRaceHorseAftSetoff", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((string)"LossRemAftSetOff", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((string)"ScheduleCYLA", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								++pos;
								return true;
						}
					}
					// Reached once state is 0, after the three items have been yielded.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no nested iterators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields four content items: an attribute with value BFLA, a prebuilt element, and two
		/// elements that share the name in var3_create_qname and whose contents are built lazily by
		/// seq2722_seq_ and seq2764_join.
		/// </summary>
		private class seq2721_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created in step 1.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element, yielded unchanged in step 2.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name used for both elements built in steps 3 and 4.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first argument to both nested content sequences.
			/// </summary>
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed only to seq2722_seq_; the join in step 4 does not receive this node.
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Fields var6 to var46 go to both nested sequences in the same relative order. Both
			/// constructors take them by position, so keep that order when adding or removing a
			/// field.
			/// </summary>
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var36_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var38_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var40_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var42_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var44_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var46_create_attribute_qname;
			/// <summary>
			/// Source sequence for seq2764_join; this class only passes it along and never reads
			/// it.
			/// </summary>
			System.Collections.IEnumerable var47_filter_elements_qname;
			/// <summary>
			/// Passed to seq2764_join only, placed right after var6 in its argument list.
			/// </summary>
			Altova.Types.QName var48_create_qname;

			/// <summary>
			/// Stores all 48 values without reading any of them; all work happens when an
			/// enumerator runs.
			/// </summary>
			public seq2721_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, System.Collections.IEnumerable var47_filter_elements_qname, Altova.Types.QName var48_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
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
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_filter_elements_qname = var47_filter_elements_qname;
				this.var48_create_qname = var48_create_qname;
			}

			/// <summary>
			/// Each enumeration builds new elements and new nested sequence objects.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq2721_seq_ closure;

				private int state = 1;

				/// <summary>
				/// Holds the enumerable itself, so steps 3 and 4 read its fields at the moment each
				/// element is built.
				/// </summary>
				public Enumerator(seq2721_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					pos = 0;
					state = 0;
				}

				public int Position { get { return this.pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Four states with one item per call: Position reaches 4 and the fifth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State is updated before each item is built, so an exception in one
							// step leaves a later call to continue with the next step rather than
							// repeat it.
							case 1:
								state = 2;
								// A new attribute with the literal BFLA, created again on each
								// enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"BFLA"));
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								// The content is a seq2722_seq_ built from var4 and the 42 nodes
								// var5 to var46, 43 arguments in all, lined up one to one with
								// that class's fields var1 to var43.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq2722_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 0;
								// Uses the same element name as step 3, but the content comes from
								// seq2764_join over var47. Its argument list leaves out var5 and
								// inserts var48 after var6, so it does not line up position for
								// position with step 3.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq2764_join(closure.var47_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var48_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
								++pos;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No nested iterators are held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq2722_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives seq2721_seq_'s var4_create_qname, the first constructor argument.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Fields var2 to var43 here are var5 to var46 of seq2721_seq_, with each index shifted
			/// down by three. Keep the positions aligned on both sides when changing either list.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var26_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var28_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var30_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var32_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var34_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var36_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var38_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var40_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var42_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;

			/// <summary>
			/// Keeps references to the 43 values given; nothing is evaluated at construction.
			/// </summary>
			public seq2722_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname)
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
			/// Returns a new enumerator on each call, each starting at state 1 with position 0, so
			/// separate walks do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, returned by Current.
				/// </summary>
				private object current;
				private int pos = 0;

				private seq2722_seq_ closure;

				/// <summary>
				/// Starts at 1, the same start value as the other enumerators here, where 0 marks
				/// an ended sequence.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Shares the enumerable's captured nodes by reference rather than copying the 43
				/// fields.
				/// </summary>
				public Enumerator(seq2722_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					pos = 0;
					state = 0;
				}

				public int Position { get { return this.pos; } }

				public object Current { get { return current; } }

			}
		}
	}
}
