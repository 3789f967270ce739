/*
 * Lazy sequences read values from fixed child-element paths in XML nodes. The seq267, seq268,
 * seq269, seq271, seq273 and seq275 enumerators each yield three items: the two nodes given to
 * their constructor, then a whole-number string read from a fixed path of child elements below a
 * third node. The _filter types take the first node of an input sequence, walk its ITR4 children,
 * and yield only those whose PartB_TTI/TaxPaid/TaxesPaid branch contains one named child
 * (AdvanceTax, TDS, TCS or SelfAssessmentTax). seq271, seq273 and seq275 read the values at those
 * same paths. Each enumerator is a state machine advanced by MoveNext, so nothing is navigated or
 * converted until the matching step runs.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq267_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: var1_create_attribute_qname, then
				/// var2_create_attribute_qname, then the number found under var3_current at
				/// PartB_TTI/ComputationOfTaxLiability/IntrstPay/IntrstPayUs234B. The state is
				/// moved on before each return, so the next call starts at the following step.
				/// </summary>
				public bool MoveNext()
				{ 
				  // State 0 means finished, and the loop is then skipped. Every case here returns,
				  // so the loop body runs at most once per call.
				  while (state != 0)
				  { switch (state)
				    {
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						// pos counts the items yielded so far: 1, 2 and then 3 after the three
						// successful calls.
						pos++;
						return true;
					case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					// This is the last item. Setting state to 0 makes the fourth call fall through
					// to return false.
					case 3:
						state = 0;
						// The path is read when this call runs, not when the sequence is built.
						// Only the first matching child is taken at each of the four levels. The
						// text is parsed as a decimal and turned into an integer, then passed
						// through unsigned long, decimal and double before DoubleToString formats
						// it. For example, text 1234 becomes the integer 1234, which passes
						// unchanged through the later steps.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IntrstPayUs234B", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				  }
				  // Reached only when state is already 0 on entry, that is after the third item or
				  // after Reset.
				  return false;
				}
				/// <summary>
				/// Holds nothing that needs releasing. The closure and the yielded values are only
				/// referenced.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq267, but its last item is read from IntrstPayUs234C under
		/// the same IntrstPay parent.
		/// </summary>
		private class seq268_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root from which the element path for the third item is navigated.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes. All navigation and conversion is deferred until the
			/// third MoveNext of an enumerator.
			/// </summary>
			public seq268_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked again. Every walk reads the same three stored fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item. It stays null until the first successful MoveNext.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the stored nodes of its owning sequence.
				/// </summary>
				private MappingMapToExcel_file_4.seq268_seq_ closure;
				/// <summary>
				/// States 1 to 3 name the next item to produce; 0 means exhausted.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq268_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset returns false. To walk
				/// the items again, call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, counting from 1 for the first item.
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
				/// Same three steps as the other _seq_ enumerators: the two stored nodes, then the
				/// converted number.
				/// </summary>
				public bool MoveNext()
				{ 
				  while (state != 0)
				  { switch (state)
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
						// Navigates PartB_TTI/ComputationOfTaxLiability/IntrstPay/IntrstPayUs234C
						// from var3_current, using the first match at each level. The text goes
						// through the same decimal, integer, unsigned, double and string chain, so
						// only a whole number reaches the string.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IntrstPayUs234C", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				  }
				  // Returned once the third item has been produced, or after Reset.
				  return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item comes from a shorter path, ending at
		/// AggregateTaxInterestLiability directly under ComputationOfTaxLiability.
		/// </summary>
		private class seq269_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the nodes without evaluating anything.
			/// </summary>
			public seq269_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq269_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq269_seq_ closure)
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
				  { switch (state)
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
						// Three levels here instead of four: PartB_TTI, ComputationOfTaxLiability,
						// then AggregateTaxInterestLiability, each taking the first match. The
						// conversion chain matches the other _seq_ types. For example, text 500 is
						// parsed as 500 and passes through the integer and double steps before
						// formatting.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AggregateTaxInterestLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Filters ITR4 elements, keeping those that have an AdvanceTax child under
		/// PartB_TTI/TaxPaid/TaxesPaid. The matching ITR4 elements are yielded in document order.
		/// </summary>
		private class seq270_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first node is used as the parent whose ITR4 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq270_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh enumerator per call. The input sequence is re-read each time a new
			/// enumerator reaches its first step.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq270_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is created on the first MoveNext and set
				/// back to null once the walk ends or Dispose runs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq270_filter closure)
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
				/// Advances over the ITR4 children until one passes the AdvanceTax test.
				/// Non-matching children are skipped inside the same call, so a single call may
				/// consume many children.
				/// </summary>
				public bool MoveNext()
				{ 
				  while (state != 0)
				  { switch (state)
				    {
					// This step only sets up the child enumerator and breaks. The loop then goes
					// straight into state 2 within the same call.
					case 1:
						state = 2;
						// The ITR4 name is matched in a different namespace from the inner
						// elements tested below. Changing either namespace string would stop
						// elements from matching.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						// When the children run out, switch to the cleanup state. The loop then
						// handles it in this same call.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// The test follows only the first PartB_TTI, first TaxPaid and first
						// TaxesPaid of the current child. An AdvanceTax under a later sibling at
						// any of those levels is not seen.
						if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))))
						{
							// The ITR4 element itself is yielded, not the AdvanceTax node that
							// proved the match. State stays 2, so the next call resumes the scan.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						// No AdvanceTax was found, so the loop goes on to the next child without
						// returning.
						break;
					// Reached once per walk. It releases the child enumerator before reporting the
					// end.
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						// State is now 0, so later calls skip the loop and also return false.
						return false;
					}
				  }
				  return false;
				}
				/// <summary>
				/// Releases the child enumerator when enumeration stops before the end. After a
				/// normal end the field is already null.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the AdvanceTax value. It reads the same
		/// PartB_TTI/TaxPaid/TaxesPaid/AdvanceTax path that seq270_filter tests for existence.
		/// </summary>
		private class seq271_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Keeps the nodes for later. The AdvanceTax path is not read until the third MoveNext.
			/// </summary>
			public seq271_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq271_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq271_seq_ closure)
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
				/// Yields the two stored nodes, then the AdvanceTax number, one item per call.
				/// </summary>
				public bool MoveNext()
				{ 
				  while (state != 0)
				  { switch (state)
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
						// Takes the first match at each of the four levels below var3_current. The
						// AdvanceTax text is parsed as a decimal and reduced to an integer, then
						// passed through the unsigned, double and string conversions.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Same filtering pattern as seq270_filter, but it keeps the ITR4 children that have a TDS
		/// element under PartB_TTI/TaxPaid/TaxesPaid.
		/// </summary>
		private class seq272_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq272_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq272_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq272_filter closure)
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
				/// Scans the ITR4 children of the input's first node and yields each one that
				/// passes the TDS test.
				/// </summary>
				public bool MoveNext()
				{ 
				  while (state != 0)
				  { switch (state)
				    {
					case 1:
						state = 2;
						// The child enumerator is built on the first call only. The break carries
						// control into state 2 in the same call.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// Only the first element at each of PartB_TTI, TaxPaid and TaxesPaid is
						// examined for a TDS child.
						if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						break;
					// Cleanup runs once, then state 0 keeps every later call returning false.
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				  }
				  return false;
				}
				/// <summary>
				/// Releases the child enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with the TDS value, read from the path that seq272_filter
		/// tests.
		/// </summary>
		private class seq273_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq273_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq273_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq273_seq_ closure)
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
				  { switch (state)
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
						// The TDS text below var3_current is parsed as a decimal, converted to an
						// integer, and then passed through unsigned long, decimal and double
						// before formatting.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Filter that keeps the ITR4 children having a TCS element under
		/// PartB_TTI/TaxPaid/TaxesPaid.
		/// </summary>
		private class seq274_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq274_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq274_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq274_filter closure)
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
				/// Each call skips the ITR4 children without TCS and returns the next one that has
				/// it, or false after cleanup.
				/// </summary>
				public bool MoveNext()
				{ 
				  while (state != 0)
				  { switch (state)
				    {
					case 1:
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// The TCS existence test follows the first match at each intermediate
						// level.
						if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						break;
					// Disposes and clears the child enumerator so that the Dispose method below
					// does not hold a finished walk.
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				  }
				  return false;
				}
				/// <summary>
				/// Releases the child enumerator when enumeration ends early.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence ending with the TCS value, read from the path that seq274_filter
		/// checks.
		/// </summary>
		private class seq275_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq275_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq275_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq275_seq_ closure)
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
				  { switch (state)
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
						// The TCS text under PartB_TTI/TaxPaid/TaxesPaid is taken from the first
						// match at each level. It goes through the decimal, integer, unsigned,
						// double and string chain.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Filter that keeps the ITR4 children having a SelfAssessmentTax element under
		/// PartB_TTI/TaxPaid/TaxesPaid.
		/// </summary>
		private class seq276_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq276_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq276_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq276_filter closure)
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
				/// Follows the same set-up, scan and cleanup states as the other filters, with the
				/// SelfAssessmentTax test.
				/// </summary>
				public bool MoveNext()
				{ 
				  while (state != 0)
				  { switch (state)
				    {
					case 1:
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// A child passes only if SelfAssessmentTax exists under its first
						// PartB_TTI, first TaxPaid and first TaxesPaid.
						if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))))))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						break;
					// Final step of the walk. The child enumerator is released exactly once here.
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				  }
				  return false;
				}
				/// <summary>
				/// Releases the child enumerator if enumeration stopped before the cleanup state.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq277_seq_ : IEnumerable
		{
			/// <summary>
			/// First stored node, available to the enumerator through its closure.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root node for any element path this sequence reads.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three nodes unchanged, with no navigation at construction.
			/// </summary>
			public seq277_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call gives an independent enumerator that starts at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently produced item and is null before the first advance.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced, returned by Position.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_4.seq277_seq_ closure;
				/// <summary>
				/// Begins at 1. The value 0 marks the enumerator as finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq277_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0 and clears the count. The same enumerator is not restarted at state
				/// 1, so use GetEnumerator to begin again.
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
			}
		}
	}
}
