/*
 * Builds the content of output elements as lazily enumerated sequences, reading values from an XML
 * input node tree. Each nested class stores its inputs in fields. Its Enumerator runs a small
 * state machine in MoveNext that yields one attribute node, element or text value per call and
 * sets state to 0 after the last item. seq1697_filter selects ITR3 elements that hold a
 * ScheduleSPI child. seq1698_join emits a fixed-label element through seq1699_seq_ and
 * seq1700_seq_ to seq1704_seq_, then one element per SpecifiedPerson through seq1705_join. Child
 * sequences are handed to Core.CreateElement as enumerable objects rather than lists, so their
 * items are produced when that content is enumerated.
 */
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq1695_seq_ : System.Collections.IEnumerable
		{

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items in fixed order: the captured attribute node, a new attribute
				/// named by var2_create_qname whose value is the boxed text n, and a numeric string
				/// read from var3_current. Each case sets the next state before returning, so the
				/// next call resumes at the following item. After case 3 sets state to 0, the loop
				/// is skipped and MoveNext returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Takes the first SplRateInc child of var3_current and reads its
								// text. The text is parsed as a decimal, then passed through
								// integer, ulong, decimal and double before being formatted as a
								// string. For text 1500 the value is 1500 at every step, so the
								// caller receives a string rather than a number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateInc", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item sequence as seq1695_seq_, except that the numeric string comes from the
		/// SplRateIncTax child of var3_current.
		/// </summary>
		class seq1696_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The three inputs are stored at construction and read by every enumerator through its
			/// closure field.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1696_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so separate enumerations do
			/// not share position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item exposed by Current; it is set just before each true return.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position.
				/// </summary>
				int pos;
				seq1696_seq_ closure;
				/// <summary>
				/// Values 1 to 3 select the next item to yield; 0 means the sequence is finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq1696_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, after which MoveNext returns false at once; it does not go back
				/// to the first item.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;

							case 3:
								state = 0;
								// Same conversion chain as in seq1695_seq_, but it reads the first
								// SplRateIncTax child. For text 250 the result is the string form
								// of the double 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplRateIncTax", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Lazily filters the ITR3 children of the first node in the captured sequence, keeping
		/// each one that has at least one ScheduleSPI child. The order of the input is kept.
		/// </summary>
		class seq1697_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is read, and it must be an IMFNode for the cast
			/// in case 1.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1697_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1697_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR3 elements. It is created on the first MoveNext
				/// and kept across calls, so the scan resumes where the last call stopped.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1697_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Case 1 opens the candidate enumerator and falls into case 2. Case 2 advances
				/// until a candidate passes the ScheduleSPI test, yields it, and stays in state 2
				/// for the next call. When candidates run out, case 3 releases the inner enumerator
				/// and ends the sequence. For candidates A (no ScheduleSPI), B and C (each with
				/// one), the calls return B, C, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR3 name is in a different namespace from the ScheduleSPI
								// and SpecifiedPerson names used elsewhere in this class.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
									// Exists is true when the ScheduleSPI filter yields at least
									// one child. The loop then exits with the matching candidate
									// still in Current of the inner enumerator.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSPI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							case 3:
								state = 0;
								// The field is set to null after release, so a later Dispose call
								// passes null rather than the same enumerator again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers enumeration abandoned before case 3 ran, when the inner enumerator is
				/// still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Builds the content of one output element. It yields a Minor attribute, a captured
		/// element, and a fixed-label element from seq1699_seq_. It then yields one element per
		/// SpecifiedPerson found under the first ScheduleSPI child of var11_current.
		/// </summary>
		class seq1698_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// var3_create_qname names both the fixed-label element and every per-person element,
			/// and var4_create_qname names their children. var5 to var10 are attribute nodes passed
			/// into those children. var13_create_qname is passed only to the last per-person child.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_current;
			Altova.Types.QName var13_create_qname;

			public seq1698_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_current, Altova.Types.QName var13_create_qname)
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
				this.var11_current = var11_current;
				this.var13_create_qname = var13_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1698_join closure;
				/// <summary>
				/// Enumerator over SpecifiedPerson elements; it is opened in state 4 and released
				/// in state 6 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var12_filter_elements_qname;
				int state = 1;

				public Enumerator(seq1698_join closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// States 1 to 3 each yield one fixed item. State 4 opens the SpecifiedPerson
				/// enumerator and falls into state 5, which yields one element per person and stays
				/// in state 5 until the enumerator is exhausted. State 6 then releases it and ends
				/// the sequence. With two SpecifiedPerson elements the calls yield five items and
				/// then return false; with none, three items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// New attribute named by var1_create_qname whose value is the
								// boxed text Minor.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Minor"));
								pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3:
								state = 4;
								// Element with five labelled children. The attribute arguments
								// var5 to var10 go to seq1699_seq_ in order.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq1699_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname)));
								pos++;
								return true;

							case 4:
								state = 5;
								// Only the first ScheduleSPI child of var11_current is searched,
								// so SpecifiedPerson elements under any later ScheduleSPI are not
								// yielded.
								var12_filter_elements_qname = global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedPerson", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSPI", "http://incometaxindiaefiling.gov.in/master"), closure.var11_current))).GetEnumerator();

								goto case 5;

							case 5:
								// Kept at 5 so the next MoveNext returns here for the following
								// person.
								state = 5;
								if (!var12_filter_elements_qname.MoveNext()) 
								{ 
									state = 6;
								}
								else
								{
									// Uses the same element and child names as the labelled
									// element. The arguments are reordered for seq1705_join: var6
									// comes first and var5 second, and var5 becomes the second
									// attribute of the first four children. The per-person
									// children take var6 to var10 as their first attribute,
									// matching the label order.
									current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)(new seq1705_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var13_create_qname)));
									pos++;
									return true;
								}

								goto case 6;

							case 6:
								state = 0;
								// Setting the field to null after release means a later Dispose
								// passes null rather than this enumerator again.
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the SpecifiedPerson enumerator if enumeration stopped before state
					// 6.
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields five child elements, all named var1_create_qname. Each is built from a
		/// two-attribute sequence that ends in a fixed label. The first attribute argument is var2
		/// in every child, and the second is var3 to var7 in turn.
		/// </summary>
		class seq1699_seq_ : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;

			public seq1699_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1699_seq_ closure;
				int state = 1;

				public Enumerator(seq1699_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each state builds one child and moves to the next. State 5 sets state to 0, so
				/// the sixth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1700_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)));
								pos++;
								return true;

							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1701_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)));
								pos++;
								return true;

							case 3:
								state = 4;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1702_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)));
								pos++;
								return true;

							case 4:
								state = 5;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1703_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)));
								pos++;
								return true;

							case 5:
								state = 0;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1704_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three items: the two captured attribute nodes in the order given, then the text
		/// PersonName.
		/// </summary>
		class seq1700_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1700_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1700_seq_ closure;
				int state = 1;

				public Enumerator(seq1700_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// States 1 to 3 yield the two attributes and the label; any later call finds state
				/// 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "PersonName";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq1700_seq_, with the label PAN.
		/// </summary>
		class seq1701_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1701_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1701_seq_ closure;
				int state = 1;

				public Enumerator(seq1701_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "PAN";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq1700_seq_, with the label RelationShip.
		/// </summary>
		class seq1702_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1702_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1702_seq_ closure;
				int state = 1;

				public Enumerator(seq1702_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "RelationShip";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq1700_seq_, with the label Nature.
		/// </summary>
		class seq1703_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1703_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1703_seq_ closure;
				int state = 1;

				public Enumerator(seq1703_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "Nature";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq1700_seq_, with the label Amount.
		/// </summary>
		class seq1704_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1704_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1704_seq_ closure;
				int state = 1;

				public Enumerator(seq1704_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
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
								current = "Amount";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Builds the children of one per-person element from var4_current, a single
		/// SpecifiedPerson node. The first child is built from its SpecifiedPersonName child. A
		/// second child is added only when a PANofSpecPerson child exists. Three more children come
		/// from seq1708_seq_, seq1709_seq_ and seq1710_seq_.
		/// </summary>
		class seq1705_join : System.Collections.IEnumerable
		{
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Types.QName var9_create_qname;

			public seq1705_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Types.QName var9_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_qname = var9_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1705_join closure;
				int state = 1;

				public Enumerator(seq1705_join closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// States run 1, 2, 5, 6, 7; values 3 and 4 are not used. State 2 sets state to 5
				/// before testing, so when PANofSpecPerson is absent it falls into case 5 in the
				/// same call. A person with a PANofSpecPerson child yields five elements; without
				/// one, four, so later children shift one place left.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1706_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;

							case 2:
								{
									// c1 is true when var4_current has at least one
									// PANofSpecPerson child.
									bool c1 = global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofSpecPerson", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current));
									state = 5;
									if (c1)
									{
										current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1707_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
										pos++;
										return true;
									}
								}
								goto case 5;

							case 5:
								state = 6;
								// The first four children receive var3 as their second argument,
								// the same node that is shared across the labelled children.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1708_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;

							case 6:
								state = 7;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1709_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)));
								pos++;
								return true;

							case 7:
								state = 0;
								// The last child receives var9_create_qname where the others
								// receive the shared attribute node.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)(new seq1710_seq_(closure.var8_create_attribute_qname, closure.var9_create_qname, closure.var4_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the text of the first SpecifiedPersonName child of
		/// var3_current.
		/// </summary>
		class seq1706_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq1706_seq_ closure;
				int state = 1;

				public Enumerator(seq1706_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Three states, each yielding one item; state 3 sets state to 0, so the fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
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
								// The text is returned as read, without the numeric conversion
								// applied to the rate values.
								current = global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedPersonName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		partial class seq1707_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute nodes and the SpecifiedPerson node passed by seq1705_join when
			/// PANofSpecPerson exists.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator over these captured values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State fields matching the other enumerators: the current item, the count of
				/// items yielded, and the owning sequence.
				/// </summary>
				object current;
				int pos;
				seq1707_seq_ closure;
			}
		}
	}
}
