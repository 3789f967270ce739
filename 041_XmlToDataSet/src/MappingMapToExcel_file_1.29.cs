/*
 * Builds lazy, pull-driven sequences over an XML income tax return tree. Paired filter classes
 * pick ITR1 elements whose deduction block holds a given section element. The seq classes emit
 * three items: a stored node, a new attribute and one section's value as text. In each filter pair
 * the outer enumerator builds the inner filter over the same input. The inner one takes the first
 * input item, walks its ITR1 children and keeps those with a DeductUndChapVIA under their first
 * ITR1_IncomeDeductions, and the outer one keeps those whose DeductUndChapVIA holds its own
 * section child. Every enumerator is a state machine advanced by MoveNext: state 1 means not
 * started, state 0 means finished, and pos counts the items handed out.
 */
using System.Collections;

using Altova;
using Altova.Types;
using Altova.Mapforce;
using Core = Altova.Functions.Core;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : TraceProvider
	{
		// seq
		private partial class seq285_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator // Generator for seq
			{
				/// <summary>
				/// Hands out three items, one per call, with state stepping 1, 2, 3, 0, and then
				/// returns false: the stored node, a new attribute, and the Section80GG value read
				/// from var3_current as text.
				/// </summary>
				public bool MoveNext()
				{
					// Every case in this enumerator returns, so each call handles exactly one
					// state before leaving the loop.
					while (state != 0)
					{
						switch (state)
						{
							// First item: the attribute node the sequence was built with, passed
							// through as is.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is created anew each time this state runs, named
								// by var2_create_qname with the value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State drops to 0 before the value is returned, so the following
								// MoveNext skips the loop and returns false.
								state = 0;
								// Follows the first ITR1_IncomeDeductions, then its first
								// DeductUndChapVIA, then its first Section80GG under var3_current,
								// and parses that element's text as a decimal. It goes through
								// whole-number, unsigned, decimal and double steps and back to
								// text; for the text 5000 each step holds 5000, and the result is
								// the text form of the double 5000.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80GG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, so every call after the third item returns false.
					return false;
				}
				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		// filter
		private class seq286_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is ever used, by the inner seq287_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq286_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator in state 1, so every walk re-runs the whole
			/// filtering from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				/// <summary>
				/// The owning sequence, read for its input when the inner filter is built.
				/// </summary>
				private MappingMapToExcel_file_1.seq286_filter closure;
				/// <summary>
				/// Enumerator over seq287_filter's results; it is created on the first MoveNext and
				/// dropped when that sequence ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = not started, 2 = pulling candidates from the inner filter, 3 = inner filter
				/// exhausted, 0 = finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq286_filter closure)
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
								// Built from the same input, so this enumerator only sees ITR1
								// elements that already passed the DeductUndChapVIA check.
								var2_filter = new seq287_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// break re-enters the while loop, so the first MoveNext goes
								// straight on to pull the first candidate.
								break;
							case 2:
								// When the inner filter runs dry, state 3 is set and the loop runs
								// the cleanup in this same call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps a candidate only if the first DeductUndChapVIA under its
								// first ITR1_IncomeDeductions has at least one Section80GGA child.
								// Rejected candidates fall through to break and the loop pulls the
								// next, so one MoveNext may pass over many elements.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									// The ITR1 element itself is yielded, not the section element;
									// state stays 2 so the next call resumes pulling.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								// State is set to 0 first, so any later MoveNext returns false
								// without touching the released enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; case 3 does
				/// the same on normal completion.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// filter
		private class seq287_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is searched for ITR1 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq287_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq287_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same meanings as in seq286_filter's enumerator, with 2 pulling ITR1 children
				/// instead of inner-filter results.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq287_filter closure)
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
								// Takes the first input item as the parent and enumerates its ITR1
								// child elements, whose namespace differs from the one used for
								// the deduction elements.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps an ITR1 element only if its first ITR1_IncomeDeductions
								// has a DeductUndChapVIA child; the section-specific test is left
								// to seq286_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									// The matching ITR1 element is yielded; state stays 2 for the
									// next pull.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Runs once the ITR1 children are used up, freeing their
								// enumerator before reporting the end.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops early, before state 3 has released the child
				/// enumerator.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq
		private class seq288_seq_ : IEnumerable
		{
			/// <summary>
			/// Handed back unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Element whose deduction path is read for the third item.
			/// </summary>
			private IMFNode var3_current;
			public seq288_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for seq
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq288_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq288_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step output as seq285_seq_, but the third item reads Section80GGA,
				/// the section seq286_filter tests for.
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
								// Created anew each time this state runs, with the value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// For an element text of 12000 the chain holds 12000 at every
								// numeric step and returns the text form of the double 12000.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to free.
				/// </summary>
				public void Dispose() { }
			}
		}
		// filter
		private class seq289_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is used, by seq290_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq289_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq289_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq289_filter closure)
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
								// Outer filter for Section80GGC, built on seq290_filter in the
								// same way seq286_filter is built on seq287_filter.
								var2_filter = new seq290_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The section tested here is Section80GGC, which seq291_seq_ reads
								// along the same path.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Normal completion frees the inner enumerator; Dispose covers
								// early exit.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if iteration stopped before state 3.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// filter
		private class seq290_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is used as the parent of the ITR1 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq290_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq290_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq290_filter closure)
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
								// Same parent lookup as seq287_filter: first input item, then its
								// ITR1 children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Same DeductUndChapVIA presence test as seq287_filter; the
								// Section80GGC check is left to seq289_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Frees the child enumerator once it is used up.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq
		private class seq291_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// All three values are stored as given and read only when MoveNext reaches the
			/// matching state.
			/// </summary>
			public seq291_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for seq
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq291_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq291_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items as in seq288_seq_, with the third read from Section80GGC.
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
								// Created anew each time this state runs, with the value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Parses the first Section80GGC under the first DeductUndChapVIA
								// of the first ITR1_IncomeDeductions in var3_current, then returns
								// it to text after the whole-number, unsigned and double steps.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator to free.
				/// </summary>
				public void Dispose() { }
			}
		}
		// filter
		private class seq292_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is used, by seq293_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq292_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq292_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq292_filter closure)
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
								// Outer filter for Section80U over seq293_filter's results.
								var2_filter = new seq293_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps candidates whose DeductUndChapVIA has a Section80U child;
								// seq294_seq_ reads that same element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80U", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Frees the inner enumerator when the inner filter is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers early exit before state 3.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// filter
		private class seq293_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is used as the ITR1 parent.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq293_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq293_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq293_filter closure)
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
								// First input item, then its ITR1 child elements, as in the other
								// inner filters.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// DeductUndChapVIA presence test; the Section80U test belongs to
								// seq292_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Frees the ITR1 child enumerator after the last candidate.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		// seq
		private class seq294_seq_ : IEnumerable
		{
			/// <summary>
			/// Handed back unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute made for the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Element whose deduction path is read for the third item.
			/// </summary>
			private IMFNode var3_current;
			public seq294_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for seq
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq294_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq294_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three items as in seq288_seq_, with the third read from Section80U.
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same text-to-number-to-text chain as the other seq classes,
								// applied to the first Section80U under var3_current's deduction
								// path.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80U", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator to free.
				/// </summary>
				public void Dispose() { }
			}
		}
		// filter
		private class seq295_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is used, by seq296_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq295_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq295_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq295_filter closure)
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
								// Outer filter for Section80RRB, built on seq296_filter over the
								// same input.
								var2_filter = new seq296_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps candidates whose first DeductUndChapVIA has a Section80RRB
								// child.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Frees the inner enumerator before reporting the end.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before state 3.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		// filter
		private partial class seq296_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is used as the parent for the ITR1 lookup.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq296_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator in state 1, so each walk restarts the lookup.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator // Generator for filter
			{
				private object current;
				private int pos;
				/// <summary>
				/// The owning sequence, read for its input when the child enumerator is set up.
				/// </summary>
				private MappingMapToExcel_file_1.seq296_filter closure;
				/// <summary>
				/// Holds the enumerator over the ITR1 children of the first input item.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-started state, like every other enumerator here.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq296_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, the finished state, and clears the item count.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
