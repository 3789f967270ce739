/*
 * Builds lazy, state-machine sequences over an XML tree for part of a mapping to spreadsheet
 * output. The filter classes nest: an innermost filter takes the first node of its input sequence
 * and yields its ITR6 children that have a ScheduleBFLA child. Outer filters re-test each survivor
 * deeper along ScheduleBFLA, SpecifiedBusIncome and IncBFLA, so seq2819 wraps seq2820, seq2822
 * wraps seq2823 wraps seq2824, and seq2826 wraps seq2827 wraps seq2828. Each seq_ class yields
 * three items: a given attribute node, a new attribute with value "n", and a number read from a
 * fixed element path under its node, turned into text. Every enumerator keeps its own state
 * number, where 1 means not started and 0 means finished.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2818_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items in a fixed order, one per call, advancing state 1 to
				/// 2 to 3 to 0 so a fourth call falls through to false.
				/// </summary>
				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								// First item is the attribute node handed in by the caller, passed
								// through as is.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Second item is a newly built attribute named by the stored
								// QName, whose value is the boxed text "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Third item follows ScheduleBFLA, SpeculationIncome, IncBFLA and
								// IncOfCurYrAfterSetOffBFLosses, taking the first match at each
								// level, then turns the text into a decimal and passes it through
								// integer and unsigned-long conversions before making a double and
								// its string. Because of the unsigned-long step, only a whole
								// number reaches the string: for "1500" the chain gives 1500 at
								// each step and DoubleToString formats 1500.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
						// Reached only when state matches no case, which is 0 after the last item,
						// so the loop exits and MoveNext reports the end.
						break;
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outer filter of a two-level chain: of the ITR6 elements that seq2820_filter yields, it
		/// keeps only those whose first ScheduleBFLA child has a SpecifiedBusIncome child.
		/// </summary>
		private class seq2819_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed unchanged to the inner seq2820_filter; only its first node is
			/// read there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2819_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2819_filter closure;

				/// <summary>
				/// State 1 builds the inner enumerator, 2 pulls and tests items, 3 releases the
				/// inner enumerator, and 0 means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Inner enumerator, created on the first MoveNext and set to null once it runs out
				/// or on Dispose.
				/// </summary>
				IEnumerator var2_filter;

				public Enumerator(seq2819_filter closure) { this.closure = closure; }

				/// <summary>
				/// Sets state to 0, which no case handles, so later MoveNext calls return false
				/// instead of starting over.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Count of items yielded so far; it goes up only when an item passes the test, not
				/// for skipped ones.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter is built lazily, so no tree work happens until
								// the first MoveNext.
								var2_filter = new seq2820_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								// When the inner sequence ends, control jumps to the clean-up
								// state rather than returning at once.
								if (!var2_filter.MoveNext()) goto case 3;
								// Items without the nested SpecifiedBusIncome element are skipped
								// by jumping back to state 2, so one MoveNext may consume many
								// inner items before yielding or ending.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) goto case 2;
								state = 2;
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the sequence ends, so
								// resources are freed even when the caller never calls Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
						break;
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; the field is set to
				/// null afterwards.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter: reads the first node of its input and yields, in document order, its
		/// ITR6 children that have at least one ScheduleBFLA child. If the first node has three
		/// ITR6 children and only the second has ScheduleBFLA, exactly one item is yielded, with
		/// Position 1.
		/// </summary>
		private class seq2820_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2820_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2820_filter closure;

				int state = 1;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2820_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								// var-def: $var2-filter-elements-qname
								state = 2;
								// Only the first item of the input sequence is used; any further
								// input nodes are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) goto case 3;
								// Existence test only: any number of ScheduleBFLA children is
								// enough, and the test does not look at their content.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;
								state = 2;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq2818_seq_, but its number comes from
		/// IncOfCurYrUndHeadFromCYLA under SpecifiedBusIncome.
		/// </summary>
		private class seq2821_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used to build the second item, an attribute whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleBFLA path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2821_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2821_seq_ closure;

				int state = 1;
				public Enumerator(seq2821_seq_ closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Path is ScheduleBFLA, SpecifiedBusIncome, IncBFLA,
								// IncOfCurYrUndHeadFromCYLA, with the first match taken at each
								// step; the conversion chain is the same as in seq2818_seq_, so
								// only the whole-number part survives into the string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outermost of a three-level chain: keeps the nodes from seq2823_filter whose path
		/// ScheduleBFLA, SpecifiedBusIncome, IncBFLA leads to a BFlossPrevYrUndSameHeadSetoff
		/// element.
		/// </summary>
		private class seq2822_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2822_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2822_filter closure;

				int state = 1;
				IEnumerator var2_filter;

				public Enumerator(seq2822_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								// Wraps seq2823_filter, which has already required
								// SpecifiedBusIncome, so this test adds only the deeper IncBFLA
								// and BFlossPrevYrUndSameHeadSetoff levels.
								var2_filter = new seq2823_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) goto case 3;
								// The test follows the first element at each level; a match under
								// a second IncBFLA or SpecifiedBusIncome is not looked at.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) goto case 2;
								state = 2;
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter: passes on the ITR6 elements from seq2824_filter whose first ScheduleBFLA
		/// has a SpecifiedBusIncome child.
		/// </summary>
		private class seq2823_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2823_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2823_filter closure;

				int state = 1;
				IEnumerator var2_filter;

				public Enumerator(seq2823_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								// The input sequence is passed down unchanged; seq2824_filter
								// reads the first node from it.
								var2_filter = new seq2824_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) goto case 3;
								// Same test as in seq2819_filter, repeated here so that each chain
								// keeps its own enumerator state.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) goto case 2;
								state = 2;
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the seq2822 chain, doing the same work as seq2820_filter: ITR6
		/// children of the first input node that contain ScheduleBFLA.
		/// </summary>
		private class seq2824_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2824_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2824_filter closure;

				int state = 1;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2824_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								// var-def: $var2-filter-elements-qname
								state = 2;
								// An ITR6 child is looked up in its own namespace, not the one
								// used for the schedule elements, so both namespace and local name
								// must match.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) goto case 3;
								// ITR6 elements without ScheduleBFLA are dropped here, before the
								// outer levels test anything deeper.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;
								state = 2;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose number is read from BFlossPrevYrUndSameHeadSetoff under
		/// SpecifiedBusIncome and IncBFLA.
		/// </summary>
		private class seq2825_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2825_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2825_seq_ closure;

				int state = 1;
				public Enumerator(seq2825_seq_ closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads the same element that seq2822_filter tests for, so nodes
								// from that chain have this path; the text passes through the same
								// decimal, integer and unsigned-long steps before becoming a
								// double string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Outermost of another three-level chain: keeps the nodes whose path ScheduleBFLA,
		/// SpecifiedBusIncome, IncBFLA contains a BFUnabsorbedDeprSetoff element.
		/// </summary>
		private class seq2826_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2826_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2826_filter closure;

				int state = 1;
				IEnumerator var2_filter;

				public Enumerator(seq2826_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								// Builds seq2827_filter lazily on the first call; it in turn
								// builds seq2828_filter, so the whole chain starts only when this
								// enumerator is first advanced.
								var2_filter = new seq2827_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) goto case 3;
								// Items from the inner chain that lack BFUnabsorbedDeprSetoff are
								// skipped by looping back, and Position counts only the nodes that
								// are kept.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) goto case 2;
								state = 2;
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the seq2826 chain, requiring SpecifiedBusIncome under the first
		/// ScheduleBFLA.
		/// </summary>
		private class seq2827_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2827_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2827_filter closure;

				int state = 1;
				IEnumerator var2_filter;

				public Enumerator(seq2827_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								// The source sequence is handed straight through to the innermost
								// filter.
								var2_filter = new seq2828_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) goto case 3;
								// The SpecifiedBusIncome test here means the outer filter only
								// ever sees nodes where that element exists.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) goto case 2;
								state = 2;
								current = var2_filter.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the seq2826 chain, with the same ITR6 and ScheduleBFLA selection as
		/// seq2820_filter and seq2824_filter.
		/// </summary>
		private class seq2828_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2828_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2828_filter closure;

				int state = 1;
				IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2828_filter closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								// var-def: $var2-filter-elements-qname
								state = 2;
								// Takes the first node of the input sequence as the parent whose
								// ITR6 children are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) goto case 3;
								// Keeps only ITR6 elements with at least one ScheduleBFLA child;
								// the rest are skipped without being counted in Position.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;
								state = 2;
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
						break;
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq2829_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three inputs as the other seq_ classes: the attribute yielded first, the name
			/// for the "n" attribute, and the context node for the value path.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the inputs; nothing is read from the tree until an enumerator is advanced.
			/// </summary>
			public seq2829_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2829_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; pos starts at 0 and
				/// counts the items yielded.
				/// </summary>
				int state = 1;
				public Enumerator(seq2829_seq_ closure) { this.closure = closure; }

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
