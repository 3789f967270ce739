/*
 * Builds, lazily and in a fixed order, the attribute and element nodes that form part of an XML
 * output tree, using sequence classes that implement IEnumerable through hand-written
 * state-machine enumerators. seq3016_seq_ yields an attribute, two stored elements and a final
 * element whose children come from seq3017_join, handing the join every value it holds from its
 * fifth field on. seq3017_join yields one leading element, then one more element per node that
 * each of fifteen filter classes picks from a single shared node sequence. seq3015_seq_'s
 * enumerator yields two stored attributes and a string read from a fixed element path under a
 * current node. Each enumerator keeps its resume point in an int state, with 0 meaning finished,
 * its last item in current, and a running count in pos.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3015_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items per walk: the node in closure.var1_create_attribute_qname,
				/// then the node in var2_create_attribute_qname, then a string computed from
				/// closure.var3_current. The fourth call returns false. Each case stores the next
				/// state before it returns, so the following call resumes at the next item.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the walk as finished. Once a case stores it, later calls skip
					// the loop and reach the final return false.
					while (state != 0)
					switch (state)
					{
					// First item.
					case 1:
						// Setting the next state before returning is what makes the following
						// MoveNext start at case 2 instead of repeating this item.
						state = 2;
						// Returns the stored node itself rather than building a new one.
						current = closure.var1_create_attribute_qname;
						// pos counts the items handed out so far, so after this first item
						// Position reads 1.
						++pos;
						return true;
						// Second item, the same pattern with the second stored attribute.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						// Last item. State goes to 0 here, so the call after this one returns
						// false.
						case 3:
							state = 0;
							// Starts from closure.var3_current and walks the child path
							// ScheduleDPM, PlantMachinery, Rate100, DepreciationDetail,
							// WDVLastDay. At each step it takes the first child element with that
							// name in one fixed namespace. It then turns the leaf's text into a
							// string by going through decimal, integer, unsigned long, decimal and
							// double. Because the value passes through an unsigned long, the
							// string holds a whole number: a text of 1500.75 does not keep its .75
							// part.
							current = Altova.CoreTypes.DoubleToString(
															Altova.CoreTypes.DecimalToDouble(
																		Altova.CoreTypes.ULongToDecimal(
																					Altova.CoreTypes.DecimalToULong(
																								Altova.CoreTypes.DecimalToInteger(
																											Altova.CoreTypes.ParseDecimal(
																														Altova.CoreTypes.NodeToString(
																																	(Altova.Mapforce.IMFNode)
																																				Altova.Functions.Core.First(
																																							Altova.Functions.Core.FilterElements(
																																										Altova.Functions.Core.CreateQName(
																																													"WDVLastDay",
																																													"http://incometaxindiaefiling.gov.in/master"),
																																										(Altova.Mapforce.IMFNode)
																																													Altova.Functions.Core.First(
																																																Altova.Functions.Core.FilterElements(
																																																			Altova.Functions.Core.CreateQName(
																																																						"DepreciationDetail",
																																																						"http://incometaxindiaefiling.gov.in/master"),
																																																			(Altova.Mapforce.IMFNode)
																																																						Altova.Functions.Core.First(
																																																									Altova.Functions.Core.FilterElements(
																																																												Altova.Functions.Core.CreateQName(
																																																															"Rate100",
																																																															"http://incometaxindiaefiling.gov.in/master"),
																																																												(Altova.Mapforce.IMFNode)
																																																															Altova.Functions.Core.First(
																																																																		Altova.Functions.Core.FilterElements(
																																																																					Altova.Functions.Core.CreateQName(
																																																																								"PlantMachinery",
																																																																								"http://incometaxindiaefiling.gov.in/master"),
																																																																					(Altova.Mapforce.IMFNode)
																																																																								Altova.Functions.Core.First(
																																																																											Altova.Functions.Core.FilterElements(
																																																																														Altova.Functions.Core.CreateQName(
																																																																																	"ScheduleDPM",
																																																																																	"http://incometaxindiaefiling.gov.in/master"),
																																																																														closure.var3_current)))))))))))))))));
																																																																																															// pos reaches 3 for this final item. State is
																																																																																															// already 0, so nothing follows.
																																																																																															++pos;
																																																																																															return true;
						}
					// Reached only when state is 0 on entry, meaning all three items were already
					// returned.
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerators, so there is nothing here to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
		}

		/// <summary>
		/// Lazily yields four nodes in order: an attribute with the fixed value "DOABuild5", two
		/// stored element nodes, and a new element whose children come from seq3017_join. It only
		/// keeps the 23 values passed in. Nothing is built until its enumerator is walked.
		/// </summary>
		private class seq3016_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute built as the first item.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Returned as it is as the second item.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Returned as it is as the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// Name of the element built as the fourth item.
			/// </summary>
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed to seq3017_join as its element name, so every element the join yields carries
			/// this name.
			/// </summary>
			Altova.Types.QName var5_create_qname;
			/// <summary>
			/// var6 becomes the join's var2, used only for the join's leading element. var7 becomes
			/// the join's var3, the attribute shared by every element the join yields.
			/// </summary>
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Node sequence the join tests with Exists and feeds to each of its fifteen filters,
			/// so the join walks it once per block.
			/// </summary>
			System.Collections.IEnumerable var8_filter_elements_qname;
			/// <summary>
			/// var9 through var23 map one to one onto the join's even-numbered fields var6 through
			/// var34. Each supplies the first attribute of one filtered block's elements: var9 for
			/// the seq3019 block, up to var23 for the seq3075 block.
			/// </summary>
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
			/// <summary>
			/// Only stores each argument in the field of the same name. No argument is checked
			/// here.
			/// </summary>
			public seq3016_seq_(
						Altova.Types.QName var1_create_qname,
						Altova.Mapforce.IMFNode var2_create_element_qname,
						Altova.Mapforce.IMFNode var3_create_element_qname,
						Altova.Types.QName var4_create_qname,
						Altova.Types.QName var5_create_qname,
						Altova.Mapforce.IMFNode var6_create_attribute_qname,
						Altova.Mapforce.IMFNode var7_create_attribute_qname,
						System.Collections.IEnumerable var8_filter_elements_qname,
						Altova.Mapforce.IMFNode var9_create_attribute_qname,
						Altova.Mapforce.IMFNode var10_create_attribute_qname,
						Altova.Mapforce.IMFNode var11_create_attribute_qname,
						Altova.Mapforce.IMFNode var12_create_attribute_qname,
						Altova.Mapforce.IMFNode var13_create_attribute_qname,
						Altova.Mapforce.IMFNode var14_create_attribute_qname,
						Altova.Mapforce.IMFNode var15_create_attribute_qname,
						Altova.Mapforce.IMFNode var16_create_attribute_qname,
						Altova.Mapforce.IMFNode var17_create_attribute_qname,
						Altova.Mapforce.IMFNode var18_create_attribute_qname,
						Altova.Mapforce.IMFNode var19_create_attribute_qname,
						Altova.Mapforce.IMFNode var20_create_attribute_qname,
						Altova.Mapforce.IMFNode var21_create_attribute_qname,
						Altova.Mapforce.IMFNode var22_create_attribute_qname,
						Altova.Mapforce.IMFNode var23_create_attribute_qname
			)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call makes a new enumerator starting at state 1, so several walks can run
				// at once over the same stored values.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Four-step state machine over the fields of one seq3016_seq_ instance.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Sequence whose fields this enumerator reads. It never assigns to them.
				/// </summary>
				MappingMapToExcel_file_4.seq3016_seq_ closure;
				/// <summary>
				/// 1 means nothing has been returned yet, 2 to 4 name the next item, and 0 means
				/// finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Last item returned, read through Current. It is null before the first MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items returned so far.
				/// </summary>
				int pos = 0;
				public Enumerator(
							MappingMapToExcel_file_4.seq3016_seq_ closure
							)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Equals the 1-based index of Current, and reads 0 before the first item.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields the four items in order, one per call. The fifth call and every call
				/// after it return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					// First item.
					case 1:
						state = 2;
						// The attribute is built at this point, on each walk, not when the
						// sequence object was made.
						current = Altova.Functions.Core.CreateAttribute(
										closure.var1_create_qname,
										Altova.Functions.Core.Box("DOABuild5"));
						++pos;
						return true;
						// Returns the stored element node itself, so every walk yields the same
						// node here.
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							++pos;
							return true;
						case 3:
							state = 4;
							current = closure.var3_create_element_qname;
							++pos;
							return true;
						// Last item. State goes to 0 before the element is built.
						case 4:
							state = 0;
							// The seq3017_join made here only stores its arguments. Its elements
							// are produced when it is enumerated. The first argument becomes the
							// join's element name, and var8_filter_elements_qname becomes the
							// join's shared filter input.
							current = Altova.Functions.Core.CreateElement(
										closure.var4_create_qname,
										new MappingMapToExcel_file_4.seq3017_join(
														closure.var5_create_qname,
														closure.var6_create_attribute_qname,
														closure.var7_create_attribute_qname,
														closure.var8_filter_elements_qname,
														closure.var9_create_attribute_qname,
														closure.var10_create_attribute_qname,
														closure.var11_create_attribute_qname,
														closure.var12_create_attribute_qname,
														closure.var13_create_attribute_qname,
														closure.var14_create_attribute_qname,
														closure.var15_create_attribute_qname,
														closure.var16_create_attribute_qname,
														closure.var17_create_attribute_qname,
														closure.var18_create_attribute_qname,
														closure.var19_create_attribute_qname,
														closure.var20_create_attribute_qname,
														closure.var21_create_attribute_qname,
														closure.var22_create_attribute_qname,
														closure.var23_create_attribute_qname)
										);
										// pos reaches 4 here, the item count of this sequence.
										++pos;
									return true;
						}
					// Reached when MoveNext is called after state 0.
					return false;
				}
				public void Dispose()
				{
				}
			}
			
		}

		/// <summary>
		/// Yields one element named var1_create_qname as a leading item, then one more for each
		/// node that each filter class picks from var4_filter_elements_qname, in filter order
		/// seq3019 through seq3075. For example, if seq3019_filter yields two nodes and the other
		/// fourteen yield none, the sequence has three elements. All elements share the name and
		/// the var3 attribute. They differ in their first attribute and in the filtered node.
		/// </summary>
		private class seq3017_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence yields.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// First attribute of the leading element only.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Shared attribute passed into every element's child sequence, the leading one and
			/// each filtered one.
			/// </summary>
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Shared input of all fifteen filters. Each block tests it with Exists and then starts
			/// a new walk of it through its own filter.
			/// </summary>
			System.Collections.IEnumerable var4_filter_elements_qname;
			/// <summary>
			/// The even-numbered fields var6 through var34 each belong to one block, in order: var6
			/// to the seq3019 block, var8 to seq3023, and so on up to var34 for seq3075.
			/// </summary>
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
			public seq3017_join(
						Altova.Types.QName var1_create_qname,
						Altova.Mapforce.IMFNode var2_create_attribute_qname,
						Altova.Mapforce.IMFNode var3_create_attribute_qname,
						System.Collections.IEnumerable var4_filter_elements_qname,
						Altova.Mapforce.IMFNode var6_create_attribute_qname,
						Altova.Mapforce.IMFNode var8_create_attribute_qname,
						Altova.Mapforce.IMFNode var10_create_attribute_qname,
						Altova.Mapforce.IMFNode var12_create_attribute_qname,
						Altova.Mapforce.IMFNode var14_create_attribute_qname,
						Altova.Mapforce.IMFNode var16_create_attribute_qname,
						Altova.Mapforce.IMFNode var18_create_attribute_qname,
						Altova.Mapforce.IMFNode var20_create_attribute_qname,
						Altova.Mapforce.IMFNode var22_create_attribute_qname,
						Altova.Mapforce.IMFNode var24_create_attribute_qname,
						Altova.Mapforce.IMFNode var26_create_attribute_qname,
						Altova.Mapforce.IMFNode var28_create_attribute_qname,
						Altova.Mapforce.IMFNode var30_create_attribute_qname,
						Altova.Mapforce.IMFNode var32_create_attribute_qname,
						Altova.Mapforce.IMFNode var34_create_attribute_qname
			)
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
			/// Returns a new enumerator starting at state 1 on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Sequence whose fields supply the names, attributes and filter input.
				/// </summary>
				MappingMapToExcel_file_4.seq3017_join closure;
				/// <summary>
				/// Live enumerator for one filter block. It is set when its block starts and
				/// disposed and nulled when the block ends, so during a full walk at most one of
				/// these fields is non-null at a time.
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
				/// <summary>
				/// Each block uses three states: an entry state that tests the input and builds the
				/// filter (2, 7, 12 … 72), a loop state that yields (4, 9, 14 … 74) and a cleanup
				/// state (5, 10, 15 … 75). State 1 is the leading item and 0 means finished.
				/// </summary>
				int state = 1;
				object current;
				int pos = 0;
				public Enumerator(
							MappingMapToExcel_file_4.seq3017_join closure
							)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// A call resumes at the stored state and moves through blocks with goto case until
				/// an item is ready, so one call can pass several empty blocks before returning.
				/// Example with an empty var4: the first call returns the leading element. The
				/// second call finds Exists false at entry state 2, jumps to 7, 12 and so on to 72,
				/// stores 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
					// Leading item.
					case 1:
						state = 2;
						// Its children come from seq3018_seq_ with var2 and var3 alone. It does
						// not read var4_filter_elements_qname, so it is yielded even when that
						// sequence is empty.
						current = Altova.Functions.Core.CreateElement(
										closure.var1_create_qname,
										new MappingMapToExcel_file_4.seq3018_seq_(
														closure.var2_create_attribute_qname,
														closure.var3_create_attribute_qname)
										);
										++pos;
									return true;
						// Entry to the first block.
						case 2:
							state = 4;
							// When the shared input has no items, the block is skipped without
							// building a filter. The same test repeats at the start of every
							// block.
							if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
							{
								state = 7;
								goto case 7;
							}
							// The filter enumerator is made only after the Exists test passes. It
							// is kept in a field so the loop state can continue it on the next
							// call.
							var5_filter = new MappingMapToExcel_file_4.seq3019_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 4;
							// Loop state. It stays at 4 while the filter has nodes, so each call
							// returns one element for one filtered node.
							case 4:
								state = 4;
								if (!var5_filter.MoveNext())
									{
								state = 5;
								goto case 5;
							}
							else
							{
								// This element's children come from seq3022_seq_: the block's own
								// attribute var6, the shared attribute var3, and the filtered
								// node.
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3022_seq_(
														closure.var6_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var5_filter.Current)
											);
											++pos;
										return true;
									}
								// Cleanup: the exhausted filter is released and its field is
								// nulled before the next block's entry state runs.
								case 5:
									state = 7;
									Altova.Mapforce.MFEnumerator.Dispose(var5_filter);
									var5_filter = null;
									goto case 7;
								// Second block, the same pattern with seq3023_filter, seq3026_seq_
								// and var8. Blocks three to fifteen repeat it with the next
								// filter, child sequence and even-numbered field.
								case 7:
									state = 9;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 12;
								goto case 12;
							}
							var7_filter = new MappingMapToExcel_file_4.seq3023_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 9;
							case 9:
								state = 9;
								if (!var7_filter.MoveNext())
									{
								state = 10;
								goto case 10;
							}
							else
							{
								// Children from seq3026_seq_, with var8 as the block's own
								// attribute.
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3026_seq_(
														closure.var8_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var7_filter.Current)
											);
											++pos;
										return true;
									}
								case 10:
									state = 12;
									Altova.Mapforce.MFEnumerator.Dispose(var7_filter);
									var7_filter = null;
									goto case 12;
								// Third block: seq3027_filter with seq3030_seq_ and var10.
								case 12:
									state = 14;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 17;
								goto case 17;
							}
							var9_filter = new MappingMapToExcel_file_4.seq3027_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 14;
							case 14:
								state = 14;
								if (!var9_filter.MoveNext())
									{
								state = 15;
								goto case 15;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3030_seq_(
														closure.var10_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var9_filter.Current)
											);
											++pos;
										return true;
									}
								case 15:
									state = 17;
									Altova.Mapforce.MFEnumerator.Dispose(var9_filter);
									var9_filter = null;
									goto case 17;
								case 17:
									state = 19;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 22;
								goto case 22;
							}
							var11_filter = new MappingMapToExcel_file_4.seq3031_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 19;
							case 19:
								state = 19;
								if (!var11_filter.MoveNext())
									{
								state = 20;
								goto case 20;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3034_seq_(
														closure.var12_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var11_filter.Current)
											);
											++pos;
										return true;
									}
								case 20:
									state = 22;
									Altova.Mapforce.MFEnumerator.Dispose(var11_filter);
									var11_filter = null;
									goto case 22;
								case 22:
									state = 24;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 27;
								goto case 27;
							}
							var13_filter = new MappingMapToExcel_file_4.seq3035_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 24;
							case 24:
								state = 24;
								if (!var13_filter.MoveNext())
									{
								state = 25;
								goto case 25;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3038_seq_(
														closure.var14_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var13_filter.Current)
											);
											++pos;
										return true;
									}
								case 25:
									state = 27;
									Altova.Mapforce.MFEnumerator.Dispose(var13_filter);
									var13_filter = null;
									goto case 27;
								// Sixth block: seq3039_filter with seq3042_seq_ and var16.
								case 27:
									state = 29;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 32;
								goto case 32;
							}
							var15_filter = new MappingMapToExcel_file_4.seq3039_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 29;
							case 29:
								state = 29;
								if (!var15_filter.MoveNext())
									{
								state = 30;
								goto case 30;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3042_seq_(
														closure.var16_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var15_filter.Current)
											);
											++pos;
										return true;
									}
								case 30:
									state = 32;
									Altova.Mapforce.MFEnumerator.Dispose(var15_filter);
									var15_filter = null;
									goto case 32;
								case 32:
									state = 34;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 37;
								goto case 37;
							}
							var17_filter = new MappingMapToExcel_file_4.seq3043_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 34;
							case 34:
								state = 34;
								if (!var17_filter.MoveNext())
									{
								state = 35;
								goto case 35;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3046_seq_(
														closure.var18_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var17_filter.Current)
											);
											++pos;
										return true;
									}
								case 35:
									state = 37;
									Altova.Mapforce.MFEnumerator.Dispose(var17_filter);
									var17_filter = null;
									goto case 37;
								case 37:
									state = 39;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 42;
								goto case 42;
							}
							var19_filter = new MappingMapToExcel_file_4.seq3047_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 39;
							case 39:
								state = 39;
								if (!var19_filter.MoveNext())
									{
								state = 40;
								goto case 40;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3050_seq_(
														closure.var20_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var19_filter.Current)
											);
											++pos;
										return true;
									}
								case 40:
									state = 42;
									Altova.Mapforce.MFEnumerator.Dispose(var19_filter);
									var19_filter = null;
									goto case 42;
								// Ninth block: seq3051_filter with seq3054_seq_ and var22.
								case 42:
									state = 44;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 47;
								goto case 47;
							}
							var21_filter = new MappingMapToExcel_file_4.seq3051_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 44;
							case 44:
								state = 44;
								if (!var21_filter.MoveNext())
									{
								state = 45;
								goto case 45;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3054_seq_(
														closure.var22_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var21_filter.Current)
											);
											++pos;
										return true;
									}
								case 45:
									state = 47;
									Altova.Mapforce.MFEnumerator.Dispose(var21_filter);
									var21_filter = null;
									goto case 47;
								case 47:
									state = 49;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 52;
								goto case 52;
							}
							var23_filter = new MappingMapToExcel_file_4.seq3055_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 49;
							case 49:
								state = 49;
								if (!var23_filter.MoveNext())
									{
								state = 50;
								goto case 50;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3058_seq_(
														closure.var24_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var23_filter.Current)
											);
											++pos;
										return true;
									}
								case 50:
									state = 52;
									Altova.Mapforce.MFEnumerator.Dispose(var23_filter);
									var23_filter = null;
									goto case 52;
								case 52:
									state = 54;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 57;
								goto case 57;
							}
							var25_filter = new MappingMapToExcel_file_4.seq3059_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 54;
							case 54:
								state = 54;
								if (!var25_filter.MoveNext())
									{
								state = 55;
								goto case 55;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3062_seq_(
														closure.var26_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var25_filter.Current)
											);
											++pos;
										return true;
									}
								case 55:
									state = 57;
									Altova.Mapforce.MFEnumerator.Dispose(var25_filter);
									var25_filter = null;
									goto case 57;
								// Twelfth block: seq3063_filter with seq3066_seq_ and var28.
								case 57:
									state = 59;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 62;
								goto case 62;
							}
							var27_filter = new MappingMapToExcel_file_4.seq3063_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 59;
							case 59:
								state = 59;
								if (!var27_filter.MoveNext())
									{
								state = 60;
								goto case 60;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3066_seq_(
														closure.var28_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var27_filter.Current)
											);
											++pos;
										return true;
									}
								case 60:
									state = 62;
									Altova.Mapforce.MFEnumerator.Dispose(var27_filter);
									var27_filter = null;
									goto case 62;
								case 62:
									state = 64;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 67;
								goto case 67;
							}
							var29_filter = new MappingMapToExcel_file_4.seq3067_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 64;
							case 64:
								state = 64;
								if (!var29_filter.MoveNext())
									{
								state = 65;
								goto case 65;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3070_seq_(
														closure.var30_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var29_filter.Current)
											);
											++pos;
										return true;
									}
								case 65:
									state = 67;
									Altova.Mapforce.MFEnumerator.Dispose(var29_filter);
									var29_filter = null;
									goto case 67;
								case 67:
									state = 69;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								state = 72;
								goto case 72;
							}
							var31_filter = new MappingMapToExcel_file_4.seq3071_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 69;
							case 69:
								state = 69;
								if (!var31_filter.MoveNext())
									{
								state = 70;
								goto case 70;
							}
							else
							{
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3074_seq_(
														closure.var32_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var31_filter.Current)
											);
											++pos;
										return true;
									}
								case 70:
									state = 72;
									Altova.Mapforce.MFEnumerator.Dispose(var31_filter);
									var31_filter = null;
									goto case 72;
								// Last block. When the input is empty it ends the sequence
								// directly, because no block follows.
								case 72:
									state = 74;
									if (!Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
									{
								// State 0 makes this and every later call return false.
								state = 0;
								return false;
							}
							var33_filter = new MappingMapToExcel_file_4.seq3075_filter(
										closure.var4_filter_elements_qname).GetEnumerator();
							goto case 74;
							// Loop state of the last block: one element per node from
							// seq3075_filter.
							case 74:
								state = 74;
								if (!var33_filter.MoveNext())
									{
								state = 75;
								goto case 75;
							}
							else
							{
								// Each element of the last block gets var34 and the shared var3
								// through seq3078_seq_.
								current =
								Altova.Functions.Core.CreateElement(
											closure.var1_create_qname,
											new MappingMapToExcel_file_4.seq3078_seq_(
														closure.var34_create_attribute_qname,
														closure.var3_create_attribute_qname,
														(Altova.Mapforce.IMFNode)var33_filter.Current)
											);
											++pos;
										return true;
									}
								// Ends the sequence after the last filter runs out, releasing it
								// first.
								case 75:
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var33_filter);
									var33_filter = null;
									return false;
						}
					// Reached only when a call starts with state 0.
					return false;
				}
				/// <summary>
				/// Releases every filter enumerator field. This matters when a caller stops before
				/// the end and one block's filter is still open. Blocks that finished have already
				/// set their field to null.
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
			}
			
		}

	}
}
