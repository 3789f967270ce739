/*
 * Builds, as sequences evaluated one item at a time, the contents of XML attributes and elements
 * from an input tree that uses the ITR4 and master namespaces. Each IEnumerable class stores its
 * inputs in fields and gives each pass a new nested Enumerator. That enumerator's MoveNext is a
 * small state machine: a step sets current, increments pos and moves to the next state, and state
 * 0 means finished. The filter pairs chain together: seq431_filter and seq434_filter pick ITR4
 * children of the first input item that hold a Schedule80G, and seq430_filter and seq433_filter
 * keep those whose Schedule80G holds a Don50PercentApprReqd. The seq classes supply child content
 * to Core.CreateElement: seq436_seq_ nests seq437_seq_, which builds four elements from
 * seq438_seq_ through seq441_seq_.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using XmlToDataSet;
using Altova.Types;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq429_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the last item MoveNext produced. It is not cleared when the sequence ends,
				/// so after MoveNext returns false it still holds the final item, and it should be
				/// read only after a true return.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Starting from state 1, yields exactly three items: the two stored nodes,
				/// returned unchanged, then a string derived from var3_current. Each call moves
				/// state 1→2→3→0, so after the third item Position is 3 and a fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop body runs at most once per call. Once
					// state is 0 the loop is skipped and the method falls through to false.
					while (state != 0) {
						switch (state) {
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
							// Walks from var3_current to its first Schedule80G child, then to that
							// element's first Don100PercentApprReqd child, then to its first
							// TotEligibleDon100PercentApprReqd child. It takes that node's text
							// and parses it as a decimal, then passes it through integer,
							// unsigned-long, decimal and double conversions before formatting it
							// back to a string. State is set to 0 before this, so this is the last
							// item.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is already 0, which happens after the third item or
					// after a reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps, in input order, the ITR4 elements yielded by seq431_filter whose first
		/// Schedule80G child contains at least one Don50PercentApprReqd element.
		/// </summary>
		private class seq430_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence is passed unchanged to seq431_filter, which reads only its first
			/// item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the sequence without reading it; nothing is evaluated until the first
			/// MoveNext.
			/// </summary>
			public seq430_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call starts an independent pass with its own state and inner enumerator, so the
			/// sequence can be enumerated more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq430_filter closure;
				/// <summary>
				/// Inner enumerator over seq431_filter. It is created on the first MoveNext and
				/// disposed either when the pass ends or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means scanning inner items, 3 means cleanup, and 0
				/// means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq430_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext after Reset returns false instead of
				/// starting over. The inner enumerator field is left untouched.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far in this pass; a skipped inner item does not
				/// increase it.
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
				/// Case 1 opens the inner enumerator and breaks back into the loop. Case 2 pulls
				/// inner items, returning on a match and looping again on a miss, so one call may
				/// consume many inner items. Case 3 disposes the inner enumerator and ends the
				/// pass.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							var2_filter = new seq431_filter(closure.var1_filter_elements_qname).GetEnumerator();
							// This break leaves only the switch, so the while loop runs case 2 in
							// the same call.
							break;
						case 2:
							// When the inner sequence is exhausted, the code moves to cleanup
							// instead of returning false here, so that case 3 disposes the inner
							// enumerator.
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Only the first Schedule80G child is examined, so a
							// Don50PercentApprReqd under a later Schedule80G does not count.
							// Example: inner items A (without Don50PercentApprReqd) and B (with
							// one) give a single yield of B, leaving pos at 1.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// The field is set to null after disposal, so a later call to
							// Dispose() passes null instead of the enumerator already released.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers passes abandoned before case 3 ran; after a full pass the field is
				/// already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR4 child elements, in the ITR4 namespace, of the first item of the input
		/// sequence, keeping only those with at least one Schedule80G child in the master
		/// namespace.
		/// </summary>
		private class seq431_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq431_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq431_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children found in case 1; it is disposed in case 3 or
				/// in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq431_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves state at 0, so the enumerator stays finished and does not restart.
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

				/// <summary>
				/// Follows the same three-state scan as seq430_filter, but its source is the child
				/// list of one node instead of another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Core.First takes only the first input item, and any further items of
							// var1_filter_elements_qname are ignored. The ITR4 name is matched in
							// the ITR4 namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// The Schedule80G test uses the master namespace, not the ITR4
							// namespace, so a Schedule80G child in any other namespace does not
							// make the element match.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						// Reached once the child list is exhausted. It releases the list's
						// enumerator and ends the pass with false.
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if the caller stops before the list is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A three-item content sequence made of two stored attribute nodes followed by the
		/// TotDon50PercentApprReqd value read under Don50PercentApprReqd.
		/// </summary>
		private class seq432_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the Schedule80G path is read in the third step.
			/// </summary>
			private IMFNode var3_current;

			public seq432_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq432_seq_ closure;
				private int state = 1;

				public Enumerator(seq432_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Ends the sequence rather than rewinding it, because state 0 makes MoveNext
				/// return false.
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

				/// <summary>
				/// States move 1→2→3→0 and every case returns true, so each pass yields exactly
				/// three items and Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
							// Uses the same first-match path and conversion chain as seq429_seq_,
							// but reads TotDon50PercentApprReqd under Don50PercentApprReqd.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Applies the same selection as seq430_filter but is built on seq434_filter: it keeps ITR4
		/// elements whose first Schedule80G child contains a Don50PercentApprReqd.
		/// </summary>
		private class seq433_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq433_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq433_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq433_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Each pass opens a new seq434_filter over the stored input on its
							// first MoveNext.
							var2_filter = new seq434_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// A miss breaks back into the loop and reads the next inner item
							// within the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Disposes the inner enumerator before reporting the end, so a
							// complete pass leaves nothing open.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers the case where the caller stops early; after a full pass the field is
				/// already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Applies the same selection as seq431_filter: ITR4 children of the first input item that
		/// have a Schedule80G child.
		/// </summary>
		private class seq434_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq434_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq434_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq434_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first item of the stored sequence is searched for ITR4
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// The element itself is yielded, not its Schedule80G child, so callers
							// walk down from the ITR4 element again.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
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

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Works like seq432_seq_, except that the third item is the
		/// TotEligibleDon50PercentApprReqd value.
		/// </summary>
		private class seq435_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq435_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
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

				/// <summary>
				/// Yields three items per pass: the two stored nodes in constructor order, then the
				/// derived string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
							// Follows the path Schedule80G → Don50PercentApprReqd →
							// TotEligibleDon50PercentApprReqd, taking the first match at each
							// step. The text is then converted text → decimal → integer → unsigned
							// long → decimal → double → string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// A four-item content sequence: an attribute named by var1_create_qname with the fixed
		/// value Bank, the ready-made element var2_create_element_qname, and two elements both
		/// named by var3_create_qname. The first of these gets fixed children from seq437_seq_, and
		/// the second gets children from seq442_join over the input sequence.
		/// </summary>
		private class seq436_seq_ : IEnumerable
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
			/// <summary>
			/// This input sequence is passed only to seq442_join, while the node fields are shared
			/// by both child elements.
			/// </summary>
			private IEnumerable var10_filter_elements_qname;

			public seq436_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IEnumerable var10_filter_elements_qname)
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
				this.var10_filter_elements_qname = var10_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq436_seq_ closure;
				private int state = 1;

				public Enumerator(seq436_seq_ closure)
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
				/// Items come in the fixed order 1→2→3→4. Each element is built only when its step
				/// is reached, so nothing is created for items the caller never requests.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The attribute value is the literal Bank, not a value taken from the
							// input.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Bank"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// Passes var4 and var5 through var9 to seq437_seq_, which pairs var5
							// with each of var6 through var9 in turn.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq437_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 0;
							// Reuses var3_create_qname, so both elements have the same name.
							// seq442_join receives the input sequence along with the same qname
							// and attribute nodes.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq442_join(closure.var10_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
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
		/// Produces four elements, all named by var1_create_qname. Each gets var2, one of var3
		/// through var6, and a fixed text, through seq438_seq_ to seq441_seq_.
		/// </summary>
		private class seq437_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;

			public seq437_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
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
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq437_seq_ closure;
				private int state = 1;

				public Enumerator(seq437_seq_ closure)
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
				/// Element k (1 to 4) is built from var2 and the field numbered k+2. For example,
				/// step 3 pairs var2 with var5 and ends with the text MICRCode.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// var2_create_attribute_qname is passed to all four child sequences,
							// while the second node changes at each step.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq438_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq439_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq440_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq441_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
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
		/// Content of the first element built by seq437_seq_: two stored nodes followed by the
		/// literal BankAccountNumber.
		/// </summary>
		private class seq438_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq438_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq438_seq_ closure;
				private int state = 1;

				public Enumerator(seq438_seq_ closure)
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
				/// Yields three items with states 1→2→3→0, and Position is 3 after the last one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
							// Fixed text that does not depend on any input.
							current = "BankAccountNumber";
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
		/// Same shape as seq438_seq_, with the literal EcsRequired as the third item.
		/// </summary>
		private class seq439_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq439_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq439_seq_ closure;
				private int state = 1;

				public Enumerator(seq439_seq_ closure)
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
					while (state != 0) {
						switch (state) {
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
							// The third item is always this literal, whatever nodes were stored.
							current = "EcsRequired";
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
		/// Same shape as seq438_seq_, with the literal MICRCode as the third item.
		/// </summary>
		private class seq440_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq440_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq440_seq_ closure;
				private int state = 1;

				public Enumerator(seq440_seq_ closure)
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
					while (state != 0) {
						switch (state) {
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
							// Fixed text placed after the two stored nodes.
							current = "MICRCode";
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
		/// Same shape as seq438_seq_, with the literal BankAccountType as the third item.
		/// </summary>
		private class seq441_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq441_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq441_seq_ closure;
				private int state = 1;

				public Enumerator(seq441_seq_ closure)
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
					while (state != 0) {
						switch (state) {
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
							// The last item of the pass; the next MoveNext returns false because
							// state is now 0.
							current = "BankAccountType";
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty, because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	}
}
