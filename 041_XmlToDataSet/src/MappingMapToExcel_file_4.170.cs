/*
 * Builds the child content of output elements as sequences of XML nodes and values, one item per
 * MoveNext call. Each nested class is an IEnumerable: its constructor stores node and QName
 * arguments, and GetEnumerator returns an Enumerator that reads them through its closure field.
 * Each Enumerator runs a switch on an integer state, where a nonzero state keeps the loop going
 * and 0 ends the sequence. seq1875_seq_ and seq1876_seq_ yield two given attribute nodes and then
 * a text value. seq1874_join uses them to build one element and then one element per TradeName
 * under the first Trade child. seq1877_seq_ yields a BalanceSheet-valued attribute, a given
 * element, and two same-named elements whose content comes from seq1878_seq_ and seq1946_join.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Helper sequences
		private partial class seq1874_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Counts the items returned so far. pos is incremented just before each true
				/// return, so it reads 1 after the first successful MoveNext and is 1-based from
				/// the caller's view.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Each call resumes at the stored state and runs until it yields one element or
				/// ends. States 1 and 4 yield, state 2 only opens the TradeName enumerator, and
				/// state 5 releases it and finishes.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end of the sequence. Once it is reached, every later call
					// skips the loop and returns false.
					while (this.state != 0)
					{
						switch (this.state)
						{
						// The first item is one element named by var1_create_qname. Its content is
						// seq1875_seq_, built from the two attribute nodes and var4_current, so
						// its text is the first Code child of var4_current.
						case 1:
							this.state = 2;
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_4.seq1875_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
							this.pos++;
							return true;
						case 2:
						{
							// state is set to 4 before the check. The success path then only has
							// to store the enumerator and loop straight into state 4 within the
							// same call.
							this.state = 4;
							// If var4_current has no Trade child, the sequence ends after the
							// first element and no inner enumerator is opened here.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current)))
							{
								this.state = 0;
								return false;
							}

							// Only the first Trade child is searched, and its TradeName children
							// feed state 4. Trade elements after the first one contribute nothing.
							// The enumerator is kept in a field because it has to outlive this
							// call and be advanced by later MoveNext calls.
							this.var5_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradeName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/master"), this.closure.var4_current))).GetEnumerator();
							// continue re-enters the switch at state 4, so this same call either
							// yields the first TradeName element or moves on to cleanup. Control
							// never returns to the caller from state 2 with a true result.
							continue;
						}
						case 4:
							// When the TradeName children run out, the code moves to state 5
							// instead of ending here. This way the inner enumerator is disposed on
							// normal completion as well.
							if (!this.var5_filter_elements_qname.MoveNext())
							{
								this.state = 5;
								continue;
							}

							// Yields one element per TradeName. It keeps var1_create_qname as the
							// element name and var3_create_attribute_qname as the second
							// attribute, but uses var6_create_attribute_qname as the first
							// attribute and takes its text from the TradeName node itself via
							// seq1876_seq_. Example: a first Trade with three TradeName children
							// gives four items in total, and Position ends at 4.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_4.seq1876_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode) this.var5_filter_elements_qname.Current));
							this.pos++;
							return true;
						case 5:
							this.state = 0;
							// The field is disposed and nulled at the end, so a Dispose call after
							// full enumeration passes null rather than the same enumerator a
							// second time.
							Altova.Mapforce.MFEnumerator.Dispose(this.var5_filter_elements_qname); this.var5_filter_elements_qname = null;
							return false;
						default:
							continue;
						}
					}

					// Reached only when MoveNext is called while state is already 0.
					return false;
				}

				/// <summary>
				/// Releases the TradeName enumerator when a consumer stops early, for example after
				/// the second item while state is still 4. Nulling the field afterwards keeps the
				/// enumerator from being held.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var5_filter_elements_qname); this.var5_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// A three-item sequence: the two stored attribute nodes in constructor order, then the
		/// string value of the first Code element under var3_current.
		/// </summary>
		private class seq1875_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Parent node searched for a Code child when the third item is produced. The search
			/// happens then, not in the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1875_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every call returns a new Enumerator that starts at state 1. The sequence can
			/// therefore be walked more than once, and each walk rereads the stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1875_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item last yielded. It is null before the first successful MoveNext and
				/// keeps the third item after the sequence ends.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// A reference to the owning sequence. Its fields are read at each step rather than
				/// copied here.
				/// </summary>
				private MappingMapToExcel_file_4.seq1875_seq_ closure;

				/// <summary>
				/// Step selector: 1 yields the first attribute, 2 the second, 3 the Code text.
				/// After 3 it becomes 0, meaning finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1875_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Yields exactly three items, one per call, and then returns false on every later
				/// call. No step can end the sequence early.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						// Advancing state before returning means the next call continues with the
						// second attribute instead of repeating this one.
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
						{
							this.state = 0;
							// The third item is yielded whatever the Code lookup finds. State
							// moves to 0 and true is returned without any check on the result, so
							// a missing Code child does not shorten the sequence.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Code", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)));
							this.pos++;
							return true;
						}
						default:
							continue;
						}
					}

					// Hit only once state is 0, which is the fourth and every later call.
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Follows the same three-step layout as seq1875_seq_, but the text item is the string
		/// value of var3_current itself rather than of a Code child. seq1874_join passes each
		/// TradeName node in as var3_current.
		/// </summary>
		private class seq1876_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose own string value becomes the third item. No child lookup is done on
			/// it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1876_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new walk at state 1 over the same stored fields.
				return new MappingMapToExcel_file_4.seq1876_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Points back at the owning sequence, whose fields supply every item.
				/// </summary>
				private MappingMapToExcel_file_4.seq1876_seq_ closure;

				/// <summary>
				/// 1 and 2 yield the attribute nodes, 3 yields the node text, and 0 ends the
				/// sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1876_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Three items, one per call, then false. The order is fixed as first attribute,
				/// second attribute, text.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
						{
							this.state = 0;
							// NodeToString is applied directly to the stored node, so the text is
							// that node's own value. Setting state 0 first makes this the last
							// item, leaving Position at 3.
							this.current = Altova.CoreTypes.NodeToString(this.closure.var3_current);
							this.pos++;
							return true;
						}
						default:
							continue;
						}
					}

					// Reached on every call once all three items have been returned.
					return false;
				}

				/// <summary>
				/// Nothing to release, since no inner enumerator is created.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// A four-item sequence: an attribute with the literal value BalanceSheet, the stored
		/// var2_create_element_qname node, and two elements that share the name var3_create_qname.
		/// The third item gets its content from seq1878_seq_ and the fourth from seq1946_join.
		/// </summary>
		private class seq1877_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// QName of the attribute created as the first item.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// A node yielded unchanged as the second item. The same stored object is returned on
			/// every walk.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name used for both the third and the fourth item.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first argument to both seq1878_seq_ and seq1946_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed only to seq1878_seq_. seq1946_join receives var74_create_attribute_qname at
			/// that point in its argument list instead.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Passed to both inner sequences, directly after var4_create_qname.
			/// </summary>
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
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			/// <summary>
			/// Used only for the fourth item, as the first argument to seq1946_join.
			/// </summary>
			private System.Collections.IEnumerable var73_filter_elements_qname;
			/// <summary>
			/// Used only for the fourth item, placed between var6 and var7 in the seq1946_join
			/// arguments.
			/// </summary>
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			/// <summary>
			/// Stores each argument in the field of the same name and does nothing else. Nothing is
			/// checked or evaluated until the enumerator builds its items.
			/// </summary>
			public seq1877_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, System.Collections.IEnumerable var73_filter_elements_qname, Altova.Mapforce.IMFNode var74_create_attribute_qname)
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
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var73_filter_elements_qname = var73_filter_elements_qname;
				this.var74_create_attribute_qname = var74_create_attribute_qname;
			}
			/// <summary>
			/// Returns a fresh Enumerator on each call. States 1, 3 and 4 call the creation helpers
			/// again on each walk, while state 2 returns the same stored var2 node every time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1877_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// A reference to the owning sequence, through which all 74 stored values are read.
				/// </summary>
				private MappingMapToExcel_file_4.seq1877_seq_ closure;

				/// <summary>
				/// 1 yields the attribute, 2 the stored element, 3 and 4 the two built elements,
				/// and 0 ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1877_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }

				/// <summary>
				/// Yields four items in fixed order, one per call, then false. No state can end the
				/// sequence early.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							// The first item is always this attribute, and its value does not
							// depend on any input node.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("BalanceSheet"));
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// The element node was built before this sequence was created and is
							// passed through without change.
							this.current = this.closure.var2_create_element_qname;
							this.pos++;
							return true;
						case 3:
							this.state = 4;
							// Passes var4 through var72, in order, to seq1878_seq_. var73 and
							// var74 are held back for the fourth item.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_4.seq1878_seq_(this.closure.var4_create_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var32_create_attribute_qname, this.closure.var33_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var65_create_attribute_qname, this.closure.var66_create_attribute_qname, this.closure.var67_create_attribute_qname, this.closure.var68_create_attribute_qname, this.closure.var69_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname));
							this.pos++;
							return true;
						case 4:
							this.state = 0;
							// A second element with the same name as the third item. Its content
							// comes from seq1946_join, which takes var73_filter_elements_qname
							// first and var74 in place of var5, followed by var7 through var72.
							// Setting state to 0 makes this the last item, with Position then at
							// 4.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_4.seq1946_join(this.closure.var73_filter_elements_qname, this.closure.var4_create_qname, this.closure.var6_create_attribute_qname, this.closure.var74_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var32_create_attribute_qname, this.closure.var33_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var65_create_attribute_qname, this.closure.var66_create_attribute_qname, this.closure.var67_create_attribute_qname, this.closure.var68_create_attribute_qname, this.closure.var69_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname));
							this.pos++;
							return true;
						default:
							continue;
						}
					}

					// Returned on every call after the fourth item.
					return false;
				}

				/// <summary>
				/// Nothing to release, since the inner sequences are handed to CreateElement rather
				/// than enumerated here.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
		#endregion
	}
}
