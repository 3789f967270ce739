/*
 * Selects ITR3 elements and turns figures under their PartB-TI child into short item sequences,
 * using lazy enumerators driven by an integer state field. The *_filter classes take an input
 * sequence, walk the ITR3 children of its first item and yield each one whose first PartB-TI child
 * contains a given element. The *_seq_ classes wrap one element together with a prepared attribute
 * node and an attribute name. They yield three items: that attribute node, a new attribute with
 * value "n", and one PartB-TI figure converted to a number string. Several filters test for the
 * same element that a neighbouring value sequence reads. Nothing is read until MoveNext is called,
 * and each GetEnumerator shown here starts a fresh walk over the stored inputs.
 */
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///<summary>Represents the implementation of the mapping.</summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq177_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Walks the ITR3 children of the closure's first input item and stops on each one
				/// whose first PartB-TI child contains a DeductionsUnderScheduleVIA element. State
				/// 1 opens the inner enumerator, state 2 scans it, and state 3 releases it and ends
				/// the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that only changes state fall through to the next case
					// in the same call. Examples are state 1 ending with break, and state 2 after
					// its input runs out. State 0 means finished.
					while (state!=0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the closure's input sequence is searched.
								// The enumerator opened here is kept in a field so that the scan
								// can resume across MoveNext calls.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Each pass takes one candidate. On a match the method returns
								// from inside this loop with state still 2, so the next call
								// continues with the following candidate.
								while(true) {
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// The test looks only at the first PartB-TI child of the
									// candidate. For example, with three ITR3 children where only
									// the second has DeductionsUnderScheduleVIA there, the first
									// call returns true with position 1 and the second call
									// returns false.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										// Position counts the matches yielded, not the candidates
										// examined.
										pos++;
										return true;
									}
									state = 2;
								}
								// Reached only after the input is exhausted, with state already
								// set to 3, so the outer loop runs the cleanup case within this
								// same call.
								break;
							case 3:
								state = 0;
								// The field is nulled after release so that a later Dispose does
								// not hand the same enumerator over again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached when MoveNext is called after the sequence has ended. State stays 0,
					// so every further call returns false.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator opened in state 1.
				/// After a full run the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Yields exactly three items for one element. The first is a ready-made attribute node,
		/// the second is a new attribute named by the stored QName with value "n", and the third is
		/// the DeductionsUnderScheduleVIA text under the element's first PartB-TI child, as a
		/// number string.
		/// </summary>
		private class seq178_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that is created fresh as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose PartB-TI data supplies the third item. It is read only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores its arguments as given. No node is read until an enumerator reaches state 3.
			/// </summary>
			public seq178_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once, and each walk reads the value from var3_current again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item and keeps it after the sequence has ended.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq178_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select the next item to yield. 0 means all three items have
				/// been returned.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq178_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far. It is 0 before the first MoveNext and 3 after
				/// the last item.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Meaningful only after MoveNext has returned true.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Every case returns true directly, so each call yields one item. Position goes 1,
				/// 2, 3, and the fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The "n" value is boxed to an object before being passed to
								// CreateAttribute.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first PartB-TI child, then its first
								// DeductionsUnderScheduleVIA child, and takes that node's text.
								// The text is parsed as a decimal and converted to an integer,
								// then to an unsigned long, back to a decimal, then to a double,
								// and finally to a string. For example, the text "250000" stays
								// 250000 through each step and ends as the string form of the
								// double 250000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same three-item shape as seq178_seq_. The third item comes from the TotalIncome child of
		/// the first PartB-TI child of var3_current.
		/// </summary>
		private class seq179_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a fresh enumerator each time, so repeated walks see the same three items
			/// built from the stored fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq179_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq179_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the stored attribute, then a new attribute with value "n", then the
				/// TotalIncome number string. It returns false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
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
								// Uses the same conversion chain as seq178_seq_: decimal, integer,
								// unsigned long, decimal, double, string. Only the element read
								// differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing is held open, so disposal has no work to do.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Filters the ITR3 children of the first input item. It keeps those whose first PartB-TI
		/// child has a NetAgricultureIncomeOrOtherIncomeForRate child.
		/// </summary>
		private class seq180_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used, and it is used only when the first MoveNext runs.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq180_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq180_filter closure;
				/// <summary>
				/// Opened on the first MoveNext and kept between calls so that the scan can resume.
				/// It is set back to null once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq180_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Uses the same three-state scan as the other filters. It opens the inner
				/// enumerator, returns each qualifying ITR3 element in the order that enumerator
				/// gives them, and then releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true) {
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Only the element name tested differs from the other filters.
									// seq181_seq_ reads this same element.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								// State is set to 0 before returning false, so later calls return
								// false without touching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Frees the scan if the caller stops before the end. A finished scan has already
				/// nulled this field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item value sequence whose third item is the
		/// NetAgricultureIncomeOrOtherIncomeForRate figure under the first PartB-TI child of
		/// var3_current.
		/// </summary>
		private class seq181_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq181_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq181_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq181_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Runs through states 1, 2 and 3 once each, yielding one item per call, and then
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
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
								// Reads the same element that seq180_filter tests for, and
								// converts it through decimal, integer, unsigned long, decimal and
								// double to a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		/// Three-item value sequence whose third item is the AggregateIncome figure under the first
		/// PartB-TI child of var3_current.
		/// </summary>
		private class seq182_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq182_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq182_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq182_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the stored attribute, then the "n" attribute, then the AggregateIncome
				/// string. After that the state is 0 and the method returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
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
								// Same path and conversion chain as the other value sequences.
								// Only the element name AggregateIncome differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AggregateIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		/// Filters the ITR3 children of the first input item. It keeps those whose first PartB-TI
		/// child has a LossesOfCurrentYearCarriedFwd child.
		/// </summary>
		private class seq183_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq183_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq183_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq183_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Opens the scan on the first call, returns one qualifying ITR3 element per call,
				/// and releases the scan when no candidates remain.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true) {
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Tests for the element that seq184_seq_ later reads as a
									// number.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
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

				/// <summary>
				/// Releases the scan early if enumeration is abandoned part way through.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item value sequence whose third item is the LossesOfCurrentYearCarriedFwd figure
		/// under the first PartB-TI child of var3_current.
		/// </summary>
		private class seq184_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq184_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq184_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq184_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state!=0) {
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
								// Reads the first PartB-TI child, then its first
								// LossesOfCurrentYearCarriedFwd child, and converts the text
								// through decimal, integer, unsigned long, decimal and double to a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		/// Filters the ITR3 children of the first input item. It keeps those whose first PartB-TI
		/// child has a ProfBusGain child.
		/// </summary>
		private class seq185_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq185_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq185_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq185_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state!=0) {
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true) {
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// Checks only that ProfBusGain is present directly under
									// PartB-TI. seq187_filter applies the same test.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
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

				/// <summary>
				/// Releases the inner enumerator when a caller stops before the scan is finished.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item value sequence whose third item is taken one level deeper than the others,
		/// from ProfGainNoSpecBus inside ProfBusGain.
		/// </summary>
		private class seq186_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq186_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq186_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq186_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields one item per call for states 1 to 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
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
								// Walks three levels: first the PartB-TI child, then its first
								// ProfBusGain child, then that element's first ProfGainNoSpecBus
								// child. Between the integer and decimal steps the chain uses a
								// signed long, where the other value sequences use an unsigned
								// long. A value such as "-1500" therefore stays -1500 in that
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainNoSpecBus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Filters the ITR3 children of the first input item on the same ProfBusGain test as
		/// seq185_filter.
		/// </summary>
		private class seq187_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq187_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq187_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq187_filter closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Uses the same open, scan and release states as the other filters. Each true
				/// result leaves the matching ITR3 element in current.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0) {
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(true) {
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										break;
									}
									// A candidate is kept when its first PartB-TI child contains
									// ProfBusGain, whatever that element holds.
									if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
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

				/// <summary>
				/// Frees the scan if enumeration ends early. After a full run the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}

		private partial class seq188_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node for this value sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for an attribute built by this value sequence.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose PartB-TI data this value sequence reads.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Keeps its three arguments for the enumerators it creates.
			/// </summary>
			public seq188_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Hands each caller a fresh enumerator that starts at state 1 over the same stored
			/// fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item produced by this enumerator.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_3.seq188_seq_ closure;
				/// <summary>
				/// Starts at 1. The value 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_3.seq188_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far. It is 0 before the first MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Meaningful only after MoveNext has returned true.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

			}

		}

	}

}
