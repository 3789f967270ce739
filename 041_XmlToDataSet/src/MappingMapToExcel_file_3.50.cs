/*
 * Builds XML content lazily for a spreadsheet-style output, mostly as sequences that each yield a
 * fixed series of attribute nodes, elements or text. Each nested class implements IEnumerable, and
 * its Enumerator is a small state machine: state 1 is the start, 0 means finished, and each
 * MoveNext advances one step and exposes one item through Current. Constructors store the nodes
 * and qualified names a sequence needs as closure fields, and GetEnumerator gives that closure to
 * a new Enumerator, so no value is computed until the sequence is enumerated. seq522_seq_ yields
 * four elements whose content comes from seq523_seq_ to seq526_seq_, which read BSRCode, DateDep,
 * SrlNoOfChaln and Amt from one source node and turn them into text. seq527_filter selects ITR3
 * elements that have a ScheduleS child, and seq528_join yields three fixed items and then one
 * element per Salaries entry.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq519_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items in a fixed order: the two captured attribute nodes,
				/// then the literal text "DateDep", which is the same element name seq524_seq_
				/// reads. After the third item the state is 0, so any further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop ends only when state reaches 0. Every case here returns, so the
					// loop never runs a second pass inside one call.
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
							current = "DateDep";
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
		/// Works the same way as seq519_seq_: it yields the two attribute nodes given to the
		/// constructor and then the literal "SrlNoOfChaln", which matches the element name
		/// seq525_seq_ reads.
		/// </summary>
		private class seq520_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				/// <summary>
				/// Holds the item from the most recent successful MoveNext. It stays null until the
				/// first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position. After three
				/// successful calls it is 3.
				/// </summary>
				private int pos;
				private seq520_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first attribute node. State 0
				/// is the finished state that stops the loop.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq520_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets state to 0, not 1, so MoveNext after Reset returns false. To
				/// enumerate again, a new enumerator must come from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call advances one state (1 to 2, 2 to 3, 3 to 0) and returns true. A fourth
				/// call finds state 0 and returns false.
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
							current = "SrlNoOfChaln";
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

			/// <summary>
			/// Both attribute nodes are yielded as they were passed in. Every enumeration of this
			/// sequence returns these same references.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq520_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call creates an independent enumerator over the same closure, so two
			/// enumerations do not share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-step pattern as seq520_seq_, ending with the literal "Amt". That is the
		/// element name seq526_seq_ reads.
		/// </summary>
		private class seq521_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq521_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq521_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
							current = "Amt";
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields four elements, all named with var1_create_qname, and each element's content is a
		/// separate sequence that reads from var4_current. The order is fixed: the BSRCode text,
		/// the DateDep date, the SrlNoOfChaln number and the Amt number.
		/// </summary>
		private class seq522_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq522_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq522_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// States run 1 to 4 and then 0. Each successful call builds and returns one
				/// element, so four calls give four elements before the fifth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Content is var2 and var3 followed by the BSRCode text. The element
							// is built on this call, so its content sequence is created only when
							// the enumeration reaches this step.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq523_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							// Content comes from seq524_seq_: var5, an attribute named by var6
							// with value "n", an attribute "f" with value "dt", and the converted
							// DateDep value.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq524_seq_(closure.var5_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4;
							// Reuses var3_create_attribute_qname, as the first element does, but
							// pairs it with var7 ahead of the SrlNoOfChaln value.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq525_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 0;
							// Reuses var6_create_qname, as the second element does, but pairs it
							// with var8 ahead of the Amt value.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq526_seq_(closure.var8_create_attribute_qname, closure.var6_create_qname, closure.var4_current));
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

			/// <summary>
			/// One element name is shared by all four elements this sequence yields.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node shared by all four content sequences. Each one searches its children for
			/// a different named element.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq522_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields two attribute nodes and then the text of the first BSRCode child of the source
		/// node.
		/// </summary>
		private class seq523_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq523_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq523_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
							// Filters the children of var3_current by qualified name, takes the
							// first match, casts it to IMFNode and converts it to its string
							// value. What happens when there is no match depends on First and
							// NodeToString.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BSRCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq523_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields one attribute node, two attributes created here, and then the DateDep value
		/// converted to a spreadsheet date number in text form.
		/// </summary>
		private class seq524_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq524_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq524_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
							// A new attribute is created on every enumeration. Its name comes from
							// var2_create_qname and its value is the boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 4;
							// This attribute name is built here in the empty namespace rather than
							// passed in. Its value is the boxed string "dt".
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("dt"));
							pos++;
							return true;
						case 4:
							state = 0;
							// Takes the first DateDep child and reads its text. ParseDate parses
							// it, DatetimeToXLSX turns the date into a double in XLSX date form,
							// and DoubleToString writes that double as the text item.
							current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateDep", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq524_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields two attribute nodes and then the SrlNoOfChaln value, passed through numeric
		/// conversions and written back as text.
		/// </summary>
		private class seq525_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq525_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq525_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
							// Reads the first SrlNoOfChaln child's text and parses it as a
							// decimal. It then converts to an integer, to an unsigned long and
							// back to a decimal before formatting. For input "7" the chain gives 7
							// at every step and yields "7". A ulong cannot hold a negative value,
							// so the result of a fraction or negative input depends on these
							// conversions.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SrlNoOfChaln", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq525_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields one attribute node, an attribute with value "n", and then the Amt value as text.
		/// </summary>
		private class seq526_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq526_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq526_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Uses the same chain as SrlNoOfChaln: text to decimal, to integer, to
							// unsigned long, back to decimal. It then adds DecimalToDouble and
							// formats with DoubleToString rather than DecimalToString. Input
							// "1500" passes through as the whole number 1500 at every step before
							// it is formatted as a double.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Amt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq526_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields each ITR3 child of the first node in the given sequence that has at least one
		/// ScheduleS child, in document order. Elements without a ScheduleS child are skipped.
		/// </summary>
		private class seq527_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq527_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR3 children. It is created in state 1 and released
				/// in state 3, or in Dispose if enumeration stops early.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq527_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// State 1 sets up the inner enumerator without yielding. State 2 yields matching
				/// elements one per call, and state 3 releases the inner enumerator and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of var1_filter_elements_qname is searched. Any
							// later nodes in that sequence are never visited.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// The break leaves the switch with state 2 already set, so the loop
							// goes straight on to the first candidate in the same call.
							break;
						case 2:
							// When the ITR3 children run out, state 3 is set and the loop goes
							// around once more to release the enumerator before returning false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// An ITR3 without a ScheduleS child is skipped. The break keeps state
							// 2, so the loop tries the next candidate and does not return to the
							// caller.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))) {
							break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Setting the field to null after release means a later Dispose call
							// gets null rather than the finished enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Covers a caller who stops before the end: the inner enumerator is released
					// even though state 3 never ran.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq527_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Yields an attribute with value "Salary", a given element node, and an element whose
		/// content is seq529_seq_. After these three it yields one element per Salaries child of
		/// the first ScheduleS under var19_current. With two Salaries entries, the sequence holds
		/// five items.
		/// </summary>
		private class seq528_join : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				
				private object current;
				private int pos;
				private seq528_join closure;
				/// <summary>
				/// Inner enumerator over the Salaries elements. It is set in state 4, read in state
				/// 5 and released in state 6 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var20_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq528_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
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
							// The attribute is named by var1_create_qname and its value is the
							// boxed string "Salary". It is created again on each enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Salary"));
							pos++;
							return true;
						case 2:
							state = 3;
							// A node built by the caller and yielded as is, so every enumeration
							// returns the same element reference.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// This element and each Salaries row share the name var3_create_qname.
							// Its content is built from var4 and var10, which the rows do not
							// receive.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq529_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							// Only the first ScheduleS child of var19_current is searched for
							// Salaries children. The break then moves the loop straight to state 5
							// in the same call.
							var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleS", "http://incometaxindiaefiling.gov.in/master"), closure.var19_current))).GetEnumerator();
							break;
						case 5:
							if (!var20_filter_elements_qname.MoveNext())
							{
								state = 6;
								break;
							}
							// Builds one row element per Salaries node. It passes the current node
							// to seq541_join along with var21 and var22, which only these rows
							// receive. var7 is passed ahead of var6, the reverse of the order
							// given to seq529_seq_, so swapping them changes which attribute goes
							// to which parameter.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq541_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (Altova.Mapforce.IMFNode) var20_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var21_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var22_create_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						// Reached once the Salaries elements are used up. The inner enumerator is
						// released and the sequence ends with false.
						case 6:
							state = 0;
							MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the Salaries enumerator if the caller stops before state 6 has run.
					MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Names and nodes captured for all items this join yields. var4 and var10 reach only
			/// the third item, while var21, var22 and var19_current are used only for the Salaries
			/// rows.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			/// <summary>
			/// Source node whose first ScheduleS child supplies the Salaries elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var19_current;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Types.QName var22_create_qname;

			public seq528_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_current, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_current = var19_current;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_qname = var22_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		private partial class seq529_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				
				/// <summary>
				/// Holds the item from the most recent successful MoveNext. It starts as null.
				/// </summary>
				private object current;
				private int pos;
				private seq529_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the sequence's first item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq529_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 instead of 1, so MoveNext after Reset returns false until a new
				/// enumerator is taken.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}

			/// <summary>
			/// Nodes and names captured for the content of the third element seq528_join yields, in
			/// the order seq528_join passes them.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;

			public seq529_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator over the same captured fields, so repeated
			/// enumerations read the same nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
