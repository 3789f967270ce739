/*
 * Builds the content of output elements as lazy state-machine enumerators, each of which
 * Core.CreateElement takes as the children of a new element. Most of them yield two attribute
 * nodes from the caller and then a text value read from the source XML node held in the closure.
 * seq508_join emits up to six elements for one record; seq509 to seq514 supply their contents, and
 * the seq511 and seq512 elements are left out when their source element is absent. seq515_filter
 * picks out ITR3 elements that contain a ScheduleIT child. seq516_join emits an "AdvTax"
 * attribute, a caller-given element, one element built from seq517 (whose four children use seq518
 * to seq521), and then one element per TaxPayment. Constructors only store their arguments, and
 * each enumerator moves through an integer state, with 0 meaning finished, so nothing is read or
 * built until MoveNext runs.
 */
using Altova;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq508_join : IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once; every walk reads the same closure fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new seq508_join.Enumerator(this);
			}
			/// <summary>
			/// Yields up to six elements, all named by var1_create_qname, that share
			/// var3_create_attribute_qname or var8_create_qname and the source node var4_current.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest MoveNext; it stays null until the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position, so after the
				/// third item it reads 3.
				/// </summary>
				private int pos;
				private seq508_join closure;
				/// <summary>
				/// 1 is the entry case; each other non-zero value names the switch case to run
				/// next; 0 ends the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(seq508_join closure)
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
				/// The while loop lets a case that yields nothing go on, through continue, to the
				/// case it has just stored in state, in the same call; every case that yields sets
				/// state first, so the next call resumes one step further on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is advanced before the element is built and returned,
								// so the following call goes straight to case 2.
								state = 2;
								current = Core.CreateElement(closure.var1_create_qname, new seq509_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq510_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								// The state is set to 6 before the existence test, so both paths
								// move on to case 6. If var4_current has no UniqueTDSCerNo child,
								// this call returns the case 6 element instead, and the sequence
								// holds five items rather than six.
								state = 6;
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current))))
								{
									state = 6;
									continue;
								}
								current = Core.CreateElement(closure.var1_create_qname, new seq511_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								// Same pattern for DeductedYr: when it is missing, the call falls
								// through to case 9. With both UniqueTDSCerNo and DeductedYr
								// absent, the sequence holds four elements.
								state = 9;
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current))))
								{
									state = 9;
									continue;
								}
								// Unlike the first three elements, this one and the last two pass
								// the QName var8_create_qname rather than an attribute node, and
								// their content types build an attribute from that name.
								current = Core.CreateElement(closure.var1_create_qname, new seq512_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname, new seq513_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 10:
								// The last case sets state to 0, so the loop is not entered again
								// and every later MoveNext returns false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq514_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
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
		/// Yields exactly three items: the two stored attribute nodes in constructor order, then
		/// the TAN text.
		/// </summary>
		private class seq509_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose descendants supply the text value.
			/// </summary>
			private IMFNode var3_current;
			public seq509_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq509_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq509_seq_ closure;
				private int state = 1;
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
								// Takes the first EmployerOrDeductorOrCollectDetl child of
								// var3_current, then that element's first TAN child, and converts
								// the node to its string value. Both names are in the master
								// namespace.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TAN", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Same three-item shape as seq509_seq_, but the text value comes from the deductor name
		/// element.
		/// </summary>
		private class seq510_seq_ : IEnumerable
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
			public IEnumerator GetEnumerator()
			{
				return new seq510_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq510_seq_ closure;
				private int state = 1;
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
								// Navigates through the same first EmployerOrDeductorOrCollectDetl
								// child and reads its first EmployerOrDeductorOrCollecterName
								// child as a string.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollecterName", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EmployerOrDeductorOrCollectDetl", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Yields the two attribute nodes and then the UniqueTDSCerNo text. seq508_join only
		/// creates this sequence after checking that the element exists.
		/// </summary>
		private class seq511_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq511_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq511_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq511_seq_ closure;
				private int state = 1;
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
								// Reads UniqueTDSCerNo as a direct child of var3_current, with no
								// intermediate element as in seq509 and seq510.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("UniqueTDSCerNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Yields one stored attribute node, a newly built attribute with value "n", and then the
		/// DeductedYr value as normalized numeric text.
		/// </summary>
		private class seq512_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Only a name, not a node; each enumeration builds a new attribute from it in case 2.
			/// </summary>
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq512_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq512_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq512_seq_ closure;
				private int state = 1;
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
								// A new attribute node is created on every enumeration, pairing
								// the stored QName with the literal value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Parses the DeductedYr text as a decimal, reduces it to an
								// integer, passes it through unsigned-long and decimal
								// conversions, and formats the result as a double. The emitted
								// text therefore comes from a whole-number value, not from the
								// source string as written.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductedYr", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Same shape as seq512_seq_, with the numeric value taken from TotTDSOnAmtPaid.
		/// </summary>
		private class seq513_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq513_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq513_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq513_seq_ closure;
				private int state = 1;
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same decimal, integer, unsigned-long, decimal, double,
								// string chain as seq512, applied to the first TotTDSOnAmtPaid
								// child of var3_current.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Same shape as seq512_seq_, with the numeric value taken from ClaimOutOfTotTDSOnAmtPaid.
		/// </summary>
		private class seq514_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq514_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq514_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq514_seq_ closure;
				private int state = 1;
				public Enumerator(seq514_seq_ closure)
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain, applied to the first
								// ClaimOutOfTotTDSOnAmtPaid child. seq508_join emits this element
								// whether or not DeductedYr was present.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ClaimOutOfTotTDSOnAmtPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Yields the ITR3 children of the first node in the given sequence, keeping only those
		/// that have at least one ScheduleIT child. Later nodes in the input sequence are never
		/// looked at.
		/// </summary>
		private class seq515_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq515_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq515_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq515_filter closure;
				/// <summary>
				/// Inner enumerator over the candidate ITR3 elements. It lives from case 1 until
				/// case 3 or Dispose releases it.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq515_filter closure)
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
								// Only the first node of the input is searched. ITR3 is matched in
								// its own ITR3 namespace, while ScheduleIT is matched in the
								// master namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:
								// When the candidates run out, control moves to case 3 in the same
								// call, which releases the inner enumerator before returning
								// false.
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									continue;
								}
								// A candidate without a ScheduleIT child is skipped by looping
								// back to case 2, which stays in state and fetches the next
								// candidate.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))
									continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							// Returns false directly, so an input whose first node has no matching
							// ITR3 children gives an empty sequence.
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
				/// Releases the inner enumerator if enumeration stops early. The field is nulled
				/// after each release, here and in case 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields, in this order, an attribute with value "AdvTax", the caller-supplied element,
		/// one element whose content comes from seq517_seq_, and then one element per TaxPayment
		/// found under the source node.
		/// </summary>
		private class seq516_join : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_current;
			private QName var12_create_qname;
			/// <summary>
			/// All arguments are stored as given. var10_current is the source node, and the
			/// attribute nodes are passed on to the nested content sequences.
			/// </summary>
			public seq516_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, QName var12_create_qname)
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
			public IEnumerator GetEnumerator()
			{
				return new seq516_join.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq516_join closure;
				/// <summary>
				/// Enumerator over TaxPayment elements, opened in case 4 and released in case 6 or
				/// in Dispose.
				/// </summary>
				private IEnumerator var11_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq516_join closure)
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
								// A new attribute with the literal value "AdvTax" is built on each
								// enumeration, under the name var1_create_qname.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("AdvTax"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The prebuilt element node is yielded as is, not wrapped in a new
								// element.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// This element takes five attribute nodes that are not tied to any
								// TaxPayment, so it appears once, ahead of the per-payment
								// elements.
								current = Core.CreateElement(closure.var3_create_qname, new seq517_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Finds the first ScheduleIT child of var10_current and enumerates
								// its TaxPayment children. Only that first ScheduleIT is searched.
								var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
								continue;
							case 5:
								// With no TaxPayment children, the call moves on to case 6 and the
								// sequence ends after the first three items.
								if (!(var11_filter_elements_qname.MoveNext()))
								{
									state = 6;
									continue;
								}
								// Each TaxPayment becomes one element named var3_create_qname. Its
								// content takes the payment node together with the shared
								// attribute nodes; var6 is passed before var5 here, while seq517
								// receives them as var5 then var6.
								current = Core.CreateElement(closure.var3_create_qname, new seq522_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							// Ends the sequence and releases the TaxPayment enumerator before
							// returning false.
							case 6:
								state = 0;
								MFEnumerator.Dispose(var11_filter_elements_qname);
								var11_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers callers that stop enumerating before case 6 is reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four elements, all named var1_create_qname. Each one combines the shared
		/// attribute var2 with one of the attributes var3 to var6, through seq518 to seq521 in that
		/// order.
		/// </summary>
		private class seq517_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			public seq517_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq517_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq517_seq_ closure;
				private int state = 1;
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
							// Every child pairs var2_create_attribute_qname with a different
							// second attribute, so only the second attribute and the text differ
							// between the four elements.
							case 1:
								state = 2;
								current = Core.CreateElement(closure.var1_create_qname, new seq518_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq519_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq520_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							// The fourth element is the last: state 0 makes the next MoveNext
							// return false.
							case 4:
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq521_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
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
		/// Yields the two stored attribute nodes and then the fixed text "BSRCode"; it does not
		/// read any source node.
		/// </summary>
		private class seq518_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq518_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq518_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq518_seq_ closure;
				private int state = 1;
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
								// A literal string, not a value read from the input, so this
								// content is the same on every enumeration.
								current = "BSRCode";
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
		private partial class seq519_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two attribute nodes that this sequence's enumerator reads through its
			/// closure.
			/// </summary>
			public seq519_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new seq519_seq_.Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the attribute nodes stored by the enclosing
				/// sequence.
				/// </summary>
				private seq519_seq_ closure;
				/// <summary>
				/// Starts at 1 like every other enumerator here; 0 is the finished state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq519_seq_ closure)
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
			}
		}
	}
}
