/*
 * Builds nested XML output nodes from a source node by reading its NameCoOwner, PAN_CoOwner,
 * PercentShareProperty and CoOwnersSNo child elements, which are all looked up in one fixed
 * namespace URI. Each seqNNN class is an IEnumerable whose constructor only stores the QNames,
 * ready-made nodes and source node it will need. Its nested Enumerator produces one child item per
 * MoveNext call by stepping an integer state, and it stops once state reaches 0. seq485_join's
 * enumerator emits up to four elements with the same name, taking their contents from seq486_seq_
 * through seq489_seq_. seq490_seq_ passes most of its 38 stored values on to seq491_seq_ and
 * seq521_join.
 */
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Instantiate xmap pieces as CLR objects
		#region Schema helper for 'ROOT'
		private partial class seq485_join : IEnumerable
		{
			#region Class Enumerator
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each call yields at most one element, and every element is named
				/// closure.var1_create_qname. The states run 1, 2, 5, 8, then 0. Example: the
				/// source has PAN_CoOwner but no PercentShareProperty. Call 1 yields the seq486
				/// element. Call 2 yields the seq487 element. Call 3 skips state 5 and, in the same
				/// call, yields the seq489 element from state 8. Call 4 returns false, and pos ends
				/// at 3.
				/// </summary>
				public bool MoveNext()
				{
					// The `continue` statements in cases 2 and 5 jump back to this loop test with
					// the state already advanced, so a skipped step moves on to the next one
					// inside the same MoveNext call.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first element is emitted with no check. Its children come
								// from seq486_seq_: attribute nodes var2 and var3, then the text
								// read from the current source node.
								current = Core.CreateElement(closure.var1_create_qname, new seq486_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 5;
								// State is set to 5 before this test. If no PAN_CoOwner child
								// exists, the loop goes straight on to the percent-share step and
								// nothing is yielded for PAN.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("PAN_CoOwner", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									continue;
								// This element reuses var3 as its second attribute, as the first
								// element does, but puts var5 in front of it in place of var2.
								current = Core.CreateElement(closure.var1_create_qname, new seq487_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 8;
								// This is the same guard for PercentShareProperty. When it fails,
								// state 8 runs next in this same call, so the serial-number
								// element is returned instead.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("PercentShareProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									continue;
								// seq488_seq_ receives a QName (var7) rather than a finished
								// attribute for its second item, and builds that attribute itself
								// when enumerated.
								current = Core.CreateElement(closure.var1_create_qname, new seq488_seq_(closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								// The last element is emitted whether or not CoOwnersSNo exists.
								// Setting state to 0 makes every later call return false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq489_seq_(closure.var8_create_attribute_qname, closure.var7_create_qname, closure.var4_current));
								pos++;
								return true;
							// No case in this method sets state to 3 or 4. These labels only leave
							// the switch, and state stays as it was.
							case 3:
								break;
							case 4:
								break;
						}
					}
					// This line is reached only when state is 0, both on the call after the final
					// element and on every call after that.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion //Class Enumerator
		}
		#endregion //Schema helper for 'ROOT'

		#region name: element, uid: node-1682
		#region sequence
		#region SequenceClass
		/// <summary>
		/// Supplies the children of the co-owner name element: two ready-made attribute nodes, then
		/// the text of the first NameCoOwner child of the source node.
		/// </summary>
		private class seq486_seq_ : IEnumerable
		{
			/// <summary>
			/// This attribute node is yielded unchanged as the first item. The second field is
			/// yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the source node whose NameCoOwner child supplies the text item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The constructor only stores references. No lookup or conversion happens until an
			/// enumerator is stepped.
			/// </summary>
			public seq486_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so separate passes over the
			/// same sequence do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Instantiate nested sequence as subordinate class
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext. It keeps its default
				/// null value until the first call.
				/// </summary>
				private object current = default(object);
				/// <summary>
				/// State 1 is the first step and 0 means finished. Each case sets the next state
				/// before returning.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				private int pos = 0;

				#region Closure Variables
				/// <summary>
				/// The enumerator reads every input through this reference to the sequence that
				/// created it.
				/// </summary>
				private seq486_seq_ closure;
				#endregion
				public Enumerator(seq486_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0, not 1, so the next MoveNext returns false. A fresh pass
				/// needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position is 1-based: it is 1 after the first item and 3 after the last one here.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: the first three calls return true with pos 1, 2 and 3, giving attribute
				/// var1, attribute var2 and the name text. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							#region name: create-attribute, uid: node-1655
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: create-attribute, uid: node-1653
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: to-string, uid: node-1651
							case 3:
								state = 0;
								// Core.First takes the first matching child only, so extra
								// NameCoOwner elements are ignored. No Exists check runs before
								// this lookup.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("NameCoOwner", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))));
								pos++;
								return true;
							#endregion //name: to-string
						}
					}
					// Reached when state is 0, after the text item or after Reset.
					return false;
				}

				#region Dispose
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion //SequenceClass
		#endregion // sequence
		#endregion // name: element

		#region name: element, uid: node-1680
		#region sequence
		#region SequenceClass
		/// <summary>
		/// Has the same three-item shape as seq486_seq_, but its text comes from PAN_CoOwner.
		/// seq485_join creates this sequence only after confirming that such a child exists.
		/// </summary>
		private class seq487_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the source node searched for the PAN_CoOwner child in the final step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The two attribute nodes arrive already built. Their order here fixes the order in
			/// which they are yielded.
			/// </summary>
			public seq487_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new enumerator per call keeps repeated passes independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Instantiate nested sequence as subordinate class
			private class Enumerator : IMFEnumerator
			{
				private object current = default(object);
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute.
				/// </summary>
				private int state = 1;
				private int pos = 0;

				#region Closure Variables
				private seq487_seq_ closure;
				#endregion
				public Enumerator(seq487_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, state is 0 and enumeration reports no further items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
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
				/// Yields exactly three items in a fixed order: attribute, attribute, then the
				/// PAN_CoOwner text. It returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							#region name: create-attribute, uid: node-1630
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: create-attribute, uid: node-1628
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: to-string, uid: node-1626
							case 3:
								state = 0;
								// When several PAN_CoOwner children exist, only the first one's
								// text is used.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("PAN_CoOwner", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))));
								pos++;
								return true;
							#endregion //name: to-string
						}
					}
					return false;
				}

				#region Dispose
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion //SequenceClass
		#endregion // sequence
		#endregion // name: element

		#region name: element, uid: node-1678
		#region sequence
		#region SequenceClass
		/// <summary>
		/// Yields a ready-made attribute, then a new attribute built from a stored QName with the
		/// literal value "n", then the PercentShareProperty text after a round trip through double.
		/// </summary>
		private class seq488_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This QName names the attribute this class creates itself in step 2, unlike var1,
			/// which is already a node.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq488_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Instantiate nested sequence as subordinate class
			private class Enumerator : IMFEnumerator
			{
				private object current = default(object);
				private int state = 1;
				private int pos = 0;

				#region Closure Variables
				private seq488_seq_ closure;
				#endregion
				public Enumerator(seq488_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							#region name: create-attribute, uid: node-1567
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: create-attribute, uid: node-1566
							case 2:
								state = 3;
								// The attribute is created inside MoveNext, so each pass over the
								// sequence builds a new attribute node.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: double-to-string, uid: node-1564
							case 3:
								state = 0;
								// The text is parsed to a double and formatted back, so the output
								// follows double formatting rather than the source spelling. For
								// example, text 12.50 becomes the value 12.5 before DoubleToString
								// renders it.
								current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("PercentShareProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))));
								pos++;
								return true;
							#endregion //name: double-to-string
						}
					}
					return false;
				}

				#region Dispose
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion //SequenceClass
		#endregion // sequence
		#endregion // name: element

		#region name: element, uid: node-1676
		#region sequence
		#region SequenceClass
		/// <summary>
		/// Has the same shape as seq488_seq_, but the third item comes from CoOwnersSNo through an
		/// integer conversion chain.
		/// </summary>
		private class seq489_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the ready-made attribute, the QName for the "n" attribute and the source
			/// node, with no conversion yet.
			/// </summary>
			public seq489_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Instantiate nested sequence as subordinate class
			private class Enumerator : IMFEnumerator
			{
				private object current = default(object);
				private int state = 1;
				private int pos = 0;

				#region Closure Variables
				private seq489_seq_ closure;
				#endregion
				public Enumerator(seq489_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							#region name: create-attribute, uid: node-1505
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: create-attribute, uid: node-1503
							case 2:
								state = 3;
								// This builds the same literal "n" attribute as in seq488_seq_,
								// using this class's stored QName.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: double-to-string, uid: node-1501
							case 3:
								state = 0;
								// The conversion order is: decimal parse, integer, long, int, back
								// to long, decimal, double, then string. Because the value passes
								// through int, only whole numbers within the 32-bit int range can
								// come out unchanged. Ending at double makes it format like the
								// percent value. For example, text 3 is carried as 3 through every
								// type.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.IntToLong(CoreTypes.LongToInt(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("CoOwnersSNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))));
								pos++;
								return true;
							#endregion //name: double-to-string
						}
					}
					return false;
				}

				#region Dispose
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion //SequenceClass
		#endregion // sequence
		#endregion // name: element

		#region name: element, uid: node-1674
		#region sequence
		#region SequenceClass
		/// <summary>
		/// Yields four items: an attribute with value "SG", a ready-made element, and two elements
		/// named by var3. Their contents come from seq491_seq_ and seq521_join.
		/// </summary>
		private class seq490_seq_ : IEnumerable
		{
			/// <summary>
			/// This is the QName of the attribute created in step 1 with the literal value "SG".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// This element node is yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// The same QName names both elements built in steps 3 and 4, so the output holds two
			/// sibling elements with the same name.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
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
			/// <summary>
			/// This enumerable of filtered elements is used only by seq521_join in step 4.
			/// </summary>
			private System.Collections.IEnumerable var36_filter_elements_qname;
			/// <summary>
			/// Used only in step 4, where it takes the third argument position that holds var5 in
			/// step 3.
			/// </summary>
			private Altova.Types.QName var37_create_qname;
			/// <summary>
			/// Used only in step 4, where it takes the position that holds var11 in step 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;

			public seq490_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, System.Collections.IEnumerable var36_filter_elements_qname, Altova.Types.QName var37_create_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname)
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
				this.var11_create_element_qname = var11_create_element_qname;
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
				this.var36_filter_elements_qname = var36_filter_elements_qname;
				this.var37_create_qname = var37_create_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
			}

			/// <summary>
			/// Each pass gets its own enumerator starting from the SG attribute.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Instantiate nested sequence as subordinate class
			private class Enumerator : IMFEnumerator
			{
				private object current = default(object);
				private int state = 1;
				private int pos = 0;

				#region Closure Variables
				private seq490_seq_ closure;
				#endregion
				public Enumerator(seq490_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Trace: the calls yield the SG attribute (pos 1), the stored element (pos 2), the
				/// seq491 element (pos 3) and the seq521_join element (pos 4). The fifth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							#region name: create-attribute, uid: node-1705
							case 1:
								state = 2;
								// The attribute is built during enumeration, so each pass creates
								// a new node.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("SG"));
								pos++;
								return true;
							#endregion //name: create-attribute
							#region name: create-element, uid: node-1701
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							#endregion //name: create-element
							#region name: create-sequence, uid: node-1699
							case 3:
								state = 4;
								// Passes var4 through var35, 32 values in order, matching the
								// parameter list of seq491_seq_. Reordering them here would shift
								// every field in that class.
								current = Core.CreateElement(closure.var3_create_qname, new seq491_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							#endregion // name: create-sequence
							#region name: create-sequence, uid: node-1672
							case 4:
								state = 0;
								// seq521_join gets var36 first, then var4, var6, var37, var7 to
								// var10, var38, and var12 to var35. Compared with step 3, var5 and
								// var11 are dropped and var37 and var38 take their places.
								current = Core.CreateElement(closure.var3_create_qname, new seq521_join(closure.var36_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var37_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var38_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							#endregion // name: create-sequence
						}
					}
					return false;
				}

				#region Dispose
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}
		#endregion //SequenceClass

		#region SequenceClass
		private partial class seq491_seq_ : IEnumerable
		{
			/// <summary>
			/// This is the only QName among the 32 stored values. It is the first value seq490_seq_
			/// passes in, taken from its own var4.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// This is the only element node among the stored values. It arrives from the var11
			/// position of seq490_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var8_create_element_qname;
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

			/// <summary>
			/// Stores the 32 values in the order seq490_seq_ supplies them, with no other work.
			/// </summary>
			public seq491_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_element_qname = var8_create_element_qname;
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
			}

			/// <summary>
			/// A fresh enumerator per call means passes do not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#region Instantiate nested sequence as subordinate class
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the latest yielded item and stays null before the first step.
				/// </summary>
				private object current = default(object);
				private int state = 1;
				private int pos = 0;

				#region Closure Variables
				private seq491_seq_ closure;
				#endregion
				public Enumerator(seq491_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset leaves state at 0 instead of returning it to
				/// 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
			}
			#endregion
		}
		#endregion //SequenceClass
		#endregion // sequence
		#endregion // name: element
		#endregion // Instantiate xmap pieces as CLR objects
	}
}
