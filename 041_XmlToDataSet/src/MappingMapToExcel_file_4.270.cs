/*
 * Builds a sequence of new elements from filtered input nodes, using chains of lazy state-machine
 * enumerators. The join enumerator first yields one fixed element, then runs fifteen
 * filter-and-build groups in order. Each group enumerates a filter over the same input sequence
 * and creates one element for each node it yields. The filters pull from one another: seq3084
 * picks the ITR4 children of the input's first item that have a ScheduleDOA, seq3083 keeps those
 * whose first ScheduleDOA has a Building, and seq3082 keeps those whose first Building has Rate10.
 * Each enumerator advances only inside MoveNext and releases its helper enumerator when exhausted
 * or disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization; // NumberFormatInfo, CultureInfo, DateTimeFormatInfo, RegionInfo, StringInfo, TextInfo
using System.Text; // UTF8Encoding, Encoding
using Altova;
using System.Reflection; // Assembly, AssemblyName
using System.Resources;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

			

		/// <summary>
		/// This class implements the enumerator for the  output of sequence expression &quot;/root/_1_.
		/// </summary>
		private partial class seq3080_join : IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes the join at the stored state and produces the next element. The outer
				/// loop lets a case that only sets up or tears down a filter pass on to the next
				/// state in the same call. Each call therefore either returns true with a new
				/// element in current, or returns false when the last group ends.
				/// </summary>
				public bool MoveNext()
				{
					// A break inside the switch leaves only the switch, not this loop, so control
					// keeps cycling through states until one of the cases returns.
					while (true)
					{
						switch (state)
						{
							// Unconditional first item: one element named by var1_create_qname
							// whose content is the three-item sequence of seq3081. It is yielded
							// even when the input sequence is empty.
							case 1:
								state = 2;
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3081_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the items handed out so far, so after this first
								// element Position is 1.
								pos++;
								return true;
							// Entry of the first filter group. Each group has the same shape: an
							// entry state checks the input, a loop state yields one element per
							// filtered node, and an exit state disposes the filter and jumps to
							// the next group's entry. Here 4 loops, 5 disposes and 7 is the next
							// entry.
							case 2:
								state = 4;
								// Exists is evaluated again for every group on the same input
								// sequence. If the sequence is empty, the group is skipped without
								// building its filter, and its exit state is never reached.
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 7;
									break;
								}
								// The filter is created only now and stored in a field, so the
								// loop state can resume it across separate calls to MoveNext.
								var5_filter = new seq3082_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							// Loop state: it stays at 4 while the filter yields nodes, so each
							// later call comes back here and produces the next element.
							case 4:
								if (!var5_filter.MoveNext())
								{
									state = 5;
									break;
								}
								// The element name is shared by all groups. The content sequence
								// gets this group's attribute node (var6), the attribute node
								// common to every group (var3) and the matched node, from which
								// seq3085 reads its third item.
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3085_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var5_filter.Current));
								pos++;
								return true;
							// Exit state: the filter is exhausted, so it is released and the field
							// cleared before moving to the next group's entry state.
							case 5:
								state = 7;
								MFEnumerator.Dispose(var5_filter);
								var5_filter = null;
								break;
							// Second group, the same in shape as the first but filtering through
							// seq3086 and building content with seq3089 and attribute var8. The
							// later groups repeat the pattern in steps of five states.
							case 7:
								state = 9;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 12;
									break;
								}
								var7_filter = new seq3086_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 9:
								if (!var7_filter.MoveNext())
								{
									state = 10;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3089_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var7_filter.Current));
								pos++;
								return true;
							case 10:
								state = 12;
								MFEnumerator.Dispose(var7_filter);
								var7_filter = null;
								break;
							case 12:
								state = 14;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 17;
									break;
								}
								var9_filter = new seq3090_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 14:
								if (!var9_filter.MoveNext())
								{
									state = 15;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3093_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var9_filter.Current));
								pos++;
								return true;
							case 15:
								state = 17;
								MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								break;
							case 17:
								state = 19;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 22;
									break;
								}
								var11_filter = new seq3094_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 19:
								if (!var11_filter.MoveNext())
								{
									state = 20;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3097_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var11_filter.Current));
								pos++;
								return true;
							case 20:
								state = 22;
								MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								break;
							case 22:
								state = 24;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 27;
									break;
								}
								var13_filter = new seq3098_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 24:
								if (!var13_filter.MoveNext())
								{
									state = 25;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3101_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var13_filter.Current));
								pos++;
								return true;
							case 25:
								state = 27;
								MFEnumerator.Dispose(var13_filter);
								var13_filter = null;
								break;
							case 27:
								state = 29;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 32;
									break;
								}
								var15_filter = new seq3102_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 29:
								if (!var15_filter.MoveNext())
								{
									state = 30;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3105_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var15_filter.Current));
								pos++;
								return true;
							case 30:
								state = 32;
								MFEnumerator.Dispose(var15_filter);
								var15_filter = null;
								break;
							case 32:
								state = 34;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 37;
									break;
								}
								var17_filter = new seq3106_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 34:
								if (!var17_filter.MoveNext())
								{
									state = 35;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3109_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var17_filter.Current));
								pos++;
								return true;
							case 35:
								state = 37;
								MFEnumerator.Dispose(var17_filter);
								var17_filter = null;
								break;
							case 37:
								state = 39;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 42;
									break;
								}
								var19_filter = new seq3110_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 39:
								if (!var19_filter.MoveNext())
								{
									state = 40;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3113_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var19_filter.Current));
								pos++;
								return true;
							case 40:
								state = 42;
								MFEnumerator.Dispose(var19_filter);
								var19_filter = null;
								break;
							case 42:
								state = 44;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 47;
									break;
								}
								var21_filter = new seq3114_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 44:
								if (!var21_filter.MoveNext())
								{
									state = 45;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3117_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var21_filter.Current));
								pos++;
								return true;
							case 45:
								state = 47;
								MFEnumerator.Dispose(var21_filter);
								var21_filter = null;
								break;
							case 47:
								state = 49;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 52;
									break;
								}
								var23_filter = new seq3118_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 49:
								if (!var23_filter.MoveNext())
								{
									state = 50;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3121_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var23_filter.Current));
								pos++;
								return true;
							case 50:
								state = 52;
								MFEnumerator.Dispose(var23_filter);
								var23_filter = null;
								break;
							case 52:
								state = 54;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 57;
									break;
								}
								var25_filter = new seq3122_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 54:
								if (!var25_filter.MoveNext())
								{
									state = 55;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3125_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var25_filter.Current));
								pos++;
								return true;
							case 55:
								state = 57;
								MFEnumerator.Dispose(var25_filter);
								var25_filter = null;
								break;
							case 57:
								state = 59;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 62;
									break;
								}
								var27_filter = new seq3126_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 59:
								if (!var27_filter.MoveNext())
								{
									state = 60;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3129_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var27_filter.Current));
								pos++;
								return true;
							case 60:
								state = 62;
								MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								break;
							case 62:
								state = 64;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 67;
									break;
								}
								var29_filter = new seq3130_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 64:
								if (!var29_filter.MoveNext())
								{
									state = 65;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3133_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var29_filter.Current));
								pos++;
								return true;
							case 65:
								state = 67;
								MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								break;
							case 67:
								state = 69;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 72;
									break;
								}
								var31_filter = new seq3134_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 69:
								if (!var31_filter.MoveNext())
								{
									state = 70;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3137_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var31_filter.Current));
								pos++;
								return true;
							case 70:
								state = 72;
								MFEnumerator.Dispose(var31_filter);
								var31_filter = null;
								break;
							// Last group: when the input sequence is empty there is no next group
							// to jump to, so the whole sequence ends here with state 0.
							case 72:
								state = 74;
								if (!(Altova.Functions.Core.Exists(closure.var4_filter_elements_qname)))
								{
									state = 0;
									return false;
								}
								var33_filter = new seq3138_filter(closure.var4_filter_elements_qname).GetEnumerator();
								break;
							case 74:
								if (!var33_filter.MoveNext())
								{
									state = 75;
									break;
								}
								current = (object) Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3141_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var33_filter.Current));
								pos++;
								return true;
							// Normal end after the last group: state 0 falls to the default case,
							// so any further MoveNext call keeps returning false.
							case 75:
								state = 0;
								MFEnumerator.Dispose(var33_filter);
								var33_filter = null;
								return false;
							// Covers state 0 after the sequence has ended, and any state value not
							// listed above.
							default:
								return false;
						}
					}
				}

				/// <summary>
				/// Releases every group's filter, so disposing the enumerator part-way through,
				/// with one filter still open, leaves none of the fifteen fields holding an
				/// enumerator. Filters already released by their exit state were set to null there.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var5_filter); var5_filter = null;
					MFEnumerator.Dispose(var7_filter); var7_filter = null;
					MFEnumerator.Dispose(var9_filter); var9_filter = null;
					MFEnumerator.Dispose(var11_filter); var11_filter = null;
					MFEnumerator.Dispose(var13_filter); var13_filter = null;
					MFEnumerator.Dispose(var15_filter); var15_filter = null;
					MFEnumerator.Dispose(var17_filter); var17_filter = null;
					MFEnumerator.Dispose(var19_filter); var19_filter = null;
					MFEnumerator.Dispose(var21_filter); var21_filter = null;
					MFEnumerator.Dispose(var23_filter); var23_filter = null;
					MFEnumerator.Dispose(var25_filter); var25_filter = null;
					MFEnumerator.Dispose(var27_filter); var27_filter = null;
					MFEnumerator.Dispose(var29_filter); var29_filter = null;
					MFEnumerator.Dispose(var31_filter); var31_filter = null;
					MFEnumerator.Dispose(var33_filter); var33_filter = null;
				}
			}
		}


		/// <summary>
		/// This class implements the enumerator for the join 1 output of sequence expression &quot;/root/_1__1&quot;.
		/// </summary>
		private class seq3081_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute nodes returned as the first two items, in this order.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only keeps the two references; nothing is read or computed until an enumerator runs.
			/// </summary>
			public seq3081_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			/// <summary>
			/// Yields exactly three items: the two stored attribute nodes, then a string form of
			/// the number 10.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3081_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state and pos to 0. State 0 is handled by the default case of MoveNext,
				/// which returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items handed out so far: 1, 2, then 3 after the last item.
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
				/// Each case yields one item and advances state. Case 3 sets state to 0, so the
				/// fourth call falls to default and returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = (object) closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = (object) closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Constant value: the decimal 10 is converted to double and then to
							// its string form, so this item is the same text in every element
							// built from this sequence.
							current = (object) Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(new decimal(10)));
							pos++;
							return true;
						default:
							return false;
					}
				}

				/// <summary>
				/// Holds no helper enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				// member variables
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Gives access to the two attribute nodes passed to the constructor.
				/// </summary>
				private seq3081_seq_ closure;
			}
		}

		/// <summary>
		/// This class implements the enumerator for the filter output of sequence expression &quot;/root/_1__1&quot;.
		/// </summary>
		private class seq3082_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged down to seq3083 and from there to seq3084.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3082_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3082_filter closure)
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
				/// Pulls nodes from seq3083 and passes on only those that also have Rate10. The
				/// loop skips non-matching nodes without returning, so one call may read several
				/// upstream nodes.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							// The upstream filter is created on the first call, not in the
							// constructor.
							case 1:
								state = 2;
								var2_filter = new seq3083_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Test path from the candidate ITR4 node: its first ScheduleDOA,
								// then that one's first Building, then any Rate10 child. For
								// example, a node whose first Building has no Rate10 passed
								// seq3083 but is dropped here, and the loop asks seq3083 for the
								// next node.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) var2_filter.Current)))))))
								{
									current = (object) var2_filter.Current;
									pos++;
									return true;
								}
								break;
							// Upstream exhausted: release it and end with state 0, so later calls
							// return false from the default case.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								return false;
						}
					}
				}

				/// <summary>
				/// Releases the upstream filter when the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				// member variables
				private int state = 1;
				private object current;
				private int pos;
				private seq3082_filter closure;

				// helper enumerators
				IEnumerator var2_filter = null;
			}
		}

		/// <summary>
		/// This class implements the enumerator for the filter output of sequence expression &quot;/root/_1_/ITR4/ScheduleDOA/_2_&quot;.
		/// </summary>
		private class seq3083_filter : IEnumerable
		{
			/// <summary>
			/// Same input sequence, passed on to seq3084.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3083_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3083_filter closure)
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
				/// Keeps the nodes from seq3084 whose first ScheduleDOA has at least one Building
				/// child; non-matching nodes are skipped inside the loop.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3084_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA is examined, so a Building under a
								// second ScheduleDOA does not let the node through.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) var2_filter.Current)))))
								{
									current = (object) var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				// member variables
				private int state = 1;
				private object current;
				private int pos;
				private seq3083_filter closure;

				// helper enumerators
				IEnumerator var2_filter = null;
			}
		}

		/// <summary>
		/// This class implements the enumerator for the filter output of sequence expression &quot;/root/_1_/ITR4/ScheduleDOA/_2_/Building&quot;.
		/// </summary>
		private class seq3084_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, when the enumerator starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3084_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3084_filter closure)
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
				/// Innermost filter: enumerates the ITR4 children of the input's first item and
				/// passes on those with a ScheduleDOA child.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR4 child list is obtained on the first MoveNext rather
								// than at construction.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4") , (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Any ScheduleDOA child is enough here; the stricter Building and
								// Rate10 tests follow in seq3083 and seq3082.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) var2_filter_elements_qname.Current)))
								{
									current = (object) var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The children are exhausted: release the child enumerator and end
								// the sequence.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				// member variables
				private int state = 1;
				private object current;
				private int pos;
				private seq3084_filter closure;

				// helper enumerators
				IEnumerator var2_filter_elements_qname = null;
			}
		}

		/// <summary>
		/// This class implements the enumerator for the join 1 output of sequence expression &quot;/root/_1_&quot;.
		/// </summary>
		private class seq3085_seq_ : IEnumerable
		{
			/// <summary>
			/// First two items of the content sequence; the matched node is kept to compute the
			/// third.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;

			public seq3085_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3085_seq_ closure)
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
				/// Three calls yield the two attribute nodes and then a number read from the
				/// matched node; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = (object) closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = (object) closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the text of the first WDVFirstDay under the first ScheduleDOA,
							// Building, Rate10 and DepreciationDetail of the matched node, each
							// step taking only the first match. It parses that text as a decimal,
							// converts it to an integer, then goes through unsigned long back to
							// decimal and double before formatting it as a string. A fractional
							// value such as 2500.75 therefore comes out as a whole number.
							current = (object) Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master") , (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master") , closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}

				/// <summary>
				/// Nothing to release: the value is computed on the spot inside MoveNext.
				/// </summary>
				public void Dispose()
				{
				}

				// member variables
				private int state = 1;
				private object current;
				private int pos;
				private seq3085_seq_ closure;
			}
		}

		/// <summary>
		/// This class implements the enumerator for the filter output of sequence expression &quot;/root/_1__1&quot;.
		/// </summary>
		private partial class seq3086_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence for the second group's filter, the same one the join checks with
			/// Exists.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq3086_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning filter so the enumerator can read its input sequence.
				/// </summary>
				public Enumerator(seq3086_filter closure)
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

				// member variables
				private int state = 1;
				/// <summary>
				/// Last item yielded; pos counts how many items have been yielded so far.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Owning filter whose input sequence this enumerator reads.
				/// </summary>
				private seq3086_filter closure;

				// helper enumerators
				IEnumerator var2_filter = null;
			}
		}
	}
}
