/*
 * Holds lazy enumerators that walk an ITR3 income-tax XML tree and yield either filtered ITR3
 * elements or short three-item sequences used to build output. Each filter class takes a source
 * sequence, looks at the ITR3 children of its first node, and yields only the elements where a
 * given nested path of child elements exists, such as
 * PartB_TTI/TaxPaid/TaxesPaid/SelfAssessmentTax. Each seq class yields a supplied node, then an
 * attribute whose value is "n", then the text of one such path's value after a
 * decimal-to-integer-to-double conversion. The seq245 and seq248 filters run on top of seq246 and
 * seq249, so their checks only see ITR3 elements already known to hold ScheduleHP. Every
 * enumerator is a state machine that does its work only when MoveNext is called.
 */
using System.Collections;
using System.Xml.Serialization;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region seq240
		private partial class seq240_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a state machine: state 1 opens the ITR3 child enumerator, state 2 steps
				/// through it and returns true for the next element passing the check, and state 3
				/// releases the enumerator and ends. A break inside the switch only leaves the
				/// switch, so the while loop moves on to the next state or the next candidate
				/// without returning; only state 0 stops the loop.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1:
								this.state = 2;
								// Only the first node of the source sequence is searched, so ITR3
								// children of later nodes are never looked at. The enumerator is
								// kept in a field so that the next MoveNext resumes where this one
								// stopped.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the ITR3 children run out, switch to state 3 on this same
								// pass so cleanup happens before false is returned.
								if (!this.var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// Each step takes only the first match at its level: PartB_TTI,
								// then TaxPaid, then TaxesPaid. It then checks that at least one
								// SelfAssessmentTax exists under that node. A second PartB_TTI or
								// TaxPaid is ignored, even if it holds the element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))))))))) {
									// The ITR3 element itself is yielded, not the
									// SelfAssessmentTax node; pos counts the yielded items for
									// Position.
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
								// The element failed the check, so stay in state 2 and loop to the
								// next candidate.
								break;
							case 3:
								this.state = 0;
								// Releasing here as well as in Dispose frees the child enumerator
								// as soon as the sequence is read to the end, and clearing the
								// field stops it being held afterwards.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0 on entry, that is, after the sequence
					// has ended.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops reading early release the ITR3 child enumerator; the
				/// field may already be null if state 3 ran.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		#endregion //seq240
		#region seq241
		/// <summary>
		/// Yields exactly three items in a fixed order for one ITR3 element: the supplied node, a
		/// new attribute named by the supplied QName with value "n", and the SelfAssessmentTax
		/// value as text.
		/// </summary>
		private class seq241_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that is built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The ITR3 element from which the third item's value is read; nothing is read from it
			/// until the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call builds a fresh enumerator that starts in state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq241_seq_ closure;

				/// <summary>
				/// The values 1, 2 and 3 pick the next item to yield; 0 means the sequence is
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq241_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Setting state 0 ends the sequence rather than restarting it: after Reset,
					// MoveNext returns false at once.
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call yields one item and advances state, so the loop body runs at most once
				/// per call. After the third item state is 0, and every later call returns false.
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
								// CreateAttribute runs again on every enumeration, because the
								// attribute is built here and not stored in the closure.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads PartB_TTI/TaxPaid/TaxesPaid/SelfAssessmentTax, taking the
								// first element at each level, and turns its text into a whole
								// number. The text is parsed as a decimal, cut to an integer,
								// passed through unsigned long and back to decimal, then converted
								// to double and back to text. For text 25000, each stage holds
								// 25000 before DoubleToString renders it. This lookup has no
								// existence check of its own; seq240 tests the same path.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SelfAssessmentTax","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxesPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, since no child enumerator is opened and each item is
				/// computed inline.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion //seq241
		#region seq242
		/// <summary>
		/// Uses the same filtering scheme as seq240, keeping ITR3 elements whose first
		/// PartB_TTI/TaxPaid holds a BalTaxPayable element.
		/// </summary>
		private class seq242_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq242_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq242_filter closure;
				
				
				/// <summary>
				/// The ITR3 child enumerator, opened lazily in state 1 and released in state 3 or
				/// in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq242_filter closure)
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
								// Looks only under the first node of the source sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// This path is one level shorter than in seq240: TaxPaid sits
								// directly above BalTaxPayable, with no TaxesPaid step.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalTaxPayable","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Frees the child enumerator as soon as the sequence is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Covers a caller that abandons the sequence before state 3 runs.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		#endregion //seq242
		#region seq243
		/// <summary>
		/// A three-item sequence like seq241, but its third item is the BalTaxPayable value that
		/// seq242 tests for.
		/// </summary>
		private class seq243_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq243_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq243_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the supplied node.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq243_seq_ closure)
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
								// Converts the PartB_TTI/TaxPaid/BalTaxPayable text the same way
								// as seq241: decimal, integer, unsigned long, decimal, double,
								// then text. For text 1500, each stage holds 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalTaxPayable","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaid","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		#endregion //seq243
		#region seq244
		/// <summary>
		/// A three-item sequence whose third item is the value at PartB_TTI/Refund/RefundDue,
		/// converted like the other seq classes.
		/// </summary>
		private class seq244_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq244_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq244_seq_ closure)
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
								// Refund replaces TaxPaid here and there is no TaxesPaid level.
								// The first element is taken at each of the three levels before
								// the decimal-integer-double conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RefundDue","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Refund","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		#endregion //seq244
		#region seq245
		/// <summary>
		/// A two-stage filter: seq246 first yields ITR3 elements that contain ScheduleHP, and this
		/// class keeps those whose first ScheduleHP holds RentOfEarlierYrSec25AandAA.
		/// </summary>
		private class seq245_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq245_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq245_filter closure;
				
				
				/// <summary>
				/// An enumerator over seq246's output, not over raw ITR3 children.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq245_filter closure)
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
								// seq246 receives the same source sequence and does the ITR3
								// lookup, so this class never reads the source directly.
								var2_filter = new MappingMapToExcel_file_3.seq246_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Because seq246 passes only elements that have a ScheduleHP,
								// First here always receives a non-empty sequence. The test then
								// looks for the rent element under that first ScheduleHP.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentOfEarlierYrSec25AandAA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Frees the seq246 enumerator once it is exhausted, so both stages
								// are released in turn.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		#endregion //seq245
		#region seq246
		/// <summary>
		/// Keeps the ITR3 children of the source's first node that hold at least one ScheduleHP
		/// element; seq245 uses it as its first stage.
		/// </summary>
		private class seq246_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq246_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq246_filter closure;
				
				
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq246_filter closure)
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
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Only the presence of ScheduleHP is tested here; what it contains
								// is checked by the stage above.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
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
		#endregion //seq246
		#region seq247
		/// <summary>
		/// A three-item sequence whose third item is ScheduleHP/RentOfEarlierYrSec25AandAA from the
		/// given element, the value that seq245 filters on.
		/// </summary>
		private class seq247_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq247_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq247_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq247_seq_ closure)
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
								// This path is two levels deep, and the text goes through the same
								// decimal-integer-double conversion, so text 12000 yields 12000 as
								// rendered by DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentOfEarlierYrSec25AandAA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		#endregion //seq247
		#region seq248
		/// <summary>
		/// A two-stage filter built like seq245, but on seq249, keeping elements whose first
		/// ScheduleHP holds RentArearsSec25BAfter30pcDeduct.
		/// </summary>
		private class seq248_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq248_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq248_filter closure;
				
				
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq248_filter closure)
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
								// seq249 does the ITR3 and ScheduleHP selection; this stage only
								// adds the arrears check.
								var2_filter = new MappingMapToExcel_file_3.seq249_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// The ScheduleHP test in seq249 means First here always gets a
								// ScheduleHP to search.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Ends the inner seq249 enumeration as soon as it has no more
								// elements.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		#endregion //seq248
		#region seq249
		/// <summary>
		/// Applies the same test as seq246, keeping ITR3 children of the source's first node that
		/// contain ScheduleHP; here it feeds seq248.
		/// </summary>
		private class seq249_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq249_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq249_filter closure;
				
				
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq249_filter closure)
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
								// As in the other filters, only the first source node's ITR3
								// children are enumerated.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An element without ScheduleHP is skipped, and the loop tries the
								// next ITR3 child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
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
		#endregion //seq249
		#region seq250
		/// <summary>
		/// A three-item sequence whose third item is ScheduleHP/RentArearsSec25BAfter30pcDeduct,
		/// the value that seq248 filters on.
		/// </summary>
		private class seq250_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator:Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq250_seq_ closure;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq250_seq_ closure)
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
								// Reads the first ScheduleHP and then its first arrears element,
								// converting the text as in the other seq classes. For text 8000,
								// each stage holds 8000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		#endregion //seq250
		#region seq251
		private partial class seq251_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence given at construction; enumerators reach it through their
			/// closure field.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq251_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds a fresh enumerator starting in state 1, so the sequence can be
				// walked more than once.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq251_filter closure;
				
				
				/// <summary>
				/// Holds the child enumerator while the enumeration is partway through.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq251_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// State 0 marks the enumeration as finished rather than restarting it.
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
		#endregion //seq251
	}
}
