/*
 * Builds fixed, ordered sequences of XML content for a mapping. Each nested class is a lazy
 * IEnumerable, and its enumerator runs a small switch-based state machine that yields one item per
 * MoveNext call. The three address sequences each yield two attribute nodes and then a text value
 * read from the first AddressDetail child of a source node. seq223_seq_ yields a new
 * NatureOfCompany attribute, a prebuilt element, and two elements whose content comes from
 * seq224_seq_ and seq232_join. seq224_seq_ creates seven same-named elements, each filled by one
 * of seq225_seq_ to seq231_seq_, which pair two attribute nodes with a fixed string. Constructor
 * arguments are only stored as fields and read when enumeration reaches the step that uses them,
 * so lookups, element creation and nested sequence construction happen during iteration.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		private partial class seq220_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Stores the two attribute nodes and the source node without evaluating anything, so
			/// the AddressDetail lookup runs only when the third item is requested.
			/// </summary>
			public seq220_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once and separate walks do not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields exactly three items in order: the first stored attribute node, the second,
			/// and then a string taken from the source node. The state field holds the next step to
			/// run, and 0 marks the end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext and keeps the
				/// final item after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				private int pos;

				/// <summary>
				/// The owning sequence, whose stored fields supply every yielded value.
				/// </summary>
				private seq220_seq_ closure;

				public Enumerator(seq220_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Steps 1 to 3 each yield one item; any other value, including 0, ends the
				/// sequence.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Sets state to 0, which the switch treats as finished, and zeroes Position. A
				/// reset enumerator therefore yields nothing more, and walking the sequence again
				/// needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of Current, or 0 before the first item.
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
				/// Runs the step for the current state, moves state to the next step and returns
				/// true. Once state is 0, the default branch returns false on this call and on
				/// every later one. Trace: calls one to three yield var1, var2 and the city text
				/// with pos 1, 2 and 3; the fourth call returns false and pos stays 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call.
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored attribute node is yielded as the same reference that
								// was passed to the constructor.
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							// Setting state to 0 before returning makes this the last item.
							case 3:
								state = 0;
								// Takes the first AddressDetail child of the source node in the
								// mapping's namespace, then the first CityOrTownOrDistrict child
								// of that element, and converts the node to its string value. The
								// yielded item is therefore a string, not a node.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos = pos + 1;
								return true;

							// Reached with state 0, either after the third item or after Reset.
							default:
								return false;
						} // switch
					} // while
				}
				/// <summary>
				/// The enumerator holds no resources, so disposal does nothing and leaves the state
				/// as it is.
				/// </summary>
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Has the same three-step shape as seq220_seq_, but the third item is the StateCode text.
		/// </summary>
		private class seq221_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Attribute node yielded as item 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute node yielded as item 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose first AddressDetail child supplies the StateCode value for item 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a fresh enumerator per call, so separate walks over one instance stay
			/// independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq221_seq_ closure;

				public Enumerator(seq221_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starting at 1 makes the first MoveNext yield var1_create_attribute_qname.
				/// </summary>
				private int state = 1;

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
				/// Trace: yields var1 at pos 1, var2 at pos 2 and the StateCode string at pos 3,
				/// then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// Uses two nested First(FilterElements(...)) lookups:
								// AddressDetail under the source node, then StateCode under that
								// element. Only the first match at each level is used, so later
								// AddressDetail or StateCode siblings are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Three-step sequence like the other address sequences. Its third item is the PinCode text
		/// passed through a chain of numeric conversions.
		/// </summary>
		private class seq222_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose first AddressDetail child holds the PinCode element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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

				private seq222_seq_ closure;

				public Enumerator(seq222_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1, so the two attribute nodes come before the PIN text.
				/// </summary>
				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								// Setting state to 0 here ends the sequence after the PIN item.
								state = 0;
								// Parses the PinCode text as a decimal, converts it to an integer,
								// then to an unsigned 64-bit value and back to a decimal, and
								// formats the result as a string. The integer step leaves no
								// fractional part, and leading zeros do not survive: text
								// "0560001" parses to 560001 and is written back as "560001".
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Four-item sequence: a newly created attribute, a prebuilt element, and two newly created
		/// elements that share one name.
		/// </summary>
		private class seq223_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Name of the attribute created in step 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Already-built element, yielded unchanged in step 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by both elements created in steps 3 and 4.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Name passed down to seq224_seq_ and seq232_join for the elements they produce.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// var5 to var12 are attribute nodes passed on unchanged to seq224_seq_ and
			/// seq232_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Source elements passed to seq232_join for step 4.
			/// </summary>
			private System.Collections.IEnumerable var13_filter_elements_qname;
			public seq223_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, System.Collections.IEnumerable var13_filter_elements_qname)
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
				this.var13_filter_elements_qname = var13_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq223_seq_ closure;

				public Enumerator(seq223_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1; this machine runs four steps, 1 to 4.
				/// </summary>
				private int state = 1;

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
				/// Trace: calls one to four yield the NatureOfCompany attribute, var2, the element
				/// filled by seq224_seq_ and the element filled by seq232_join, with pos 1 to 4.
				/// The fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates a new attribute named var1_create_qname whose value is
								// the boxed literal NatureOfCompany. Because this runs inside
								// MoveNext, each walk builds its own attribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("NatureOfCompany"));
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 4;
								// Builds an element named var3_create_qname whose content is a new
								// seq224_seq_. var4 and var5 to var12 are passed in the same order
								// as this class stores them.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq224_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 4:
								state = 0;
								// Builds a second element, also named var3_create_qname, whose
								// content comes from seq232_join over the var13 source elements.
								// Here var6 is passed before var5, so the join's
								// var4_create_attribute_qname receives this class's var6, and its
								// var5 receives var5.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq232_join(closure.var13_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Seven-item sequence. Each item is an element named var1_create_qname whose content is
		/// one of seq225_seq_ to seq231_seq_, in that order.
		/// </summary>
		private class seq224_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Name used for all seven created elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node shared by all seven child sequences as their first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var9 each feed exactly one child sequence, in order: var3 goes to
			/// seq225_seq_ and so on, up to var9 for seq231_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq224_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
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
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq224_seq_ closure;

				public Enumerator(seq224_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1 and counts up to 7; step 7 sets state to 0.
				/// </summary>
				private int state = 1;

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
				/// Each call creates one element and advances one step, so Position runs from 1 to
				/// 7 and the eighth call returns false. Reordering the cases would reorder the
				/// output elements.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element: seq225_seq_ supplies var2, var3 and the PubSect
								// literal.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq225_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								// Second element pairs var2 with var4 and ends with RBIComp.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq226_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 3:
								state = 4;
								// Third element pairs var2 with var5 and ends with CompLes40.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq227_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 4:
								state = 5;
								// Fourth element pairs var2 with var6 and ends with BankComp.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq228_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 5:
								state = 6;
								// Fifth element pairs var2 with var7 and ends with SchedBank.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq229_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 6:
								state = 7;
								// Sixth element pairs var2 with var8 and ends with CompWithIRDA.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq230_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos = pos + 1;
								return true;

							case 7:
								state = 0;
								// Seventh element pairs var2 with var9 and ends with NonBankFII.
								// Setting state to 0 makes the next call end the sequence.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq231_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Yields two attribute nodes and then the fixed string PubSect, in that order.
		/// </summary>
		private class seq225_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Shared attribute node from seq224_seq_, yielded first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute node specific to this child, yielded second.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq225_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq225_seq_ closure;

				public Enumerator(seq225_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starting at 1 puts the attributes before the text.
				/// </summary>
				private int state = 1;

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
				/// Trace: var1 at pos 1, var2 at pos 2 and "PubSect" at pos 3, then false on every
				/// later call.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// A plain string literal, not a node, yielded as the last item.
								current = "PubSect";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Same shape as seq225_seq_, with RBIComp as the closing text.
		/// </summary>
		private class seq226_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq226_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq226_seq_ closure;

				public Enumerator(seq226_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1; the sequence ends after three items.
				/// </summary>
				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// This literal is what distinguishes this child sequence from its
								// six siblings.
								current = "RBIComp";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Same shape as seq225_seq_, with CompLes40 as the closing text.
		/// </summary>
		private class seq227_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq227_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq227_seq_ closure;

				public Enumerator(seq227_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// String literal yielded third; state 0 ends the sequence
								// afterwards.
								current = "CompLes40";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Same shape as seq225_seq_, with BankComp as the closing text.
		/// </summary>
		private class seq228_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq228_seq_ closure;

				public Enumerator(seq228_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// String literal yielded third, after both attribute nodes.
								current = "BankComp";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Same shape as seq225_seq_, with SchedBank as the closing text.
		/// </summary>
		private class seq229_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq229_seq_ closure;

				public Enumerator(seq229_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// String literal yielded third, after both attribute nodes.
								current = "SchedBank";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Same shape as seq225_seq_, with CompWithIRDA as the closing text.
		/// </summary>
		private class seq230_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq230_seq_ closure;

				public Enumerator(seq230_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 3:
								state = 0;
								// String literal yielded third, after both attribute nodes.
								current = "CompWithIRDA";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		/// <summary>
		/// Same shape as seq225_seq_, with NonBankFII as the closing text. It feeds the last of the
		/// seven elements built by seq224_seq_.
		/// </summary>
		private class seq231_seq_ : System.Collections.IEnumerable
		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq231_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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

				private seq231_seq_ closure;

				public Enumerator(seq231_seq_ closure)
				{
					this.closure = closure;
				}

				private int state = 1;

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
					while (true)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;

							// Setting state to 0 makes this string the final item of the sequence.
							case 3:
								state = 0;
								current = "NonBankFII";
								pos = pos + 1;
								return true;

							default:
								return false;
						} // switch
					} // while
				}
				public void Dispose()
				{ }
			}
		}
		
		private partial class seq232_join : System.Collections.IEnumerable
		{

			/// <summary>
			/// Source elements that the join works over, received from seq223_seq_'s var13.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name received from seq223_seq_'s var4_create_qname.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Filled from the caller's var6 attribute node, because of the argument order in
			/// seq223_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Filled from the caller's var5 attribute node.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// The odd-numbered fields var7 to var17 take the caller's var7 to var12, in order.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			/// <summary>
			/// Only stores the references; the source elements are not enumerated here.
			/// </summary>
			public seq232_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator over the same stored fields, so separate walks
			/// start independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				/// <summary>
				/// Owning join, whose fields supply the source elements, the name and the attribute
				/// nodes.
				/// </summary>
				private seq232_join closure;

				/// <summary>
				/// Declared as enumerators and not set by the constructor, so each is null when the
				/// enumerator is created; the same holds for the six enumerator fields below.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private System.Collections.IEnumerator var6_filter_elements_qname;

				private System.Collections.IEnumerator var8_filter_elements_qname;

				private System.Collections.IEnumerator var10_filter_elements_qname;

				private System.Collections.IEnumerator var12_filter_elements_qname;

				private System.Collections.IEnumerator var14_filter_elements_qname;

				private System.Collections.IEnumerator var16_filter_elements_qname;

				public Enumerator(seq232_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1, like the other state machines.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Moves state to 0 and Position to 0, the same finished state the other
				/// enumerators in this class use.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, or 0 after Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

			}
		}
		
	}
}
