/*
 * Selects parts of an ITR2 tax-return XML tree and produces output values by pairing filter
 * sequences with three-item for-each sequences. Each filter enumerator takes the first node of its
 * input and walks that node's ITR2 child elements. It yields only those elements whose PartB-TI
 * child holds a given container, either ProfBusGain or CapGain. Each for-each enumerator yields,
 * in a fixed order, a node it was given, a newly created attribute with the text "n", and a number
 * read from a path under PartB-TI, converted through decimal and integer types and turned back
 * into text. Every enumerator is a hand-written coroutine where an int state picks the next step,
 * state 0 means finished and pos counts the items yielded.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;

using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.OleDb;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		/// <summary>
		/// class implements the for-each
		/// </summary>
		private partial class seq187_seq_ : IEnumerable
		{
			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					// The loop repeats only when a case breaks without returning. Every case here
					// returns, so each call runs exactly one step, and a call made with state
					// already 0 falls through to the final return false.
					while (state != 0)
					{
						switch (state)
						{
						// Step one yields the node held in var1_create_attribute_qname unchanged,
						// and pos becomes 1.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Step two builds a new attribute on every call, named by
							// var2_create_qname and holding the boxed string "n", so the second
							// item is a fresh node rather than a stored one.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Setting state to 0 before returning makes this the last item: the
							// next MoveNext skips the loop, so one pass yields exactly three
							// items.
							state = 0;
							// Follows the first PartB-TI child of var3_current, then its first
							// ProfBusGain, then its first ProfGainSpecBus. The element's text is
							// parsed as a decimal, cut to an integer, passed through unsigned long
							// and back to decimal, then made a double and written as text. For
							// example, a text of 250 comes out as the double 250 in text form.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfGainSpecBus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}

					// Reached once state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// class implements the filter utilizing iterators
		/// </summary>
		private class seq188_filter : IEnumerable
		{
			/// <summary>External variable: var1_filter_elements_qname</summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>Constructor</summary>
			public seq188_filter(IEnumerable var1_filter_elements_qname)
			{
				// Only the reference is stored, and nothing in the input is evaluated until an
				// enumerator's first MoveNext.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				// Each call starts a new enumerator at state 1, so separate passes over the same
				// filter do not share progress.
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq188_filter closure;
				/// <summary>Variable var2_filter_elements_qname</summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq188_filter closure)
				{
					// The enumerator reads the filter's input through this reference each time it
					// runs step one.
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					// Reset sets state to 0, not 1, so a MoveNext after Reset returns false at
					// once. Reset also leaves any inner enumerator in place for Dispose to
					// release.
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					// Cases that break instead of returning loop back here, so a single call can
					// run the setup in state 1, the scan in state 2 and the clean-up in state 3.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the input is used, cast to IMFNode. Its ITR2
							// child elements form the inner enumerator that state 2 scans.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							// break keeps the while loop running, so the first call goes straight
							// into the scan without returning.
							break;
						case 2:
							// The inner enumerator keeps its place between calls, so each MoveNext
							// resumes after the last element yielded. With ITR2 children A, B and
							// C where only A and C match, the first call yields A, the second
							// skips B and yields C, and the third finds none left.
							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR2 element is kept only when Core.Exists reports
								// ProfBusGain children under the first PartB-TI child of that
								// element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))
								{
									// The matching ITR2 element itself is yielded, not the
									// ProfBusGain element it contains.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// When the ITR2 elements run out, state moves to clean-up, and break
							// lets the same call go on into state 3.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner enumerator at the normal end and nulls the field,
							// so a later Dispose passes null instead of the same enumerator a
							// second time.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							// Returning false here ends the sequence, and state 0 makes every
							// later call return false from the last line.
							return false;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
					// Without this call, an enumerator that a caller abandons before the end would
					// keep its inner enumerator, because only state 3 releases it otherwise. After
					// a normal finish the field is already null.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// class implements the for-each
		/// </summary>
		private class seq189_seq_ : IEnumerable
		{
			/// <summary>External variable: var1_create_attribute_qname</summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>External variable: var2_create_qname</summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>External variable: var3_current</summary>
			private IMFNode var3_current;

			/// <summary>Constructor</summary>
			public seq189_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// The three values are kept as given and are read one per step each time an
				// enumerator runs.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				// A fresh enumerator per call means each pass creates its own attribute in step
				// two.
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq189_seq_ closure;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq189_seq_ closure)
				{
					// Every step reads its input through this reference rather than through copies
					// held by the enumerator.
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					// As in the filters, Reset ends the sequence instead of restarting it; only
					// pos returns to 0.
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					// Each case returns, so the loop body runs at most once per call.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The first item is the stored node itself, and pos becomes 1.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second item is a new attribute built from the stored name and
							// the boxed "n". Creating it here means it is built only when a caller
							// asks for the second item.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Clearing state before the return makes the third item the last one.
							state = 0;
							// Has the same shape as the ProfGainSpecBus read, but takes
							// ProfGainSpecifiedBus under ProfBusGain under PartB-TI. The same
							// decimal, integer, unsigned long and double chain gives whole-number
							// text; a text of 1200 ends as the double 1200 in text form.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfGainSpecifiedBus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}

					// Reached on any call made after the third item or after Reset.
					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// class implements the filter utilizing iterators
		/// </summary>
		private class seq190_filter : IEnumerable
		{
			/// <summary>External variable: var1_filter_elements_qname</summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>Constructor</summary>
			public seq190_filter(IEnumerable var1_filter_elements_qname)
			{
				// Keeps the input unevaluated until the first step of an enumerator reads its
				// first item.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				// Returns a new enumerator at state 1 on each request.
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq190_filter closure;
				/// <summary>Variable var2_filter_elements_qname</summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq190_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					// After this, MoveNext returns false without scanning again.
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					// State 1 and state 2 break when they finish, so control loops back here
					// within the same call.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Looks up the ITR2 children of the first input node and holds their
							// enumerator across calls.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							// Resumes the scan where the previous match left off.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Uses the same ProfBusGain test under the first PartB-TI child
								// that seq188 uses, and keeps only elements that pass it.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))
								{
									// The ITR2 element is yielded as it stands, and pos counts
									// matches only, not skipped elements.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// No more ITR2 elements remain, so the next loop turn releases the
							// scan.
							state = 3;
							break;
						case 3:
							state = 0;
							// Nulling after release makes a later Dispose a call on null.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
					// Covers a caller that stops before the scan ends, since only state 3 releases
					// the inner enumerator otherwise.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// class implements the for-each
		/// </summary>
		private class seq191_seq_ : IEnumerable
		{
			/// <summary>External variable: var1_create_attribute_qname</summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>External variable: var2_create_qname</summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>External variable: var3_current</summary>
			private IMFNode var3_current;

			/// <summary>Constructor</summary>
			public seq191_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// Stores the node to yield first, the attribute name for the second item, and the
				// context node that the third item reads from.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				// Each pass gets its own state, pos and new attribute.
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq191_seq_ closure;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq191_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					// Reset moves to the finished state, so the three items are not produced
					// again.
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Yields the node that was given to the constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is created anew with its boxed "n" value on each pass.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads TotProfBusGain under the first ProfBusGain under the first
							// PartB-TI of var3_current. This is the same ProfBusGain container
							// that seq190 tests for. The text becomes a whole number through the
							// integer and unsigned long steps and is then written back from a
							// double; 900 yields the text of the double 900.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// class implements the filter utilizing iterators
		/// </summary>
		private class seq192_filter : IEnumerable
		{
			/// <summary>External variable: var1_filter_elements_qname</summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>Constructor</summary>
			public seq192_filter(IEnumerable var1_filter_elements_qname)
			{
				// Holds the input sequence whose first item the scan starts from.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq192_filter closure;
				/// <summary>Variable var2_filter_elements_qname</summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq192_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first input item counts; any further items in the input
							// sequence are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							// Each match returns from inside this loop, and the next call
							// continues the same inner enumerator.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Unlike the ProfBusGain filters, this one keeps ITR2 elements
								// whose first PartB-TI child has CapGain children.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// When the scan is exhausted, state 3 releases the enumerator within
							// this same call.
							state = 3;
							break;
						case 3:
							state = 0;
							// The normal end releases the scan here, and Dispose covers the early
							// end.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
					// Safe to reach after state 3, because the field has already been set to null
					// there.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// class implements the for-each
		/// </summary>
		private class seq193_seq_ : IEnumerable
		{
			/// <summary>External variable: var1_create_attribute_qname</summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>External variable: var2_create_qname</summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>External variable: var3_current</summary>
			private IMFNode var3_current;

			/// <summary>Constructor</summary>
			public seq193_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// Constructor arguments are stored without checks and are first used during
				// MoveNext.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq193_seq_ closure;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq193_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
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
							// Second item: a newly created attribute named by var2_create_qname.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// With state at 0, the loop is skipped on every later call.
							state = 0;
							// Reads TotalCapGains under the first CapGain under the first PartB-TI
							// of var3_current, the container that seq192 tests for. The same chain
							// through integer and unsigned long gives whole-number text; 4500
							// yields the double 4500 as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalCapGains", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// class implements the filter utilizing iterators
		/// </summary>
		private class seq194_filter : IEnumerable
		{
			/// <summary>External variable: var1_filter_elements_qname</summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>Constructor</summary>
			public seq194_filter(IEnumerable var1_filter_elements_qname)
			{
				// Only a reference to the input is kept.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq194_filter closure;
				/// <summary>Variable var2_filter_elements_qname</summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq194_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Step one runs once per enumerator, because state is set to 2 before
							// the lookup.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Applies the same CapGain test as seq192 to each ITR2 element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))
								{
									// Yields the ITR2 element that passed, and pos counts the
									// matches so far.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner scan when matching is finished.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
					// Releases the scan when a caller disposes the enumerator before reaching the
					// end.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// class implements the for-each
		/// </summary>
		private class seq195_seq_ : IEnumerable
		{
			/// <summary>External variable: var1_create_attribute_qname</summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>External variable: var2_create_qname</summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>External variable: var3_current</summary>
			private IMFNode var3_current;

			/// <summary>Constructor</summary>
			public seq195_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// The stored values are shared by every enumerator made from this sequence.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq195_seq_ closure;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq195_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item: the node passed as var1_create_attribute_qname.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute holding the boxed "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Goes one level deeper than the earlier reads: ShortTermUs111A under
							// ShortTerm under CapGain under PartB-TI. This chain passes through
							// signed long rather than unsigned long before returning to decimal
							// and double, so 300 gives the double 300 as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermUs111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// class implements the filter utilizing iterators
		/// </summary>
		private class seq196_filter : IEnumerable
		{
			/// <summary>External variable: var1_filter_elements_qname</summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>Constructor</summary>
			public seq196_filter(IEnumerable var1_filter_elements_qname)
			{
				// The input is stored as is and read on the enumerator's first step.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq196_filter closure;
				/// <summary>Variable var2_filter_elements_qname</summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq196_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Finds the ITR2 children of the first input item and keeps their
							// enumerator for the scan in state 2.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), ((IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps ITR2 elements whose first PartB-TI child has CapGain
								// children, the same container that the ShortTerm reads go
								// through.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// The scan is finished, so the next loop turn runs the clean-up.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releasing here and nulling the field keeps Dispose from releasing
							// the same enumerator again.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
					// Releases the inner enumerator if the caller stopped before the end.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// class implements the for-each
		/// </summary>
		private class seq197_seq_ : IEnumerable
		{
			/// <summary>External variable: var1_create_attribute_qname</summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>External variable: var2_create_qname</summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>External variable: var3_current</summary>
			private IMFNode var3_current;

			/// <summary>Constructor</summary>
			public seq197_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				// The node, the attribute name and the context node are kept for the three steps.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>Position</summary>
				private int pos;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq197_seq_ closure;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq197_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>Move to the next element</summary>
				/// <returns>True if move was successful</returns>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Yields the stored node as the first of three items.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Creates the second item, an attribute with the boxed "n" value.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Marks the sequence finished before the last item is returned.
							state = 0;
							// Reads ShortTermOther under ShortTerm under CapGain under PartB-TI,
							// using the same signed-long chain as the ShortTermUs111A read. A text
							// of 75 comes out as the double 75 written as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermOther", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>Dispose resources</summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// class implements the filter utilizing iterators
		/// </summary>
		private partial class seq198_filter : IEnumerable
		{
			/// <summary>External variable: var1_filter_elements_qname</summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>Constructor</summary>
			public seq198_filter(IEnumerable var1_filter_elements_qname)
			{
				// Stores the input, which the enumerator's first step reads through its closure
				// reference.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>Get enumerator</summary>
			public IEnumerator  GetEnumerator()
			{
				// Returns a new enumerator at state 1 with no inner scan open yet.
				return new Enumerator(this);
			}

			/// <summary> 
			/// Enumerator 
			/// </summary> 
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>The current return value</summary>
				private object current;
				/// <summary>The closure object</summary>
				private MappingMapToExcel_file_2.seq198_filter closure;
				/// <summary>Variable var2_filter_elements_qname</summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>The state of the coroutine</summary>
				private int state = 1;

				/// <summary>Constructor</summary>
				public Enumerator(MappingMapToExcel_file_2.seq198_filter closure)
				{
					// Keeps the filter so that later steps can read its input.
					this.closure = closure;
				}

				/// <summary>Reset the enumerator</summary>
				public void Reset()
				{
					// Sets the finished state and clears the count; the inner enumerator field is
					// left unchanged.
					state = 0;
					pos = 0;
				}

				/// <summary>Position</summary>
				public int Position
				{
					// Reports how many items this enumerator has yielded since it was created or
					// last reset.
					get { return pos; }
				}

				/// <summary>Current element</summary>
				public object Current
				{
					get { return current; }
				}
			}

		}
	}
}
