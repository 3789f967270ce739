/*
 * Exposes parts of an XML tax-return tree as lazily walked sequences through small nested
 * enumerable classes, each holding its inputs in fields that its enumerator reads through a
 * "closure" reference. The "_filter" classes take the first node of an input sequence and yield
 * only those "ITR1" child elements under which a given nested element path exists, for example
 * "ITR1_TaxComputation/Section90and91" or "TaxPaid/TaxesPaid/TDS". The "_seq_" classes yield
 * exactly three items: two attribute nodes passed in by the caller, then one element's text
 * rounded through an integer conversion chain and returned as a string. Every enumerator is a
 * small state machine: state 1 is the start, 0 means finished, and pos counts the items yielded so
 * far.
 */
using System.Collections.Generic;
using System.Linq;
using Altova;
using Altova.Functions;
using Altova.Mapforce;
namespace XmlToDataSet
{
	/// <summary>
	/// Core class for the mapping task
	/// </summary>
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq131_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call, and uses "state" to remember which one comes
				/// next: the first attribute node, then the second, then the "Section89" text
				/// converted to a string. The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// States with no yield (none here, but present in the filter enumerators) can
					// fall through to the next state within the same call, so the loop runs until
					// a branch returns or state reaches 0.
					while (state != 0)
					{
						// Each branch sets the next state before it returns, so the next call
						// resumes at the following item and pos goes 1, 2, 3 across the three
						// yields.
						if (state == 1) { state = 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true; }
						if (state == 2) { state = 3; current = closure.var2_create_attribute_qname; pos = pos + 1; return true; }
						// Reads the first "ITR1_TaxComputation" child of var3_current and then its
						// first "Section89" child. The node text is parsed as a decimal, made an
						// integer, passed through an unsigned long and back to a decimal, and
						// turned into a string, so the result is a whole number. For text "500"
						// the chain gives 500 at every step and the item is "500".
						if (state == 3) { state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))); pos = pos + 1; return true; }
					}
					// Reached once state is 0, which happens after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// No enumerator or other resource is held between calls, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Lazily filters "ITR1" elements and keeps only those whose "ITR1_TaxComputation" child
		/// has a "Section90and91" child. Items are the matching "ITR1" nodes themselves, in source
		/// order.
		/// </summary>
		private class seq132_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is read, as the parent whose "ITR1" children are
			/// scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq132_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator on each call, so separate walks over the same instance do not
				// share a position.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Inner enumerator over the "ITR1" children, created lazily in state 1 and
				/// released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				MappingMapToExcel_file_1.seq132_filter closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 0 means the walk
				/// is over.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq132_filter closure)
				{
					 this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false at once. It does not
				/// restart the walk, and pos drops back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far, so it is 1 while the first match is Current.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States: 1 builds the child enumerator and falls through, 2 advances it until a
				/// match or the end, and 3 releases it and ends. A call that finds a match returns
				/// true with state left at 2, so the next call resumes scanning after that match.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// Only the first item of the input is searched. No "return" here, so the
						// same call goes straight on to state 2.
						if (state == 1) { state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); }
						// Each pass sets state to 2, moves the child enumerator and tests the
						// "ITR1_TaxComputation/Section90and91" path with Exists. Exhaustion sets
						// state 3 and breaks, and the test after the loop then skips the yield.
						// For children A (no path), B (path), C (path), the first call yields B
						// with pos 1, the second yields C with pos 2, and the third reaches state
						// 3.
						if (state == 2) { while (true) { state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3;  break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section90and91", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) break; } if (state == 2) { current = var2_filter_elements_qname.Current; pos = pos + 1; return true; } }
						// Releases the child enumerator as soon as the scan ends and clears it, so
						// a later Dispose call finds null.
						if (state == 3) { state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null; return false; }
					}
					return false;
				}

				public void Dispose()
				{
					// Covers a walk stopped before the end; the field is cleared so the same
					// enumerator is not released twice by this class.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}
		}	

		/// <summary>
		/// Three-item sequence like seq131_seq_, but its third item is taken from "Section90and91",
		/// the element that seq132_filter tests for.
		/// </summary>
		private class seq133_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded, returned as the node itself.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded, right after the first.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose "ITR1_TaxComputation" child holds the value for the third item. It is
			/// read only when the third item is requested, not at construction.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_attribute_qname = var2_create_attribute_qname;
				 this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_1.seq133_seq_ closure;
				/// <summary>
				/// 1 means the first attribute comes next; 0 means all three items have been given.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq133_seq_ closure)
				{
					 this.closure = closure;
				}
				public void Reset()
				{
					// Leaves the enumerator finished rather than restarted; a fresh one comes from
					// GetEnumerator.
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						// Yields the stored node directly and goes to state 2 for the next call.
						if (state == 1) { state = 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true; }
						if (state == 2) { state = 3; current = closure.var2_create_attribute_qname; pos = pos + 1; return true; }
						// Converts the first "Section90and91" text under "ITR1_TaxComputation" to
						// a whole-number string by the same decimal, integer and unsigned long
						// chain, then ends the walk with state 0.
						if (state == 3) { state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section90and91", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))); pos = pos + 1; return true; }
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}	

		/// <summary>
		/// Three-item sequence whose third item comes from "TotalIntrstPay" under
		/// "ITR1_TaxComputation".
		/// </summary>
		private class seq134_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq134_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_attribute_qname = var2_create_attribute_qname;
				 this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_1.seq134_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq134_seq_ closure)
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
						if (state == 1) { state = 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true; }
						if (state == 2) { state = 3; current = closure.var2_create_attribute_qname; pos = pos + 1; return true; }
						// Same conversion chain as the other "_seq_" classes, applied to the first
						// "TotalIntrstPay" child. With text "120" the string "120" is yielded as
						// the third item.
						if (state == 3) { state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIntrstPay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_TaxComputation", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))); pos = pos + 1; return true; }
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}	

		/// <summary>
		/// Keeps the "ITR1" elements whose "TaxPaid/TaxesPaid/AdvanceTax" path exists, going three
		/// levels deep instead of two.
		/// </summary>
		private class seq135_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq135_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter_elements_qname;
				MappingMapToExcel_file_1.seq135_filter closure;
				/// <summary>
				/// Starts at 1, so the child enumerator is built on the first MoveNext, not in the
				/// constructor.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq135_filter closure)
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
						// Scans the "ITR1" children of the first input item only.
						if (state == 1) { state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); }
						// Descends to the first "TaxPaid", then its first "TaxesPaid", then checks
						// for any "AdvanceTax" child. An "ITR1" without that full chain is
						// skipped.
						if (state == 2) { while (true) { state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3;  break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break; } if (state == 2) { current = var2_filter_elements_qname.Current; pos = pos + 1; return true; } }
						// End of scan: the child enumerator is released before the final false.
						if (state == 3) { state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null; return false; }
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the child enumerator if iteration stopped early; after a full walk
					// it is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}
		}	

		/// <summary>
		/// Three-item sequence whose third item is the "AdvanceTax" value that seq135_filter tests
		/// for.
		/// </summary>
		private class seq136_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose "TaxPaid/TaxesPaid/AdvanceTax" text gives the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq136_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_attribute_qname = var2_create_attribute_qname;
				 this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_1.seq136_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq136_seq_ closure)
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
						if (state == 1) { state = 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true; }
						if (state == 2) { state = 3; current = closure.var2_create_attribute_qname; pos = pos + 1; return true; }
						// Follows the first "TaxPaid", "TaxesPaid" and "AdvanceTax" elements in
						// turn and yields the text as a whole-number string.
						if (state == 3) { state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdvanceTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))); pos = pos + 1; return true; }
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}	

		/// <summary>
		/// Keeps the "ITR1" elements that contain a "TaxPaid/TaxesPaid/TDS" path.
		/// </summary>
		private class seq137_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq137_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter_elements_qname;
				MappingMapToExcel_file_1.seq137_filter closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq137_filter closure)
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
						if (state == 1) { state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); }
						// Same loop as the other filters. The test differs only in the last
						// element name, "TDS", and a match leaves state at 2 so the scan resumes
						// on the next call.
						if (state == 2) { while (true) { state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3;  break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break; } if (state == 2) { current = var2_filter_elements_qname.Current; pos = pos + 1; return true; } }
						if (state == 3) { state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null; return false; }
					}
					return false;
				}

				public void Dispose()
				{
					// Releases and clears the child enumerator on early disposal.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}
		}	

		/// <summary>
		/// Three-item sequence whose last item is the "TDS" value under "TaxPaid/TaxesPaid".
		/// </summary>
		private class seq138_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq138_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_attribute_qname = var2_create_attribute_qname;
				 this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_1.seq138_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq138_seq_ closure)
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
						if (state == 1) { state = 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true; }
						if (state == 2) { state = 3; current = closure.var2_create_attribute_qname; pos = pos + 1; return true; }
						// The "TDS" text goes through decimal, integer, unsigned long and decimal
						// again before it becomes a string, so any fraction is gone from the
						// yielded value.
						if (state == 3) { state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TDS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))); pos = pos + 1; return true; }
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}	

		/// <summary>
		/// Keeps the "ITR1" elements that contain a "TaxPaid/TaxesPaid/TCS" path.
		/// </summary>
		private class seq139_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq139_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter_elements_qname;
				MappingMapToExcel_file_1.seq139_filter closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq139_filter closure)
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
						if (state == 1) { state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); }
						// Tests for a "TCS" child under the first "TaxesPaid" of the first
						// "TaxPaid". When the child sequence runs out, state becomes 3 and the
						// same call ends the walk.
						if (state == 2) { while (true) { state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3;  break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break; } if (state == 2) { current = var2_filter_elements_qname.Current; pos = pos + 1; return true; } }
						if (state == 3) { state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null; return false; }
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the child enumerator if the caller stops before the scan ends.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}
		}	

		/// <summary>
		/// Three-item sequence whose last item is the "TCS" value under "TaxPaid/TaxesPaid".
		/// </summary>
		private class seq140_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq140_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_attribute_qname = var2_create_attribute_qname;
				 this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_1.seq140_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq140_seq_ closure)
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
						if (state == 1) { state = 2; current = closure.var1_create_attribute_qname; pos = pos + 1; return true; }
						if (state == 2) { state = 3; current = closure.var2_create_attribute_qname; pos = pos + 1; return true; }
						// Reads the first "TCS" element along the path and yields its whole-number
						// string, then sets state 0 so the next call returns false.
						if (state == 3) { state = 0; current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TCS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))); pos = pos + 1; return true; }
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}	

		/// <summary>
		/// Keeps the "ITR1" elements that contain a "TaxPaid/TaxesPaid/SelfAssessmentTax" path.
		/// </summary>
		private class seq141_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq141_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				System.Collections.IEnumerator var2_filter_elements_qname;
				MappingMapToExcel_file_1.seq141_filter closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq141_filter closure)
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
						if (state == 1) { state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); }
						// Same scan as the other filters with "SelfAssessmentTax" as the element
						// whose existence is tested. Only the first "TaxPaid" and first
						// "TaxesPaid" along the path are checked.
						if (state == 2) { while (true) { state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3;  break; } if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) break; } if (state == 2) { current = var2_filter_elements_qname.Current; pos = pos + 1; return true; } }
						// Clears the field after releasing it, so Dispose on a finished enumerator
						// has nothing left to release.
						if (state == 3) { state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null; return false; }
					}
					return false;
				}

				public void Dispose()
				{
					// Handles the early-exit case; the call is made even when the field is already
					// null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}
		}	

		private partial class seq142_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First of the three items yielded, handed over as given.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node for the value that follows the two attribute nodes.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq142_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				 this.var2_create_attribute_qname = var2_create_attribute_qname;
				 this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_1.seq142_seq_ closure;
				/// <summary>
				/// 1 means nothing yielded yet. The state steps for this enumerator live in its
				/// other part, using the same fields.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq142_seq_ closure)
				{
					 this.closure = closure;
				}
				public void Reset()
				{
					// Ends the walk rather than restarting it, as in the other enumerators.
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far, from 0 up to the count of items given.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}	
	}
}
