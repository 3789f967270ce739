/*
 * Builds two kinds of lazily evaluated sequences that turn tax-return XML into attribute-and-value
 * triples for the mapping. Filter classes take the first node of an input sequence, walk its ITR4S
 * child elements, and yield only those under which a given element path exists. Sequence classes
 * take such a node plus a prepared attribute node and qualified name, and yield exactly three
 * items on successive MoveNext calls: the stored node, a new attribute holding "n", and a number
 * read from the node and re-rendered as text. Every enumerator keeps an integer state, a position
 * counter and a reference to its owning object, which supplies the captured values.
 */
#pragma warning disable 1591 // disable warnings on missing comments

using System.Collections;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		#region nested classes

		partial class seq184_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the three items of this sequence in a fixed order, one per call, reading
				/// captured values from closure; after the third item the state is 0 and every
				/// later call falls through the switch and returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						// Item one is the attribute node passed in at construction, returned as
						// is.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Item two is a new attribute whose name is the captured qualified
							// name and whose value is the boxed text "n"; a fresh attribute is
							// built on each pass through this state.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Setting state to 0 before returning the last item makes the next
							// MoveNext return false.
							state = 0;
							// Item three walks from the captured node to its first TaxPaid child,
							// then its first TaxesPaid child, then its first TDS child, taking
							// that node's text, parsing it as a decimal and passing it through
							// integer, unsigned long, decimal and double conversions before
							// formatting it back to a string, so any fractional digits are cut off
							// by the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Selects ITR4S elements under which a TaxPaid/TaxesPaid/TCS path exists.
		/// </summary>
		class seq185_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, as the parent whose ITR4S children are
			/// scanned.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq185_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator, so the sequence can be walked more than once,
			/// and each walk re-reads the input sequence.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Filtering enumerator with three states: 1 opens the inner enumerator, 2 scans it and
			/// yields matches, 3 releases it; 0 means finished.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last matching ITR4S element yielded; stays unchanged once the scan ends.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq185_filter closure;
				/// <summary>
				/// Enumerator over the ITR4S children; alive only between state 1 and the end of
				/// the scan or Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#region ctor
				public Enumerator(seq185_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				/// <summary>
				/// Sets state 0, the same as the finished state, so MoveNext calls after this
				/// return false; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Returns true each time another ITR4S child passes the test; the if blocks are
				/// not exclusive, so one call can open, scan and close in sequence when nothing
				/// matches.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Runs only on the first call: takes the first input node and opens an
						// enumerator over its ITR4S children in the ITR4S namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// Resumes the scan where the previous call stopped, because the inner
						// enumerator keeps its place between calls.
						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps the child only if the path TaxPaid, then TaxesPaid, then TCS,
							// following the first element at each step, yields at least one node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Reached only when the inner enumerator is exhausted; falls straight into
						// the cleanup block below in the same call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Releases the inner enumerator and clears the field so a later Dispose
						// finds nothing left to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if iteration stopped early; after a full scan the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the TCS amount under TaxPaid/TaxesPaid.
		/// </summary>
		class seq186_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the TaxPaid/TaxesPaid/TCS path is read for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq186_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, each starting at state 1 and yielding all three items
			/// again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq186_seq_ closure;
				private int state = 1;
				#region ctor
				public Enumerator(seq186_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Same three-step switch as the other sequence classes; only the path used for the
				/// third item differs.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Each enumerator builds its own attribute, so two walks over one sequence
						// give two distinct attribute nodes.
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the first TCS element under the first TaxesPaid under the
							// first TaxPaid of the captured node and converts its text through
							// decimal, integer, unsigned long, decimal and double back to a
							// string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Selects ITR4S elements under which a TaxPaid/TaxesPaid/SelfAssessmentTax path exists.
		/// </summary>
		class seq187_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq187_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a fresh enumerator; the captured input is shared by all of them.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same open, scan, release state scheme as the other filters.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq187_filter closure;
				/// <summary>
				/// Open only while scanning; null before the first call and after the scan or
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#region ctor
				public Enumerator(seq187_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Yields the next qualifying ITR4S child or returns false, releasing the inner
				/// enumerator in the same call that finds the end.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// On the first call only, opens the ITR4S children of the first input
						// node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// A child passes when its first TaxPaid, that element's first
							// TaxesPaid, and then SelfAssessmentTax yield any node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					// Runs in the same call as the exhausted scan, so the caller never needs an
					// extra call to trigger cleanup.
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Covers iteration abandoned before the end, when the inner enumerator is still
				/// open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the SelfAssessmentTax amount.
		/// </summary>
		class seq188_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three values for the enumerator, which reads them through closure.
			/// </summary>
			public seq188_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq188_seq_ closure;
				private int state = 1;
				#region ctor
				public Enumerator(seq188_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Returns the stored node, a new "n" attribute, then the converted number; false
				/// from then on.
				/// </summary>
				public bool MoveNext()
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
							// The path here ends at SelfAssessmentTax under TaxesPaid under
							// TaxPaid, each step taking the first element found; the text passes
							// through the same chain of numeric conversions before being turned
							// back into a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// No resources are held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is read from RefundDue under Refund.
		/// </summary>
		class seq189_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the prepared attribute, the name for the new attribute, and the node
			/// holding the refund data.
			/// </summary>
			public seq189_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq189_seq_ closure;
				private int state = 1;
				#region ctor
				public Enumerator(seq189_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Same three-state pattern; state 0 after the third item ends the sequence.
				/// </summary>
				public bool MoveNext()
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
							// Only two levels deep: first Refund child of the captured node, then
							// its first RefundDue child, whose text goes through the decimal,
							// integer, unsigned long and double steps back to text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RefundDue", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Selects ITR4S elements that have a direct TaxExmpIntInc child.
		/// </summary>
		class seq190_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq190_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// New enumerator per call; each one reopens the input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq190_filter closure;
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#region ctor
				public Enumerator(seq190_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Advances through the ITR4S children, stopping at each one that passes the test
				/// below.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Runs once per enumerator: children named ITR4S of the first input node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The test is a single step, unlike the TaxPaid filters: a
							// TaxExmpIntInc child in the ITR4S namespace must exist.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxExmpIntInc", "http://incometaxindiaefiling.gov.in/ITR4S"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the scan was not run to the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the TaxExmpIntInc value.
		/// </summary>
		class seq191_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq191_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq191_seq_ closure;
				private int state = 1;
				#region ctor
				public Enumerator(seq191_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Yields the captured node, a new "n" attribute, then the converted value, one per
				/// call.
				/// </summary>
				public bool MoveNext()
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
							// Takes the first TaxExmpIntInc child of the captured node directly,
							// with no intermediate elements, and re-renders its text through the
							// numeric conversions.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxExmpIntInc", "http://incometaxindiaefiling.gov.in/ITR4S"),closure.var3_current)))))))));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Two-stage filter: the inner stage is seq193_filter, which already requires Schedule80G,
		/// and this stage further requires Don100Percent under it.
		/// </summary>
		class seq192_filter : IEnumerable
		{
			/// <summary>
			/// Handed on unchanged to seq193_filter; this class never reads it itself.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq192_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq192_filter closure;
				/// <summary>
				/// Enumerator over seq193_filter's results, not over raw ITR4S children.
				/// </summary>
				IEnumerator var2_filter;
				private int state = 1;
				#region ctor
				public Enumerator(seq192_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Pulls candidates from seq193_filter and passes on those that also meet this
				/// stage's test; end of input from the inner stage ends this one too.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Builds the inner filter and opens its enumerator on the first call; that
						// enumerator in turn opens its own ITR4S scan on its first MoveNext.
						var2_filter = new seq193_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Looks under the first Schedule80G element for a Don100Percent child;
							// elements with Schedule80G but no Don100Percent are skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Disposing here releases seq193_filter's enumerator, whose own Dispose
						// closes its ITR4S scan.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Selects ITR4S elements that have a direct Schedule80G child; used as the inner stage of
		/// seq192_filter.
		/// </summary>
		class seq193_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq193_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq193_filter closure;
				IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#region ctor
				public Enumerator(seq193_filter closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
				/// <summary>
				/// Same scheme as the other filters: open on the first call, scan across calls,
				/// release at the end.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Opens the ITR4S children of the first node of the captured input.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Passes a child when a Schedule80G element in the master namespace
							// exists directly under it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the open scan, which matters when seq192_filter disposes this
				/// enumerator before it has finished.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		partial class seq194_join : IEnumerable
		{
			/// <summary>
			/// The constructor stores its fifteen arguments unchanged, and the enumerator reads
			/// them through its closure field.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// The node passed in last, held alongside the names and attribute nodes.
			/// </summary>
			Altova.Mapforce.IMFNode var15_current;
			public seq194_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current)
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
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator
			{
				object current;
				private int pos;
				private seq194_join closure;
				/// <summary>
				/// Inner enumerator field; it is not set by any code in this part of the class.
				/// </summary>
				IEnumerator var16_filter_elements_qname;
				private int state = 1;
				#region ctor
				public Enumerator(seq194_join closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Reset
				/// <summary>
				/// As in the other enumerators, this sets state 0 and pos 0 without reopening
				/// anything.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region current
				public object Current { get { return current; } }
				#endregion
			}
		}

		#endregion // nested classes
	}
}
