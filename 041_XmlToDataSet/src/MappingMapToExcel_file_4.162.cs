/*
 * Lazily builds output nodes for records read from a tax-return style XML tree. seq1778_filter
 * picks those ITR4 children of its first input node that contain a ScheduleTR1. seq1779_join then
 * yields, in order, an attribute valued "SchTR", a ready-made element, one label element whose
 * four children come from seq1780_seq_ (cells built by seq1781_seq_ to seq1784_seq_), and one
 * element per ScheduleTR child whose content comes from seq1785_seq_. seq1774_seq_ to seq1777_seq_
 * each yield two attribute nodes followed by a value read from one named child of a source node.
 * The sequence classes only store their constructor arguments, so nothing is computed until a
 * consumer calls MoveNext. Each Enumerator is a small state machine: state starts at 1, becomes 0
 * when finished, and pos counts the items yielded so far.
 */
using System.Collections;
using Altova.Mapforce;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1774_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Steps through exactly three items: the two attribute nodes held by the closure, then
			/// the text of the first PANofSpecPerson child of var3_current.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item yielded by the latest successful MoveNext; it is null before the
				/// first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items and is exposed through Position, so after a full pass over
				/// this sequence it is 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// Gives the enumerator read access to the values the owning sequence captured in
				/// its constructor.
				/// </summary>
				private seq1774_seq_ closure;
				/// <summary>
				/// 1 means nothing has been yielded yet and 0 means finished; each case stores the
				/// next state before returning, so the following call resumes at the right item.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1774_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Reports how many items have been yielded so far, not an index into the source.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call yields at most one item. A full pass gives var1, then var2, then the
				/// child text, then false, with Position reading 1, 2 and 3 along the way.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only ends once state is 0, so a call made after the last item falls
					// straight through to the final return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item of var3 / current create-element[qname's 1][]="PANofSpecPerson"
								state = 0;
								// Looks up children of var3_current by qualified name, meaning
								// local name plus namespace, keeps only the first match and
								// converts that node to its string value. Any further
								// PANofSpecPerson children are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofSpecPerson", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					// Reached on every call after the third item, so repeated calls keep returning
					// false and Position stays at 3.
					return false; // all done
				}
				/// <summary>
				/// Has nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Yields two attribute nodes and then the string value of the first ReltnShip child of
		/// var3_current.
		/// </summary>
		private class seq1775_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose children are searched for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the arguments; no lookup happens until enumeration.
			/// </summary>
			public seq1775_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_current = var3_current;}
			/// <summary>
			/// Returns a new enumerator on every call, so two passes over the same sequence keep
			/// separate state and positions.
			/// </summary>
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1775_seq_ closure;
				private int state = 1;
				public Enumerator(seq1775_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item of var3 / current create-element[qname's 1][]="ReltnShip"
								state = 0;
								// Only the first ReltnShip child is read, and it is converted to
								// text as-is.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReltnShip", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-item shape as the sequences above, with the third item taken from the first
		/// NatureOfInc child.
		/// </summary>
		private class seq1776_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1776_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1776_seq_ closure;
				private int state = 1;
				public Enumerator(seq1776_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item of var3 / current create-element[qname's 1][]="NatureOfInc"
								state = 0;
								// Only the first NatureOfInc child is used, converted with the
								// same node-to-string call as the other text cells.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatureOfInc", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-item shape, but the third item is a numeric value taken from the first
		/// AmtIncluded child.
		/// </summary>
		private class seq1777_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1777_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1777_seq_ closure;
				private int state = 1;
				public Enumerator(seq1777_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item of var3 / current create-element[qname's 1][]="AmtIncluded"
								state = 0;
								// Reads from the inside out: the first AmtIncluded child's text is
								// parsed as a decimal, passed through an integer conversion and a
								// long conversion, widened back to decimal, then to double, and
								// finally written out as a string. The emitted text therefore
								// reflects whatever value survives the integer step, not the raw
								// source text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtIncluded", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Filters the ITR4 children of the first node of its input, keeping only those that have
		/// at least one ScheduleTR1 child.
		/// </summary>
		private class seq1778_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is examined.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1778_filter(System.Collections.IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1778_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 children. It is kept across MoveNext calls so
				/// scanning resumes where the last match was found.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(seq1778_filter closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
					switch (state)
					{
						case 1: // start iterating the ITR4 elements
							state = 2;
							// Builds the child filter against the first node of the input. Any
							// later items in the input sequence are never looked at.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// Breaks out of the switch without returning; the outer loop then
							// enters state 2 in the same call.
							break;
						case 2: // yield the next item that has a ScheduleTR1
							// Skips non-matching children and returns on the first match while
							// leaving state at 2, so the next call continues after that child.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps a child only if it has at least one ScheduleTR1 element.
								// Example: with three ITR4 children where the second lacks
								// ScheduleTR1, the first and third are yielded and Position ends
								// at 2.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// The inner enumerator is exhausted, so control moves to cleanup on
							// the next loop turn.
							state = 3;
							break;
						case 3: // no more items to iterate
							state = 0;
							// Releases the inner enumerator on normal completion before reporting
							// the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					} // switch (state)
					}
					return false; // all done
				}
				/// <summary>
				/// Covers a consumer that stops before the end, releasing the inner enumerator
				/// opened in state 1.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// For one source record, yields a type attribute, a prepared element, a label element, and
		/// one data element per ScheduleTR under the record's first ScheduleTR1.
		/// </summary>
		private class seq1779_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name used for the attribute that receives the value "SchTR".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the label element and by every per-ScheduleTR element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			/// <summary>
			/// Forwarded as the first argument to both seq1780_seq_ and seq1785_seq_, so label and
			/// data content are built with the same value.
			/// </summary>
			private Altova.Types.QName var6_create_qname;
			/// <summary>
			/// var7 through var11 are passed into both the label content and every data element, so
			/// the same attribute nodes appear in each.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source record node; its first ScheduleTR1 child supplies the ScheduleTR elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_current;
			/// <summary>
			/// var14 through var16 go only into the per-ScheduleTR elements, not into the label
			/// element.
			/// </summary>
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			public seq1779_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_current, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname) {this.var1_create_qname = var1_create_qname;this.var2_create_element_qname = var2_create_element_qname;this.var3_create_qname = var3_create_qname;this.var4_create_element_qname = var4_create_element_qname;this.var5_create_element_qname = var5_create_element_qname;this.var6_create_qname = var6_create_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var12_current = var12_current;this.var14_create_attribute_qname = var14_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var16_create_attribute_qname = var16_create_attribute_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1779_join closure;
				/// <summary>
				/// Enumerator over the ScheduleTR elements. It is held across calls so each call
				/// can produce the next data element.
				/// </summary>
				private IEnumerator var13_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(seq1779_join closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute / create-attribute[qname][<sch>nil</sch>]="SchTR"
								state = 2;
								// Creates a new attribute named by var1_create_qname whose boxed
								// value is the literal text "SchTR".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box((string)@"SchTR"));
								pos++;
								return true;
							case 2: // yield item of var2 / create-element[2]
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: // yield item of create-element[4]
								state = 4;
								// The label element is created once per enumeration, before any
								// ScheduleTR is read, with its children supplied lazily by
								// seq1780_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1780_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 4: // start iterating the ScheduleTR elements
								state = 5;
								// Takes only the first ScheduleTR1 child of var12_current and
								// enumerates the ScheduleTR children of that one node.
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/master"), closure.var12_current))).GetEnumerator();
								break;
							case 5: // yield one element per ScheduleTR
								// Once the ScheduleTR elements run out, control moves to state 6
								// for cleanup.
								if (!var13_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Builds a fresh data element for each ScheduleTR, handing that
								// node to seq1785_seq_ together with the shared attributes.
								// Example: a ScheduleTR1 with two ScheduleTR children yields five
								// items in all: attribute, element, label element and two data
								// elements, ending at Position 5.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1785_seq_(closure.var6_create_qname, closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode)var13_filter_elements_qname.Current, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 6: // no more items to iterate
								state = 0;
								// Releases the ScheduleTR enumerator before reporting the end.
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
								return false;
						} // switch (state)
						// After a state breaks out of the switch without yielding, this re-enters
						// the switch at the new state within the same call.
						continue;
					}
					return false; // all done
				}
				/// <summary>
				/// Releases the ScheduleTR enumerator if the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of the label element: two given elements followed by four cells named by
		/// var3_create_qname.
		/// </summary>
		private class seq1780_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			/// <summary>
			/// Element yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name given to each of the four cell elements.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute shared by all four cells.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// var5 through var8 each go to exactly one cell, in the order IdNo, Income, TaxPaid,
			/// TotTaxReliefClaim.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq1780_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {this.var1_create_element_qname = var1_create_element_qname;this.var2_create_element_qname = var2_create_element_qname;this.var3_create_qname = var3_create_qname;this.var4_create_attribute_qname = var4_create_attribute_qname;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1780_seq_ closure;
				private int state = 1;
				public Enumerator(seq1780_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield item of var1 / create-element[1]
								state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2: // yield item of var2 / create-element[2]
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: // yield item of create-element[2]
								state = 4;
								// Each cell is built from the shared var4 attribute, one
								// cell-specific attribute and a fixed label text; this one carries
								// "IdNo".
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1781_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4: // yield item of create-element[2]
								state = 5;
								// Same pattern; this cell carries "Income".
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1782_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5: // yield item of create-element[2]
								state = 6;
								// Same pattern; this cell carries "TaxPaid".
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1783_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6: // yield item of create-element[2]
								state = 0;
								// Last cell, carrying "TotTaxReliefClaim"; it sets state to 0, so
								// the sequence ends after six items.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1784_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Cell content: two attribute nodes followed by the literal text "IdNo".
		/// </summary>
		private class seq1781_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1781_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1781_seq_ closure;
				private int state = 1;
				public Enumerator(seq1781_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item string "IdNo"
								state = 0;
								// Yields a plain string rather than a node, which becomes text
								// content of the element built from this sequence.
								current = @"IdNo";
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Cell content: two attribute nodes followed by the literal text "Income".
		/// </summary>
		private class seq1782_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1782_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1782_seq_ closure;
				private int state = 1;
				public Enumerator(seq1782_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item string "Income"
								state = 0;
								// A plain string item, used as the cell's text.
								current = @"Income";
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Cell content: two attribute nodes followed by the literal text "TaxPaid".
		/// </summary>
		private class seq1783_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1783_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1783_seq_ closure;
				private int state = 1;
				public Enumerator(seq1783_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item string "TaxPaid"
								state = 0;
								// A plain string item, used as the cell's text.
								current = @"TaxPaid";
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Cell content: two attribute nodes followed by the literal text "TotTaxReliefClaim".
		/// </summary>
		private class seq1784_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1784_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1784_seq_ closure;
				private int state = 1;
				public Enumerator(seq1784_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // yield attribute var1 / create-attribute[qname]
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // yield attribute var2 / create-attribute[qname]
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // yield item string "TotTaxReliefClaim"
								state = 0;
								// A plain string item, used as the cell's text.
								current = @"TotTaxReliefClaim";
								pos++;
								return true;
						}
					}
					return false; // all done
				}
				public void Dispose() { }
			}
		}

		private partial class seq1785_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the same value that seq1779_join also passes to the label content.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Receives seq1779_join's var14, one of the attributes used only by data elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Receives seq1779_join's var7, the attribute also shared by every label cell.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The single ScheduleTR element this data element is built for.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// var5 and var8 come from seq1779_join's var15 and var16, both used only by data
			/// elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// var6, var7, var9 and var10 receive seq1779_join's var8, var9, var10 and var11, the
			/// same nodes given to the label cells.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Only stores the arguments; one instance is created per ScheduleTR element.
			/// </summary>
			public seq1785_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname) {this.var1_create_qname = var1_create_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_create_attribute_qname = var3_create_attribute_qname;this.var4_current = var4_current;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;}
			/// <summary>
			/// Returns a new enumerator on every call, so each pass keeps its own state.
			/// </summary>
			public IEnumerator GetEnumerator() {return new Enumerator(this);}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item yielded by the latest successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq1785_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other enumerators in this class.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1785_seq_ closure) {this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
