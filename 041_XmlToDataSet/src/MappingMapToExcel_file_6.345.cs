/*
 * Lazily builds the nodes of an output tree for the immovable-property details found under
 * ScheduleFA in ITR6 input elements. Each nested class is an IEnumerable whose Enumerator is a
 * hand-written state machine. GetEnumerator hands the enumerator the enclosing object as its
 * closure, and each MoveNext call advances an integer state, sets current and returns true once
 * per produced item. seq3914_join emits a fixed attribute and heading nodes, then uses
 * seq3917_filter to find ITR6 elements that have a ScheduleFA child, and for each
 * DetailsImmovableProperty below it creates an element whose content comes from seq3918_join.
 * seq3907_join and the seq39xx_seq_ classes each make output elements from shared attribute nodes
 * plus the text of one named child of the current input node.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3907_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores its arguments; no input is read until a caller enumerates. var1 is the
			/// name given to every element this sequence emits, var3 is an attribute node shared by
			/// all of them, var4 is the input node whose children supply the values, and the other
			/// five attribute nodes go one to each output element.
			/// </summary>
			public seq3907_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the same sequence can be
			/// walked several times, and each walk re-reads var4_current.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Produces up to six sibling elements, one per MoveNext call, in a fixed order.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3907_join closure;

				/// <summary>
				/// State 1 is the first step and state 0 means finished; the states used are 1, 2,
				/// 3, 6, 7 and 8.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3907_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false at once, so after Reset
				/// this enumerator yields nothing more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items produced so far; each successful MoveNext increments it before
				/// returning true.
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
				/// Each case sets the next state before building its item, so the following call
				/// resumes at the right step. The loop only continues when a case jumps on without
				/// returning; otherwise every case returns true, and reaching state 0 ends the
				/// sequence with false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The first element gets var2 and the shared var3 attribute plus
								// the CountryName text (see seq3908_seq_); Core.CreateElement
								// receives the child sequence, not finished children.
								current = Core.CreateElement(closure.var1_create_qname, new seq3908_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								// Same shape as the first element but with var5 and the
								// CountryCode text from seq3909_seq_.
								current = Core.CreateElement(closure.var1_create_qname, new seq3909_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								// State is set to 6 before the test, so whether or not this
								// element is produced the next call goes on to the NameOfEntity
								// element.
								state = 6;
								// The NatureOfEntity element is optional: if the input node has no
								// such child, this step produces nothing and falls straight
								// through to case 6, so one call returns the next element instead.
								// With the child missing, the sequence yields five elements rather
								// than six and pos ends at 5.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))
									goto case 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq3910_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 7;
								// Emits the NameOfEntity element from seq3911_seq_ with var7 as
								// its own attribute.
								current = Core.CreateElement(closure.var1_create_qname, new seq3911_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 7:
								state = 8;
								// Emits the AddressOfEntity element from seq3912_seq_ with var8 as
								// its own attribute.
								current = Core.CreateElement(closure.var1_create_qname, new seq3912_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 8:
								// Last step: state 0 makes the next MoveNext fall past the loop
								// and return false.
								state = 0;
								// Emits the TotalInvestment element from seq3913_seq_ with var9 as
								// its own attribute.
								current = Core.CreateElement(closure.var1_create_qname, new seq3913_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for one output element: two attribute nodes followed by the text of the
		/// CountryName child of var3_current.
		/// </summary>
		private class seq3908_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3908_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3908_seq_ closure;

				private int state = 1;

				public Enumerator(seq3908_seq_ closure)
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
				/// Yields exactly three items, the two stored attribute nodes in order and then one
				/// string, and afterwards returns false.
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
								// Core.First takes the first CountryName child only, so any
								// further CountryName children are ignored; its string value
								// becomes the text content.
								current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item layout as seq3908_seq_, with the text taken from the CountryCode child.
		/// </summary>
		private class seq3909_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3909_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3909_seq_ closure;

				private int state = 1;

				public Enumerator(seq3909_seq_ closure)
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
								// Only the first CountryCode child of var3_current is used for the
								// text.
								current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item layout, with the text taken from the NatureOfEntity child; seq3907_join
		/// only builds it after checking that such a child exists.
		/// </summary>
		private class seq3910_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3910_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3910_seq_ closure;

				private int state = 1;

				public Enumerator(seq3910_seq_ closure)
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
								// Reads the first NatureOfEntity child, the same one whose
								// presence seq3907_join tested in its case 3.
								current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NatureOfEntity", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item layout, with the text taken from the NameOfEntity child.
		/// </summary>
		private class seq3911_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3911_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3911_seq_ closure;

				private int state = 1;

				public Enumerator(seq3911_seq_ closure)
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
								// Only the first NameOfEntity child is read; unlike
								// NatureOfEntity, seq3907_join does not test for it before
								// building this element.
								current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NameOfEntity", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item layout, with the text taken from the AddressOfEntity child.
		/// </summary>
		private class seq3912_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3912_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3912_seq_ closure;

				private int state = 1;

				public Enumerator(seq3912_seq_ closure)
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
								// The first AddressOfEntity child's string value becomes the
								// element text.
								current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AddressOfEntity", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item layout, but the text is the TotalInvestment child passed through numeric
		/// conversions.
		/// </summary>
		private class seq3913_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq3913_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3913_seq_ closure;

				private int state = 1;

				public Enumerator(seq3913_seq_ closure)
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
								// The text is parsed as a decimal, turned into an integer, then
								// into an unsigned long and back to a decimal before being written
								// as a string, so the output is a whole, non-negative number
								// written without a fractional part.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalInvestment", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Builds the full content of the foreign immovable property output: a marker attribute, a
		/// heading row, and one element per DetailsImmovableProperty found in the input. var10 is
		/// the input sequence searched; var3 names both the heading element and each detail
		/// element.
		/// </summary>
		private class seq3914_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private Altova.Types.QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_element_qname;
			private System.Collections.IEnumerable var10_filter_elements_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;

			public seq3914_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_element_qname, System.Collections.IEnumerable var10_filter_elements_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_filter_elements_qname = var10_filter_elements_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3914_join closure;
				
				/// <summary>
				/// Walks the ITR6 elements that have a ScheduleFA child, as produced by
				/// seq3917_filter; null until case 4 creates it and again after case 7 disposes it.
				/// </summary>
				private System.Collections.IEnumerator var11_filter;
				/// <summary>
				/// Walks the DetailsImmovableProperty children of the current ITR6 element's first
				/// ScheduleFA; replaced for each outer element in case 6 and disposed in case 9.
				/// </summary>
				private System.Collections.IEnumerator var12_filter_elements_qname;
				

				private int state = 1;

				public Enumerator(seq3914_join closure)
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
				/// Nested loop as a state machine: states 1 to 3 emit fixed items, case 4 checks
				/// the input, case 6 advances the outer ITR6 enumerator, case 8 advances the inner
				/// detail enumerator and yields one element per detail, case 9 disposes the inner
				/// enumerator and returns to case 6, and case 7 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// First item is an attribute named by var1 with the fixed value
								// ForeignImmProperty.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ForeignImmProperty"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The heading element is built from seq3915_seq_, using the same
								// element name var3 that each detail element below uses.
								current = Core.CreateElement(closure.var3_create_qname, new seq3915_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_element_qname));
								pos++;
								return true;
							case 4:
								// State 6 is set first, so after this step the outer loop resumes
								// whether or not case 6 is reached by the goto.
								state = 6;
								// When the input sequence is empty the sequence ends right after
								// the three fixed items, and var11_filter is never created.
								if (!Core.Exists(closure.var10_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var11_filter = (new seq3917_filter(closure.var10_filter_elements_qname)).GetEnumerator();
								goto case 6;
							case 6:
								state = 8;
								// State 8 is set before advancing so that a successful step moves
								// on to the inner loop; if no more ITR6 elements remain, case 7
								// cleans up and ends.
								if (!var11_filter.MoveNext())
								{
									state = 7;
									goto case 7;
								}
								// Only the first ScheduleFA child of the ITR6 element is searched;
								// its DetailsImmovableProperty children become the inner sequence.
								var12_filter_elements_qname = Core.FilterElements(Core.CreateQName("DetailsImmovableProperty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var11_filter.Current))).GetEnumerator();
								goto case 8;
							case 7:
								state = 0;
								MFEnumerator.Dispose(var11_filter); var11_filter = null;
								return false;
							case 8:
								// State stays 8 so the next MoveNext resumes with the next detail
								// of the same ScheduleFA.
								state = 8;
								if (!var12_filter_elements_qname.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								// Each detail becomes one element whose content seq3918_join
								// builds from var6, the attribute nodes var13, var7, var14, var8
								// and var15, and the detail node itself. For example, two ITR6
								// elements with two and three details give 3 + 5 = 8 items in
								// total.
								current = Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq3918_join(closure.var6_create_qname, closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var12_filter_elements_qname.Current, closure.var14_create_attribute_qname, closure.var8_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 9:
								// After disposing the inner enumerator, control returns to case 6
								// for the next ITR6 element, so details from all matching elements
								// appear in input order.
								state = 6;
								MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
								goto case 6;
						}
					return false;
				}

				/// <summary>
				/// Disposes whichever enumerators are still open when the caller stops early; both
				/// fields are nulled, so a second call or a call after normal completion finds
				/// nothing left to release.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var12_filter_elements_qname); var12_filter_elements_qname = null;
					MFEnumerator.Dispose(var11_filter); var11_filter = null;
				}
			}
		}

		/// <summary>
		/// Heading row content: two element nodes, a new element named var3 holding two attributes
		/// and the text Address, then one more element node, four items in all.
		/// </summary>
		private class seq3915_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_element_qname;

			public seq3915_seq_(IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_element_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_element_qname = var6_create_element_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3915_seq_ closure;

				private int state = 1;

				public Enumerator(seq3915_seq_ closure)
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
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The third item is built here rather than passed in, with
								// seq3916_seq_ supplying its attributes and text.
								current = Core.CreateElement(closure.var3_create_qname, new seq3916_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								current = closure.var6_create_element_qname;
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two stored attribute nodes and then the literal text Address, three items in
		/// all.
		/// </summary>
		private class seq3916_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq3916_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3916_seq_ closure;

				private int state = 1;

				public Enumerator(seq3916_seq_ closure)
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
								// Fixed text, not read from the input, so every heading element
								// built from this sequence carries the same label.
								current = "Address";
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Filters ITR6 elements: takes the first item of var1, walks its ITR6 children, and yields
		/// only those that have at least one ScheduleFA child.
		/// </summary>
		private class seq3917_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3917_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3917_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR6 children, created on the first MoveNext and disposed
				/// once they run out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				

				private int state = 1;

				public Enumerator(seq3917_filter closure)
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
				/// Case 1 runs once to open the child enumerator and then falls into case 2; case 2
				/// resumes the scan on later calls, and case 3 cleans up and reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input sequence is searched; further
								// items in var1_filter_elements_qname are not visited.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// Skips ITR6 elements without a ScheduleFA child; the break leaves
								// the loop with the enumerator on a matching element, which is
								// then yielded while state stays 2 for the next call.
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Existence test only: an ITR6 element with several ScheduleFA
									// children is still yielded once.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the child enumerator and nulls it so the Dispose method
								// later does not release it again.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3918_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds what seq3914_join passes per detail: the output element name, the attribute
			/// nodes and, in var4_current, the DetailsImmovableProperty input node being mapped.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
		}
	}
}
