/*
 * Builds output XML content from income-tax return input, one small enumerable class per piece of
 * content. Each class keeps its constructor arguments in fields, and GetEnumerator hands them to a
 * fresh Enumerator whose MoveNext is a state machine: it starts at state 1, yields one item per
 * call and stops at state 0. Two filter classes pick the ITR2 elements that contain a ScheduleEI
 * or a ScheduleSI element. The sequence classes yield attributes, fixed strings or values read
 * from the input, in a fixed order; Core.CreateElement wraps them in new elements. seq1657_join
 * builds a header element with four labelled cells, then one element per SplCodeRateTax entry,
 * whose four cells come from seq1664_seq_ through seq1667_seq_.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1654_filter : System.Collections.IEnumerable
		{

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs the state machine until it either yields a matching ITR2 element or
				/// finishes. Non-matching elements fall through to another pass of the loop in the
				/// same call, so one call can skip any number of them before it returns.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished; each case below either returns or sets the next
					// state before breaking back to this loop.
					while (state != 0)
					{
						switch(state)
						{
							// State 1 runs once per enumerator. It opens the inner enumeration
							// over ITR2 elements, taken from only the first node of the closure's
							// source, and breaks instead of returning, so the same call goes
							// straight on to state 2.
							case 1:
								state=2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;

							// State 2 stays current across calls: each call pulls inner elements
							// until one passes the test or the inner enumeration runs out.
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state=3;
									break;
								}
								// An ITR2 element is kept only if at least one ScheduleEI element
								// is found under it. pos counts kept elements only; two ITR2
								// elements of which only the second has a ScheduleEI yield one
								// item, with pos 1.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),((IMFNode)var2_filter_elements_qname.Current))))
								{
									current=var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

							// Releasing the inner enumerator here, as soon as it runs out, means a
							// fully read sequence holds no inner enumerator even if Dispose is
							// never called.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the sequence was left before its end, and
				/// clears the field so the later finishing step or a second Dispose has nothing
				/// left to release.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: a given attribute node, a new attribute with the value "n",
		/// and the text of the TotalExemptInc value under the first ScheduleEI of the given node.
		/// </summary>
		private class seq1655_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Used as it is as the first item; no copy is made here.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in the second step.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node searched for ScheduleEI and then TotalExemptInc in the third step.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq1655_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Types.QName var2_create_qname, 
			Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so every enumeration yields
			/// all three items again and re-reads the source node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; before the first call it is
				/// null.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, so it is also the 1-based index of Current.
				/// </summary>
				int pos = 0;
				seq1655_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				int state = 1;

				public Enumerator(seq1655_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which ends the sequence instead of restarting it: later
				/// MoveNext calls return false at once. Iterating again needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// One item per call in a fixed order; after the third call state is 0, so the
				/// fourth returns false and pos stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// The attribute is created again on every enumeration, not cached, so
							// each pass yields a new node.
							current = Core.CreateAttribute(closure.var2_create_qname,Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The value is read from the first TotalExemptInc under the first
							// ScheduleEI, parsed as a decimal and then passed through integer,
							// unsigned-long, decimal and double conversions before it becomes text
							// again. So what those integer steps do to a fraction or a sign
							// decides the output text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalExemptInc","http://incometaxindiaefiling.gov.in/master"),((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same filter as the ScheduleEI one, but an ITR2 element is kept only if at least one
		/// ScheduleSI element is found under it.
		/// </summary>
		private class seq1656_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is searched for ITR2 elements, and the rest is
			/// ignored.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1656_filter(
			System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call, so each enumeration searches the source again from the
			/// start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1656_filter closure;
				/// <summary>
				/// Inner enumerator over ITR2 elements; it is non-null only between state 1 and the
				/// finishing state, or until Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1656_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position => pos;

				/// <summary>
				/// Like the ScheduleEI filter: state 1 opens the inner enumeration and continues in
				/// the same call, state 2 yields matching elements, and state 3 releases the inner
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state=2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;

							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state=3;
									break;
								}
								// The test only checks that a ScheduleSI element exists; how many
								// there are does not change what is yielded.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleSI","http://incometaxindiaefiling.gov.in/master"),((IMFNode)var2_filter_elements_qname.Current))))
								{
									current=var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;

							// After this, state is 0 and every later MoveNext returns false
							// without touching the cleared field.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public object Current => current;

				/// <summary>
				/// Releases the inner enumerator if enumeration stopped early; clearing the field
				/// keeps the finishing step from releasing it twice.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the content of one output element: an attribute with the value "SPInc", a given
		/// element, a header element, then one element per SplCodeRateTax entry found under the
		/// first ScheduleSI of var10_current. With two entries it yields 3 + 2 = 5 items; with none
		/// it still yields the first three.
		/// </summary>
		private class seq1657_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute created in the first step.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name used for the header element and for every per-entry element.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Element name passed on for the cells inside the header and the entry elements.
			/// </summary>
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed to seq1658_seq_ first and to seq1663_seq_ second; var6 is passed the other
			/// way round.
			/// </summary>
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Node searched for ScheduleSI and its SplCodeRateTax entries.
			/// </summary>
			Altova.Mapforce.IMFNode var10_current;
			/// <summary>
			/// Attribute name used by the value cells of each entry element.
			/// </summary>
			Altova.Types.QName var12_create_qname;

			public seq1657_join(
			Altova.Types.QName var1_create_qname, 
			Altova.Mapforce.IMFNode var2_create_element_qname, 
			Altova.Types.QName var3_create_qname, 
			Altova.Types.QName var4_create_qname, 
			Altova.Mapforce.IMFNode var5_create_attribute_qname, 
			Altova.Mapforce.IMFNode var6_create_attribute_qname, 
			Altova.Mapforce.IMFNode var7_create_attribute_qname, 
			Altova.Mapforce.IMFNode var8_create_attribute_qname, 
			Altova.Mapforce.IMFNode var9_create_attribute_qname, 
			Altova.Mapforce.IMFNode var10_current, 
			Altova.Types.QName var12_create_qname)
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
				this.var10_current = var10_current;
				this.var12_create_qname = var12_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1657_join closure;
				/// <summary>
				/// Enumerator over SplCodeRateTax entries; opened in state 4 and released in state
				/// 6 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var11_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1657_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// States 1 to 3 each yield one fixed item; state 4 opens the entry enumeration
				/// without yielding; state 5 yields one element per entry; state 6 releases it and
				/// ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							state = 2;
							// A new attribute is created on each enumeration.
							current = Core.CreateAttribute(closure.var1_create_qname,Core.Box("SPInc"));
							pos++;
							return true;
							case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
							case 3:
							state = 4;
							// The header element gets its content lazily from seq1658_seq_, which
							// takes the five attribute arguments in their order here.
							current = Core.CreateElement(closure.var3_create_qname,new seq1658_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname));
							pos++;
							return true;
							case 4:
							state = 5;
							// Only the first ScheduleSI is searched, so entries under any later
							// ScheduleSI elements are not yielded. Breaking here lets the same
							// call go on to state 5.
							var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("SplCodeRateTax","http://incometaxindiaefiling.gov.in/master"),((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleSI","http://incometaxindiaefiling.gov.in/master"),closure.var10_current)))).GetEnumerator();
							break;
							case 5:
							// State 5 is kept across calls; each call takes the next entry until
							// none are left.
							if (!var11_filter_elements_qname.MoveNext())
							{
								state = 6;
								break;
							}
							// Each entry gets its own seq1663_seq_, holding that entry node, so
							// every entry element reads its values from its own SplCodeRateTax
							// node. Here var6 comes before var5, the reverse of the header step.
							current = Core.CreateElement(closure.var3_create_qname,new seq1663_seq_(closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var5_create_attribute_qname,((IMFNode)var11_filter_elements_qname.Current),closure.var7_create_attribute_qname,closure.var12_create_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname));
							pos++;
							return true;
							// Ends the sequence and releases the entry enumerator, so a fully read
							// sequence holds nothing open.
							case 6:
							state = 0;
							MFEnumerator.Dispose(var11_filter_elements_qname);
							var11_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public object Current => current;

				/// <summary>
				/// Releases the entry enumerator if enumeration stopped before state 6; safe to
				/// reach from any state because the field is cleared.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields four header cells, all elements with the same name. Each holds the shared
		/// attribute, its own attribute, and the labels "SecCode", "SpRate", "Income" and "Tax" in
		/// that order.
		/// </summary>
		private class seq1658_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared first item in the content of all four cells.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;

			public seq1658_seq_(
			Altova.Types.QName var1_create_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname, 
			Altova.Mapforce.IMFNode var3_create_attribute_qname, 
			Altova.Mapforce.IMFNode var4_create_attribute_qname, 
			Altova.Mapforce.IMFNode var5_create_attribute_qname, 
			Altova.Mapforce.IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1658_seq_ closure;
				int state = 1;

				public Enumerator(seq1658_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Exactly four items, one per call; the fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							// Each cell's content comes from its own small sequence class,
							// differing only in its second attribute and its label.
							case 1:
							state = 2;
							current = Core.CreateElement(closure.var1_create_qname,new seq1659_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname,new seq1660_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
							pos++;
							return true;
							case 3:
							state = 4;
							current = Core.CreateElement(closure.var1_create_qname,new seq1661_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
							pos++;
							return true;
							// Last cell; state goes straight to 0 here, so there is no separate
							// finishing state.
							case 4:
							state = 0;
							current = Core.CreateElement(closure.var1_create_qname,new seq1662_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "SecCode" header cell: two attribute nodes, then the label text.
		/// </summary>
		private class seq1659_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1659_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1659_seq_ closure;
				int state = 1;

				public Enumerator(seq1659_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Yields the two stored attributes and then the string, three items in all, and
				/// returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
							// The label is a plain string item, not a node; it follows the
							// attributes as the cell's text.
							current = "SecCode";
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "SpRate" header cell; built the same way as the "SecCode" cell, with a
		/// different label.
		/// </summary>
		private class seq1660_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1660_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1660_seq_ closure;
				int state = 1;

				public Enumerator(seq1660_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Three fixed items in order: first attribute, second attribute, label.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
							current = "SpRate";
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "Income" header cell; same three-item order as the other header cells.
		/// </summary>
		private class seq1661_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1661_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1661_seq_ closure;
				int state = 1;

				public Enumerator(seq1661_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Yields the two attributes and then "Income", then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
							current = "Income";
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the "Tax" header cell; same three-item order as the other header cells.
		/// </summary>
		private class seq1662_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1662_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1662_seq_ closure;
				int state = 1;

				public Enumerator(seq1662_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Yields the two attributes and then "Tax", then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
							current = "Tax";
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the four cells of one SplCodeRateTax entry, all elements with the same name. Each
		/// cell's content comes from seq1664_seq_ to seq1667_seq_, and all four read the same entry
		/// node.
		/// </summary>
		private class seq1663_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The single SplCodeRateTax entry that every cell reads its value from.
			/// </summary>
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// Attribute name passed to the three value cells that create an attribute with the
			/// value "n"; the SecCode cell does not take it.
			/// </summary>
			Altova.Types.QName var6_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq1663_seq_(
			Altova.Types.QName var1_create_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname, 
			Altova.Mapforce.IMFNode var3_create_attribute_qname, 
			Altova.Mapforce.IMFNode var4_current, 
			Altova.Mapforce.IMFNode var5_create_attribute_qname, 
			Altova.Types.QName var6_create_qname, 
			Altova.Mapforce.IMFNode var7_create_attribute_qname, 
			Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1663_seq_ closure;
				int state = 1;

				public Enumerator(seq1663_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Four items, one per call; the cells are in the same order as the header labels.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							state = 2;
							// The first cell takes the attribute given second to this class before
							// the one given third, which are the arguments seq1657_join swapped.
							current = Core.CreateElement(closure.var1_create_qname,new seq1664_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname,closure.var4_current));
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname,new seq1665_seq_(closure.var5_create_attribute_qname,closure.var6_create_qname,closure.var4_current));
							pos++;
							return true;
							case 3:
							state = 4;
							current = Core.CreateElement(closure.var1_create_qname,new seq1666_seq_(closure.var7_create_attribute_qname,closure.var6_create_qname,closure.var4_current));
							pos++;
							return true;
							case 4:
							state = 0;
							current = Core.CreateElement(closure.var1_create_qname,new seq1667_seq_(closure.var8_create_attribute_qname,closure.var6_create_qname,closure.var4_current));
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the SecCode cell of an entry: two given attributes, then the SecCode text of
		/// the entry.
		/// </summary>
		private class seq1664_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The entry node; only its first SecCode element is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq1664_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Mapforce.IMFNode var2_create_attribute_qname, 
			Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1664_seq_ closure;
				int state = 1;

				public Enumerator(seq1664_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Yields the two attributes, then the SecCode text, then returns false on the
				/// fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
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
							// The text is used as it is, with no number conversion, unlike the
							// other value cells.
							current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SecCode","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the rate cell of an entry: a given attribute, a new attribute with the value
		/// "n", then the SplRatePercent value as text.
		/// </summary>
		private class seq1665_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1665_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Types.QName var2_create_qname, 
			Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1665_seq_ closure;
				int state = 1;

				public Enumerator(seq1665_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// Three items in fixed order, then false; each enumeration creates the second
				/// attribute again.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname,Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The text of the first SplRatePercent is parsed as a double and
							// written back as a string, so the output is the double's text form,
							// not the input text.
							current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SplRatePercent","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public object Current => current;

				public void Dispose()
				{
				}
			}
		}

		private partial class seq1666_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Given attribute node, kept for this cell's content.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for an attribute created by this cell.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The entry node this cell reads its value from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; nothing is read from the entry node until enumeration.
			/// </summary>
			public seq1666_seq_(
			Altova.Mapforce.IMFNode var1_create_attribute_qname, 
			Altova.Types.QName var2_create_qname, 
			Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new enumerator per call, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq1666_seq_ closure;
				int state = 1;

				public Enumerator(seq1666_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so the enumeration ends instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position => pos;

				/// <summary>
				/// The item from the last successful MoveNext.
				/// </summary>
				public object Current => current;
			}
		}
	}
}
