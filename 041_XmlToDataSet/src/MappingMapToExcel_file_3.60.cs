/*
 * Builds XML output content lazily, as sequences of nodes and values. Each nested class stores
 * nodes in its constructor, and its Enumerator hands them out one per MoveNext call, in a fixed
 * order driven by an integer state. seq640_seq_ yields an attribute, a prebuilt element and two
 * elements of the same name. The first of those elements is filled by seq641_seq_, which yields
 * nineteen same-named elements, each filled by one of seq642_seq_ to seq660_seq_. seq635_seq_ to
 * seq639_seq_ yield two attribute nodes and then a whole-number string read from a named child of
 * var3_current. Nothing is looked up or converted until enumeration reaches the state that needs
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using aa = Altova;
using af = Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region Mapping flowchart

		private partial class seq635_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Walks seq635_seq_'s three items through the state field: states 1 and 2 hand out the
			/// two stored attribute nodes, state 3 computes a text value, and 0 marks the end.
			/// </summary>
			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Count of items handed out so far, exposed as Position; after the third
				/// successful MoveNext it is 3.
				/// </summary>
				System.Int32 pos = 0;

				/// <summary>
				/// Keeps a reference to the owning sequence, so MoveNext reads its captured nodes
				/// at enumeration time rather than copying them here.
				/// </summary>
				public Enumerator(seq635_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute; 0 is the terminal
				/// value that makes the loop in MoveNext exit.
				/// </summary>
				private int state = 1;
				private seq635_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of the item now in Current, and zero before the first successful
				/// MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region IEnumerator Members

				/// <summary>
				/// Holds the last yielded object. It is null before the first MoveNext, and it
				/// still holds the third item after MoveNext has returned false.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call moves on by exactly one state and returns true, so three calls return
				/// true and the fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only checks whether any state is left; every case returns, so the
					// body runs at most once per call.
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The captured node is yielded as it is, so the same instance goes
								// to every enumerator of this sequence.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State is cleared before the value is built. If the expression
								// below throws, a later MoveNext returns false and does not retry.
								state = 0;
								// Takes the text of the first FirmSalBonComRen child element of
								// var3_current, parses it as a decimal, converts it to an integer,
								// passes it through an unsigned 64-bit value and back to decimal,
								// and formats it. Text "1500.00" becomes 1500 at each step and
								// yields "1500". A ulong has no negative range, so a negative
								// amount depends on how DecimalToULong treats it.
								current =
								aa.CoreTypes.DecimalToString(
								aa.CoreTypes.ULongToDecimal(
								aa.CoreTypes.DecimalToULong(
								aa.CoreTypes.DecimalToInteger(
								aa.CoreTypes.ParseDecimal(
								aa.CoreTypes.NodeToString((aa.Mapforce.IMFNode)af.Core.First(
								af.Core.FilterElements(af.Core.CreateQName("FirmSalBonComRen", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								// Counted only after the value is built, so a conversion that
								// throws leaves Position at 2.
								pos++;
								return true;
						}
					// Reached only when state is 0, that is after all three items, or on any later
					// call.
					return false;
				}
				#endregion

				/// <summary>
				/// Nothing to release; the enumerator holds only references to the captured nodes.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Stores two attribute nodes and a context node. On enumeration it yields the two
		/// attributes and then the text of the context's IntFirmCap child as a whole-number string.
		/// </summary>
		private class seq636_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded; it arrives ready-made and is not changed here.
			/// </summary>
			aa.Mapforce.IMFNode var1_create_attribute_qname;
			aa.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context searched for the named child element, read only when the third item is
			/// produced.
			/// </summary>
			aa.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores references; no lookup or conversion happens until an enumerator reaches
			/// its third state.
			/// </summary>
			public seq636_seq_(aa.Mapforce.IMFNode var1_create_attribute_qname, aa.Mapforce.IMFNode var2_create_attribute_qname, aa.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call builds a new enumerator with its own state and counter, so the sequence
			/// can be walked several times, and every walk repeats the child lookup.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same three-state walk as seq635_seq_'s enumerator, reading this class's fields.
			/// </summary>
			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq636_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int state = 1;
				private seq636_seq_ closure;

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

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// The loop exits without yielding once state reaches 0.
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
								// Set to the terminal state before the value is computed, so this
								// is the last true return even if the computation fails.
								state = 0;
								// Unlike the FirmSalBonComRen and Expenses variants, this chain
								// goes through a signed 64-bit value, so negative amounts fit:
								// text "-250" stays -250 throughout and yields "-250".
								current =
								aa.CoreTypes.DecimalToString(
								aa.CoreTypes.LongToDecimal(
								aa.CoreTypes.DecimalToLong(
								aa.CoreTypes.DecimalToInteger(
								aa.CoreTypes.ParseDecimal(
								aa.CoreTypes.NodeToString((aa.Mapforce.IMFNode)af.Core.First(
								af.Core.FilterElements(af.Core.CreateQName("IntFirmCap", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								// Position reaches 3 only when the IntFirmCap value was produced.
								pos++;
								return true;
						}
					return false;
				}
				#endregion

				/// <summary>
				/// No resources are held, so disposing has no effect on later calls.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields two attribute nodes and then the text of var3_current's TotalIncome child as a
		/// whole-number string, using the signed 64-bit path.
		/// </summary>
		private class seq637_seq_ : System.Collections.IEnumerable
		{
			aa.Mapforce.IMFNode var1_create_attribute_qname;
			aa.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the TotalIncome lookup; the lookup runs on each enumeration, not at
			/// construction.
			/// </summary>
			aa.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three nodes in the same order as seq636_seq_, so callers pass them
			/// positionally in that order.
			/// </summary>
			public seq637_seq_(aa.Mapforce.IMFNode var1_create_attribute_qname, aa.Mapforce.IMFNode var2_create_attribute_qname, aa.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq637_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				/// <summary>
				/// Starts at 1; the states run 1, 2, 3 and then 0.
				/// </summary>
				private int state = 1;
				private seq637_seq_ closure;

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

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Three calls return true with the two attributes and the converted total, and the
				/// fourth returns false.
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
								// Text "98765" stays 98765 through every step and yields "98765".
								// A value outside the long range depends on how DecimalToLong
								// handles it.
								current =
								aa.CoreTypes.DecimalToString(
								aa.CoreTypes.LongToDecimal(
								aa.CoreTypes.DecimalToLong(
								aa.CoreTypes.DecimalToInteger(
								aa.CoreTypes.ParseDecimal(
								aa.CoreTypes.NodeToString((aa.Mapforce.IMFNode)af.Core.First(
								af.Core.FilterElements(af.Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								// Counted after the value exists, so Position matches the number
								// of items actually produced.
								pos++;
								return true;
						}
					return false;
				}
				#endregion

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields two attribute nodes and then the text of var3_current's Expenses child as a
		/// whole-number string, using the unsigned path.
		/// </summary>
		private class seq638_seq_ : System.Collections.IEnumerable
		{
			aa.Mapforce.IMFNode var1_create_attribute_qname;
			aa.Mapforce.IMFNode var2_create_attribute_qname;
			aa.Mapforce.IMFNode var3_current;

			public seq638_seq_(aa.Mapforce.IMFNode var1_create_attribute_qname, aa.Mapforce.IMFNode var2_create_attribute_qname, aa.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq638_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				/// <summary>
				/// Starting state 1 yields var1_create_attribute_qname first.
				/// </summary>
				private int state = 1;
				private seq638_seq_ closure;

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

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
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
								// Same unsigned chain as FirmSalBonComRen, applied to the Expenses
								// child. Text "320" yields "320"; negative text depends on
								// DecimalToULong.
								current =
								aa.CoreTypes.DecimalToString(
								aa.CoreTypes.ULongToDecimal(
								aa.CoreTypes.DecimalToULong(
								aa.CoreTypes.DecimalToInteger(
								aa.CoreTypes.ParseDecimal(
								aa.CoreTypes.NodeToString((aa.Mapforce.IMFNode)af.Core.First(
								af.Core.FilterElements(af.Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					return false;
				}
				#endregion

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields two attribute nodes and then the text of var3_current's NetIncome child as a
		/// whole-number string, using the signed path.
		/// </summary>
		private class seq639_seq_ : System.Collections.IEnumerable
		{
			aa.Mapforce.IMFNode var1_create_attribute_qname;
			aa.Mapforce.IMFNode var2_create_attribute_qname;
			aa.Mapforce.IMFNode var3_current;

			public seq639_seq_(aa.Mapforce.IMFNode var1_create_attribute_qname, aa.Mapforce.IMFNode var2_create_attribute_qname, aa.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq639_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int state = 1;
				private seq639_seq_ closure;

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

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					// Ends the walk after the third item.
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
								// Signed chain, so a net value below zero such as "-40" comes back
								// as "-40".
								current =
								aa.CoreTypes.DecimalToString(
								aa.CoreTypes.LongToDecimal(
								aa.CoreTypes.DecimalToLong(
								aa.CoreTypes.DecimalToInteger(
								aa.CoreTypes.ParseDecimal(
								aa.CoreTypes.NodeToString((aa.Mapforce.IMFNode)af.Core.First(
								af.Core.FilterElements(af.Core.CreateQName("NetIncome", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					return false;
				}
				#endregion

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields four items in order: an attribute with the fixed text "SG", a prebuilt element,
		/// and two elements that share the name var3_create_qname, whose contents come lazily from
		/// seq641_seq_ and seq661_join.
		/// </summary>
		private class seq640_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute built in the first state.
			/// </summary>
			aa.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element yielded unchanged as the second item.
			/// </summary>
			aa.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name given to both elements built in states 3 and 4.
			/// </summary>
			aa.Types.QName var3_create_qname;
			/// <summary>
			/// Not used directly here; it is passed as the first argument after the source to both
			/// seq641_seq_ and seq661_join.
			/// </summary>
			aa.Types.QName var4_create_qname;
			/// <summary>
			/// Passed only to seq641_seq_, where it becomes the attribute shared by all nineteen
			/// child elements; seq661_join does not receive it.
			/// </summary>
			aa.Mapforce.IMFNode var5_create_attribute_qname;
			aa.Mapforce.IMFNode var6_create_attribute_qname;
			aa.Mapforce.IMFNode var7_create_attribute_qname;
			aa.Mapforce.IMFNode var8_create_attribute_qname;
			aa.Mapforce.IMFNode var9_create_attribute_qname;
			aa.Mapforce.IMFNode var10_create_attribute_qname;
			aa.Mapforce.IMFNode var11_create_attribute_qname;
			aa.Mapforce.IMFNode var12_create_attribute_qname;
			aa.Mapforce.IMFNode var13_create_attribute_qname;
			aa.Mapforce.IMFNode var14_create_attribute_qname;
			aa.Mapforce.IMFNode var15_create_attribute_qname;
			aa.Mapforce.IMFNode var16_create_attribute_qname;
			aa.Mapforce.IMFNode var17_create_attribute_qname;
			aa.Mapforce.IMFNode var18_create_attribute_qname;
			aa.Mapforce.IMFNode var19_create_attribute_qname;
			aa.Mapforce.IMFNode var20_create_attribute_qname;
			aa.Mapforce.IMFNode var21_create_attribute_qname;
			aa.Mapforce.IMFNode var22_create_attribute_qname;
			aa.Mapforce.IMFNode var23_create_attribute_qname;
			aa.Mapforce.IMFNode var24_create_attribute_qname;
			/// <summary>
			/// Source sequence handed to seq661_join in the fourth state.
			/// </summary>
			System.Collections.IEnumerable var25_filter_elements_qname;
			/// <summary>
			/// Passed only to seq661_join, between var6 and var7 in its argument list.
			/// </summary>
			aa.Types.QName var26_create_qname;

			/// <summary>
			/// Stores the 26 captured values. The nested constructors take them by position, so
			/// changing this order changes which node lands where.
			/// </summary>
			public seq640_seq_(aa.Types.QName var1_create_qname, aa.Mapforce.IMFNode var2_create_element_qname, aa.Types.QName var3_create_qname, aa.Types.QName var4_create_qname, aa.Mapforce.IMFNode var5_create_attribute_qname, aa.Mapforce.IMFNode var6_create_attribute_qname, aa.Mapforce.IMFNode var7_create_attribute_qname, aa.Mapforce.IMFNode var8_create_attribute_qname, aa.Mapforce.IMFNode var9_create_attribute_qname, aa.Mapforce.IMFNode var10_create_attribute_qname, aa.Mapforce.IMFNode var11_create_attribute_qname, aa.Mapforce.IMFNode var12_create_attribute_qname, aa.Mapforce.IMFNode var13_create_attribute_qname, aa.Mapforce.IMFNode var14_create_attribute_qname, aa.Mapforce.IMFNode var15_create_attribute_qname, aa.Mapforce.IMFNode var16_create_attribute_qname, aa.Mapforce.IMFNode var17_create_attribute_qname, aa.Mapforce.IMFNode var18_create_attribute_qname, aa.Mapforce.IMFNode var19_create_attribute_qname, aa.Mapforce.IMFNode var20_create_attribute_qname, aa.Mapforce.IMFNode var21_create_attribute_qname, aa.Mapforce.IMFNode var22_create_attribute_qname, aa.Mapforce.IMFNode var23_create_attribute_qname, aa.Mapforce.IMFNode var24_create_attribute_qname, System.Collections.IEnumerable var25_filter_elements_qname, aa.Types.QName var26_create_qname)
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
				this.var25_filter_elements_qname = var25_filter_elements_qname;
				this.var26_create_qname = var26_create_qname;
			}

			/// <summary>
			/// A new enumerator per call, so the "SG" attribute and both elements are built again
			/// on every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq640_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				/// <summary>
				/// Four states, 1 through 4, followed by 0 to finish.
				/// </summary>
				private int state = 1;
				private seq640_seq_ closure;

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

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Boxes the text "SG" as the value of an attribute named
								// var1_create_qname; this runs during enumeration, not in the
								// constructor.
								current = af.Core.CreateAttribute(closure.var1_create_qname, af.Core.Box("SG"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Yielded as is; this class does not build or change it.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Arguments shift by three positions into seq641_seq_: var4
								// becomes its var1, var5 its var2, var6 its var3, and so on up to
								// var24 as its var21. seq641_seq_ builds nothing on construction.
								current = af.Core.CreateElement(closure.var3_create_qname, new seq641_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// Same element name as the third item, but its content comes from
								// seq661_join over var25_filter_elements_qname, with var26 in
								// place of var5 and the argument order var4, var6, var26, var7
								// through var24.
								current = af.Core.CreateElement(closure.var3_create_qname, new seq661_join(closure.var25_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var26_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
						}
					return false;
				}
				#endregion

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields nineteen elements, all named var1_create_qname. Each is filled by its own
		/// sequence class, which pairs the shared var2_create_attribute_qname with one of var3 to
		/// var21.
		/// </summary>
		private class seq641_seq_ : System.Collections.IEnumerable
		{
			aa.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node reused in all nineteen child elements; the same node object is passed
			/// to each.
			/// </summary>
			aa.Mapforce.IMFNode var2_create_attribute_qname;
			aa.Mapforce.IMFNode var3_create_attribute_qname;
			aa.Mapforce.IMFNode var4_create_attribute_qname;
			aa.Mapforce.IMFNode var5_create_attribute_qname;
			aa.Mapforce.IMFNode var6_create_attribute_qname;
			aa.Mapforce.IMFNode var7_create_attribute_qname;
			aa.Mapforce.IMFNode var8_create_attribute_qname;
			aa.Mapforce.IMFNode var9_create_attribute_qname;
			aa.Mapforce.IMFNode var10_create_attribute_qname;
			aa.Mapforce.IMFNode var11_create_attribute_qname;
			aa.Mapforce.IMFNode var12_create_attribute_qname;
			aa.Mapforce.IMFNode var13_create_attribute_qname;
			aa.Mapforce.IMFNode var14_create_attribute_qname;
			aa.Mapforce.IMFNode var15_create_attribute_qname;
			aa.Mapforce.IMFNode var16_create_attribute_qname;
			aa.Mapforce.IMFNode var17_create_attribute_qname;
			aa.Mapforce.IMFNode var18_create_attribute_qname;
			aa.Mapforce.IMFNode var19_create_attribute_qname;
			aa.Mapforce.IMFNode var20_create_attribute_qname;
			aa.Mapforce.IMFNode var21_create_attribute_qname;

			/// <summary>
			/// Takes the name, the shared attribute and nineteen distinct attributes, in the order
			/// in which seq640_seq_ forwards them.
			/// </summary>
			public seq641_seq_(aa.Types.QName var1_create_qname, aa.Mapforce.IMFNode var2_create_attribute_qname, aa.Mapforce.IMFNode var3_create_attribute_qname, aa.Mapforce.IMFNode var4_create_attribute_qname, aa.Mapforce.IMFNode var5_create_attribute_qname, aa.Mapforce.IMFNode var6_create_attribute_qname, aa.Mapforce.IMFNode var7_create_attribute_qname, aa.Mapforce.IMFNode var8_create_attribute_qname, aa.Mapforce.IMFNode var9_create_attribute_qname, aa.Mapforce.IMFNode var10_create_attribute_qname, aa.Mapforce.IMFNode var11_create_attribute_qname, aa.Mapforce.IMFNode var12_create_attribute_qname, aa.Mapforce.IMFNode var13_create_attribute_qname, aa.Mapforce.IMFNode var14_create_attribute_qname, aa.Mapforce.IMFNode var15_create_attribute_qname, aa.Mapforce.IMFNode var16_create_attribute_qname, aa.Mapforce.IMFNode var17_create_attribute_qname, aa.Mapforce.IMFNode var18_create_attribute_qname, aa.Mapforce.IMFNode var19_create_attribute_qname, aa.Mapforce.IMFNode var20_create_attribute_qname, aa.Mapforce.IMFNode var21_create_attribute_qname)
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
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq641_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				/// <summary>
				/// Runs from 1 to 19, and state 19 sets 0, so MoveNext returns true nineteen times.
				/// </summary>
				private int state = 1;
				private seq641_seq_ closure;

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

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// State n builds content from seq(641+n)_seq_ with var(n+2). Here
								// n is 1, giving seq642_seq_ and var3; at state 10 the same rule
								// gives seq651_seq_ and var12.
								current = af.Core.CreateElement(closure.var1_create_qname, new seq642_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq643_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq644_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq645_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq646_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq647_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq648_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq649_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq650_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq651_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq652_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq653_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq654_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq655_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq656_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq657_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq658_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = af.Core.CreateElement(closure.var1_create_qname, new seq659_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								// The walk ends before the last element is built, so a failure in
								// CreateElement still leaves the enumerator finished.
								state = 0;
								// Last child pairs the shared attribute with
								// var21_create_attribute_qname.
								current = af.Core.CreateElement(closure.var1_create_qname, new seq660_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
					// Returned on the twentieth call and on every call after it.
					return false;
				}
				#endregion

				public void Dispose()
				{
				}
			}
		}

		private partial class seq642_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// At its construction site in seq641_seq_, this receives the attribute shared by all
			/// nineteen children.
			/// </summary>
			aa.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var3_create_attribute_qname from seq641_seq_, the one attribute that sets
			/// this child apart.
			/// </summary>
			aa.Mapforce.IMFNode var2_create_attribute_qname;

			public seq642_seq_(aa.Mapforce.IMFNode var1_create_attribute_qname, aa.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each walk gets its own enumerator state and counter.
				return new Enumerator(this);
			}

			private partial class Enumerator : aa.Mapforce.IMFEnumerator
			{
				System.Int32 pos = 0;

				public Enumerator(seq642_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				/// <summary>
				/// Starts at 1, like the other enumerators, so the first item is
				/// var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				private seq642_seq_ closure;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						// Counts the items yielded by this enumerator, starting from zero.
						return pos;
					}
				}

				#region IEnumerator Members

				public object Current
				{
					// Holds the last item yielded, and null before the first one.
					get { return current; }
				}
				#endregion
			}
		}
		#endregion	//Mapping flowchart
	}
}
