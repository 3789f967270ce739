/*
 * Lazily builds output element content from an XML source tree, one item per MoveNext call. Each
 * nested class stores the values it needs in its constructor, and its GetEnumerator returns a
 * fresh enumerator driven by an integer state field. seq430_filter and seq429_filter narrow the
 * input to ITR2 elements whose first Schedule80G holds a Don50PercentNoApprReqd block. seq431_join
 * then yields an attribute, a captured element, a label element built from seq432_seq_ and one
 * element per DoneeWithPan entry. The small seq classes yield two attribute nodes and then one
 * text value: a literal label, or a field read from the current source node and converted through
 * numeric types to a string. Enumerators that open an inner sequence release it when it runs out
 * or when they are disposed.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq425_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields three items in turn: the first stored attribute node, the second, and
				/// then the StateCode text. The text is computed only when the third call reaches
				/// state 3, so the source node is read lazily and never read if enumeration stops
				/// early.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop only ends once state is 0; the filter
					// enumerators below rely on the loop to move on from cases that break.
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
							// Only the first AddressDetail child of var3_current and the first
							// StateCode child under it are read; any later duplicates of either
							// are ignored.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
						}
					}
					// Reached on the fourth call and on every call after it, because state 3 sets
					// state to 0 before returning the last item.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Stores two attribute nodes and a source node; the constructor only keeps references, so
		/// PinCode is not read until the third item is requested.
		/// </summary>
		private class seq426_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq426_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call starts a new enumerator at state 1, so the sequence can be walked again,
			/// and PinCode is re-read from var3_current on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last item yielded; it keeps that value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so Position is 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				private int pos;
				private seq426_seq_ closure;
				/// <summary>
				/// Values 1 to 3 pick the next item to yield, and 0 means the sequence is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq426_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false instead
				/// of replaying the items; only pos starts again from zero.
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
							// The text of the first PinCode under the first AddressDetail is
							// parsed as a decimal, narrowed to an integer and then to an unsigned
							// long, widened back to decimal and turned into text. For "560001" the
							// result is "560001". Any fractional part is lost at the integer step.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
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
		/// Same three-item shape as seq426_seq_, but the second item is built here instead of being
		/// passed in, and the third is read directly from var3_current.
		/// </summary>
		private class seq427_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created with the literal value "n" whenever state 2 runs.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq427_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq427_seq_ closure;
				private int state = 1;

				public Enumerator(seq427_seq_ closure)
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
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Creates a new attribute node on each pass, whereas the first item is
							// the single node object handed to the constructor.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// DonationAmt is read from var3_current itself, with no AddressDetail
							// step. It goes through the same integer and unsigned-long narrowing
							// as PinCode, then through double before formatting. For "1500.75" the
							// .75 is lost before the double is formatted.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Identical to seq427_seq_ except that the third item comes from EligibleDonationAmt.
		/// </summary>
		private class seq428_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq428_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq428_seq_ closure;
				private int state = 1;

				public Enumerator(seq428_seq_ closure)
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
							// Same conversion chain as DonationAmt, so the fractional part of
							// EligibleDonationAmt is dropped in the same way.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Second filter stage: from the ITR2 elements that seq430_filter yields, it keeps those
		/// whose first Schedule80G has a Don50PercentNoApprReqd child.
		/// </summary>
		private class seq429_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence, which is handed unchanged to seq430_filter when enumeration
			/// starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq429_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq429_filter closure;
				/// <summary>
				/// Enumerator over seq430_filter results. It is opened on the first MoveNext and
				/// released in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq429_filter closure)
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
				/// State 1 opens the inner sequence and breaks, so the same call goes on to state
				/// 2. State 2 keeps pulling inner items until one passes the test, so one call can
				/// skip many items. State 3 releases the inner enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter = new seq430_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// Only the first Schedule80G child is tested; an element whose first
							// Schedule80G lacks Don50PercentNoApprReqd is skipped even if a later
							// Schedule80G has it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the inner enumerator as soon as it runs out, so a caller
							// that stops at false without calling Dispose does not keep it open.
							// Nulling the field stops Dispose from releasing it a second time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Can run before MoveNext ever opened the inner enumerator, or after state 3
				/// already released it; in both cases var2_filter is null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// First filter stage: yields the ITR2 children of the first input node that have at least
		/// one Schedule80G child.
		/// </summary>
		private class seq430_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq430_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq430_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children, opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq430_filter closure)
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
						case 1:
							state = 2;
							// Only the first item of var1_filter_elements_qname is searched, and
							// any later items are ignored. ITR2 is matched in its own namespace,
							// separate from the one used for Schedule80G.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Exists only checks presence, so an ITR2 element with two Schedule80G
							// children is still yielded once.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Released as soon as the ITR2 children run out, for the same reason
							// as in seq429_filter.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Stores nineteen values that its enumerator passes on to the label-element builder, the
		/// per-entry builder, or both; var16 is the enumerator's own inner sequence rather than a
		/// field.
		/// </summary>
		private class seq431_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_current;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Types.QName var20_create_qname;

			public seq431_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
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
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_qname = var20_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq431_join closure;
				/// <summary>
				/// Enumerator over the DoneeWithPan entries. It is opened in state 4 and released
				/// in state 6 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq431_join closure)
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
				/// Yields a new attribute holding the literal "80G50", then the stored var2
				/// element, then one label element wrapping seq432_seq_, then one element per
				/// DoneeWithPan entry, each wrapping seq439_seq_ for that entry. With three
				/// DoneeWithPan entries the sequence has 3 + 3 = 6 items, and the seventh call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G50"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// var3_create_qname names both this label element and every per-entry
							// element from state 5, so they all share one element name. The
							// content of this element is produced lazily by seq432_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq432_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							// Follows var15_current to its first Schedule80G, then to that
							// element's first Don50PercentNoApprReqd, then to all of its
							// DoneeWithPan children. Only the last step keeps every match. This
							// case breaks instead of returning, so the same call moves on to state
							// 5.
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
							break;
						case 5:
							if (!var16_filter_elements_qname.MoveNext())
							{
								state = 6;
								break;
							}
							// var7 is passed before var5 here, the reverse of the state 3 call.
							// The two call sites cannot be lined up by parameter position alone,
							// so changes to either constructor must be checked at both calls.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq439_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 0;
							// Releases the DoneeWithPan enumerator as soon as the entries run out;
							// nulling the field stops Dispose from releasing it again.
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of the label element: nine items in a fixed order, six elements built here and
		/// three stored elements between them.
		/// </summary>
		private class seq432_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element name shared by all six elements this sequence builds.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute node passed first into every one of the six content sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			public seq432_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq432_seq_ closure;
				private int state = 1;

				public Enumerator(seq432_seq_ closure)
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
				/// States 1 to 4 and states 8 and 9 build an element named var1_create_qname, whose
				/// content sequence receives var2 and one other stored attribute. States 5 to 7
				/// yield the stored elements as they are. The order of the states is the order of
				/// the output.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// seq433_seq_ supplies var2, var3 and then the literal "Don_Type" as
							// this element's content.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq433_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq434_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq435_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq436_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							// The stored node object itself is yielded here; this sequence builds
							// nothing new for states 5 to 7.
							current = closure.var7_create_element_qname;
							pos++;
							return true;
						case 6:
							state = 7;
							current = closure.var8_create_element_qname;
							pos++;
							return true;
						case 7:
							state = 8;
							current = closure.var9_create_element_qname;
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq437_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							// State 0 is set together with the ninth item, so the tenth call
							// returns false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq438_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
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
		/// Content of one labelled element: two attribute nodes followed by the literal text
		/// "Don_Type".
		/// </summary>
		private class seq433_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq433_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq433_seq_ closure;
				private int state = 1;

				public Enumerator(seq433_seq_ closure)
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
				/// Every case returns, and state 3 sets state to 0, so exactly three items are
				/// yielded per pass.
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
							current = "Don_Type";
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
		/// Same shape as seq433_seq_, but the text item is the literal "DonName".
		/// </summary>
		private class seq434_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq434_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq434_seq_ closure;
				private int state = 1;

				public Enumerator(seq434_seq_ closure)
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
							current = "DonName";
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
		/// Same shape as seq433_seq_, but the text item is the literal "DonPAN".
		/// </summary>
		private class seq435_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq435_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq435_seq_ closure;
				private int state = 1;

				public Enumerator(seq435_seq_ closure)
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
							current = "DonPAN";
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

		private partial class seq436_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same two-attribute layout as seq433_seq_ to seq435_seq_; seq432_seq_ passes its
			/// shared attribute first and var6 second.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq436_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
