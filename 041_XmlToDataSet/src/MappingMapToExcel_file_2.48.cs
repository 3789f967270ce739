/*
 * Builds parts of an output XML tree lazily from an input document. Each nested class is an
 * enumerable whose Enumerator is a switch-driven state machine that yields one child node or text
 * value per MoveNext call, and Core.CreateElement receives such an enumerable as the content of
 * the element it builds. seq507_join and seq515_join yield runs of sibling elements, several of
 * which take their content from the three-item sequences seq508_seq_ to seq513_seq_ and
 * seq516_seq_ to seq518_seq_, while seq514_filter picks the ITR2 input elements that have a
 * ScheduleIT child. Values are read from the input with FilterElements and First, starting from a
 * node held in a closure field. Each Enumerator keeps the last item, a count of items yielded and
 * a state number, where state 0 means finished.
 */
namespace XmlToDataSet
{
	using System;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Altova.Functions;

	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		private partial class seq507_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call hands out a fresh Enumerator over this same object, so the sequence can be
			/// walked again from its first item; the enumerator only reads the closure fields and
			/// never changes them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine for seq507_join: every case that yields sets the next state before it
			/// returns, so the following MoveNext resumes at that state.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item produced by the last successful MoveNext, held for Current until the next
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; it goes up by one per
				/// yielded item and not for skipped states.
				/// </summary>
				private int pos;
				/// <summary>
				/// Source of the element name, the attribute nodes and the input node var4_current
				/// that every yielded element is built from.
				/// </summary>
				private seq507_join closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext enters the first case; 0 ends the while loop
				/// and makes MoveNext return false.
				/// </summary>
				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq507_join closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields up to six elements, all named var1_create_qname, each with a different
				/// child sequence over the same input node var4_current. Four are unconditional;
				/// the third and fourth are built only when var4_current has a UniqueTDSCerNo or a
				/// DeductedYr child. A state that skips its element breaks out of the switch
				/// instead of returning, so the while loop runs the next state in the same call.
				/// Example: with neither child present, the third call goes 3, 6, 9 and returns the
				/// fifth element, so four items are yielded in all.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Content comes from seq508_seq_: two attribute nodes followed by
								// the TAN text found under EmployerOrDeductorOrCollectDetl.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq508_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq509_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								// The state is moved on before the test so that, when the child is
								// missing, the break leads the loop straight into case 6.
								state = 6;
								// Exists over FilterElements checks whether var4_current has at
								// least one child element with this qualified name; seq510_seq_
								// then reads the first such child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq510_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
									pos++;
									return true;
								}
								break;
							case 6:
								// Same skip pattern as case 3: without a DeductedYr child the loop
								// goes on to case 9 within this call.
								state = 9;
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)))
								{
									// This element and the last two pass var8_create_qname, which
									// seq511_seq_ to seq513_seq_ use to build an extra attribute
									// with the value "n".
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq511_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
									pos++;
									return true;
								}
								break;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq512_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 10:
								// State 0 makes the next MoveNext skip the loop and return false,
								// so at most six items come out.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq513_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Three-item content for one element: the two attribute nodes in the order given, then the
		/// TAN text read from the input.
		/// </summary>
		class seq508_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node under which the TAN value is looked up.
			/// </summary>
			private IMFNode var3_current;

			public seq508_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq508_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq508_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields var1, then var2, then a string; after the third item the state is 0, so
				/// each enumeration yields exactly three items.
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
								// Takes the first EmployerOrDeductorOrCollectDetl child of
								// var3_current, then the first TAN child of that node, and turns
								// the node into its string value.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same three-item shape as seq508_seq_, but the text is the
		/// EmployerOrDeductorOrCollecterName found under the first EmployerOrDeductorOrCollectDetl
		/// child.
		/// </summary>
		class seq509_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq509_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq509_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq509_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the two attribute nodes and then the name text, three items per
				/// enumeration.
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
								// Two levels of First over FilterElements: first the detail
								// element under var3_current, then the name element under it.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same shape again, but the text is the UniqueTDSCerNo child read directly from
		/// var3_current with no intermediate element; seq507_join builds this only after Exists has
		/// found such a child.
		/// </summary>
		class seq510_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq510_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				private object current;
				private int pos;
				private seq510_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq510_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the two attribute nodes and then the certificate text, three items per
				/// enumeration.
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
								// Only the first UniqueTDSCerNo child is read; any further ones
								// are ignored.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Three-item content whose second item is a new attribute built here and whose third is a
		/// number turned back into text.
		/// </summary>
		class seq511_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute that gets the literal value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq511_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq511_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq511_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the given attribute node, a freshly built attribute, then the converted
				/// DeductedYr value.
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
								// A new attribute is created on each enumeration, unlike the first
								// item, which is a node passed in and yielded as it stands.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The text of the first DeductedYr child is parsed as a decimal,
								// then passed through integer, unsigned long, decimal and double
								// conversions before being formatted as a string; because of the
								// integer steps, no fractional part reaches the output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same as seq511_seq_ except that the number comes from the TotTDSOnAmtPaid child.
		/// </summary>
		class seq512_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq512_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq512_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq512_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the given attribute node, a fresh attribute with value "n", then the
				/// converted TotTDSOnAmtPaid value.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq511_seq_, so the amount is
								// written without a fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same as seq511_seq_ except that the number comes from the ClaimOutOfTotTDSOnAmtPaid
		/// child.
		/// </summary>
		class seq513_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;

			public seq513_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq513_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq513_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the given attribute node, a fresh attribute with value "n", then the
				/// converted ClaimOutOfTotTDSOnAmtPaid value.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq511_seq_, applied to the first
								// ClaimOutOfTotTDSOnAmtPaid child of var3_current.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClaimOutOfTotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Yields the content of one section: a fixed attribute, a prebuilt element, one element
		/// built from seq516_seq_, and then one element per TaxPayment entry in the input.
		/// </summary>
		private class seq515_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute that gets the literal value "AdvTax".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element node yielded unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Name used both for the element built from seq516_seq_ and for every element built
			/// per TaxPayment entry.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Input node whose first ScheduleIT child supplies the TaxPayment entries.
			/// </summary>
			private IMFNode var10_current;
			/// <summary>
			/// Passed only to seq521_seq_, for the per-entry elements.
			/// </summary>
			private Altova.Types.QName var12_create_qname;

			public seq515_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, Altova.Types.QName var12_create_qname)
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

			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq515_join closure;
				/// <summary>
				/// Inner enumerator over the TaxPayment elements; it is opened in state 4, kept
				/// across calls while state 5 runs, and set back to null once released.
				/// </summary>
				private System.Collections.IEnumerator var11_filter_elements_qname;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq515_join closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Three fixed items come first, then state 4 opens the inner enumerator without
				/// yielding and breaks, so the loop enters state 5 in the same call. State 5 stays
				/// in place while the inner enumerator has items and yields one element per
				/// TaxPayment node. Example: two TaxPayment children give five items in all, and
				/// the sixth call runs state 6 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("AdvTax"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The element's content is four elements from seq516_seq_ that
								// share the var4 name and the var5 attribute node.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq516_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Only the first ScheduleIT child of var10_current is searched;
								// TaxPayment elements under any later ScheduleIT children are not
								// read.
								var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
								break;
							case 5:
								if (var11_filter_elements_qname.MoveNext())
								{
									// The attribute nodes are passed to seq521_seq_ in an order
									// that differs from seq516_seq_ (var6 before var5), together
									// with var12_create_qname and the current TaxPayment node.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq521_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
									pos++;
									return true;
								}
								// The inner enumerator is exhausted, so the next loop pass runs
								// the cleanup in state 6.
								state = 6;
								break;
							case 6:
								state = 0;
								// The inner enumerator is released as soon as it runs out, and the
								// false return ends the sequence in the same call.
								Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
								var11_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				/// <summary>
				/// Releases the inner enumerator when the caller stops before state 6 has run; the
				/// field is cleared so the enumerator is not kept after release.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Four-item content: four elements all named var1_create_qname, each pairing the shared
		/// var2 attribute node with a different second attribute node and a fixed text.
		/// </summary>
		class seq516_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;

			public seq516_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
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

			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq516_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq516_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the four elements in order, each built from its own two-node sequence,
				/// then sets state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first pair is followed by the literal text "BSRCode" inside
								// seq517_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq517_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq518_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq519_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq520_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Three-item content: the two attribute nodes in the order given, followed by a fixed text
		/// value.
		/// </summary>
		class seq517_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq517_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private object current;
				private int pos;
				private seq517_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq517_seq_ closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields the two nodes and then the literal, three items per enumeration.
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
								// Literal text, not read from the input document.
								current = "BSRCode";
								pos++;
								return true;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				public void Dispose()
				{
				}
				#endregion
			}
		}

		partial class seq518_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Shared attribute node, passed in by seq516_seq_ as its var2 field.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute node, passed in by seq516_seq_ as its var4 field.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq518_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq518_seq_ closure;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq518_seq_ closure)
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
				#endregion
			}
		}

		/// <summary>
		/// Filters the ITR2 elements under the first item of the given sequence, keeping only those
		/// that contain at least one ScheduleIT child.
		/// </summary>
		class seq514_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the parent searched for ITR2 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq514_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq514_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children, opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				#region IMFEnumerator Members
				public Enumerator(seq514_filter closure)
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
				#endregion

				#region IEnumerator Members

				/// <summary>
				/// State 1 opens the inner enumerator and breaks into state 2 within the same call;
				/// state 2 returns each matching ITR2 element and loops past those without a
				/// ScheduleIT child; state 3 releases the inner enumerator. Example: ITR2 children
				/// A with ScheduleIT, B without, C with give A on the first call and C on the
				/// second, skipping B inside that call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of var1_filter_elements_qname is searched;
								// later items are not read.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									// Staying in state 2 lets the loop test the next ITR2 element
									// in the same call instead of returning.
									state = 2;
									break;
								}
								// No ITR2 elements remain, so the next loop pass runs the cleanup.
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				#endregion

				#region IDispose Members
				/// <summary>
				/// Releases the inner enumerator when enumeration stops before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}
	}
}
