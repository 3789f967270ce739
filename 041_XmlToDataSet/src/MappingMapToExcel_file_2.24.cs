/*
 * Builds lazy, pull-driven sequences over an XML tree. Each filter enumerable takes a source
 * sequence, looks at the ITR2 elements under that sequence's first node, and yields only those
 * that contain a particular nested element. Two of the filters wrap a ScheduleHP filter to test a
 * deeper element. Each seq_ enumerable yields three items for one record: a given attribute node,
 * a new attribute holding "n", and the string form of one numeric element read from a given node.
 * Every enumerator is a state machine driven by MoveNext that reads its inputs through a closure
 * object and counts yielded items in pos.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;

	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;
	using System.Collections.Generic;

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq239_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// A resumable loop keyed on state. State 1 starts the scan and 2 resumes after the
				/// last yielded element. The cleanup step sets state to 0, and from then on the
				/// while condition fails and the method returns false without touching anything.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first node of the input sequence is used. Its ITR2 children
						// become the candidates, and the enumerator is kept in a field so the scan
						// can continue across calls instead of restarting.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// Keeps a candidate only when the path PartB_TTI, TaxPaid, TaxesPaid,
							// SelfAssessmentTax exists below it. At each intermediate level only
							// the first matching element is followed, so a SelfAssessmentTax under
							// a second TaxPaid does not make the candidate pass.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))))) break;
							state = 2;
						}
						// State is still 2 here, so the next call jumps straight to L0 and pulls
						// the next candidate from the same inner enumerator.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					L1:
						;
						//Break Label:
						state = 0;
						// State is set to 0 before the inner enumerator is released, so any later
						// MoveNext returns false at once instead of touching the nulled field.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					// Reached only when MoveNext is entered with state already 0, that is, after
					// the scan has finished.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. Nulling
				/// the field keeps this class from handing the same reference to
				/// MFEnumerator.Dispose a second time.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					
					
				}
				
			}
		}
		/// <summary>
		/// Yields three values in fixed order for one output record. First comes the attribute node
		/// passed in, then a new attribute named by the given QName with the value "n", then the
		/// SelfAssessmentTax amount under var3_current as a string.
		/// </summary>
		private class seq240_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The closure carries the three inputs. The enumerator only reads them, so several
				/// enumerators can share one closure.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq240_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far, from 0 before the first call up to 3 after the
				/// last.
				/// </summary>
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq240_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. State 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each case moves state on before jumping to its label, so the three labels run
				/// once each in order. The third sets state to 0, so a fourth call skips the loop
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; goto label2;
							case 2: state = 3; goto label3;
							case 3: state = 0; goto label4;
						}
						
					label2:
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						
					label3:
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
						
					label4:
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
					
				}
				
			}
			
			/// <summary>
			/// Only stores the inputs. Nothing is evaluated until MoveNext reaches the third item,
			/// which is when var3_current is first searched.
			/// </summary>
			public seq240_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the same sequence can
			/// be walked more than once with independent positions.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq240_seq_.Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// The same scan as the SelfAssessmentTax filter, except that it keeps the ITR2 elements
		/// whose first PartB_TTI and first TaxPaid below it contain BalTaxPayable.
		/// </summary>
		private class seq241_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq241_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq241_filter closure;
				private int state = 1;
				/// <summary>
				/// The inner enumerator over candidate ITR2 elements. It stays open between calls
				/// while state is 2 and is set to null once exhausted or disposed.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Uses the same states as the other filters: 1 builds the inner enumerator, 2
				/// resumes the scan, and the cleanup step leaves state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Takes the ITR2 children of the first source node only. An element that
						// is not the first item of the source is never scanned.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// A candidate passes when at least one BalTaxPayable sits under the
							// first TaxPaid of its first PartB_TTI. A candidate that fails makes
							// the loop fetch the next one within the same call.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BalTaxPayable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					L1:
						;
						//Break Label:
						state = 0;
						// Releases the inner enumerator as soon as it runs out, without waiting
						// for Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					
					
				}
				
			}
			
			/// <summary>
			/// Stores the source sequence unevaluated. It is first read when an enumerator's first
			/// MoveNext runs.
			/// </summary>
			public seq241_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq241_filter.Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the same three-item record shape as the SelfAssessmentTax sequence. The third
		/// value here comes from BalTaxPayable.
		/// </summary>
		private class seq242_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq242_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq242_seq_ closure;
				private int state = 1;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Three calls return true and the fourth returns false, with pos ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; goto label2;
							case 2: state = 3; goto label3;
							case 3: state = 0; goto label4;
						}
						
					label2:
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						
					label3:
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
						
					label4:
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BalTaxPayable", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					
				}
				
			}
			
			/// <summary>
			/// Captures the attribute node, the QName for the new attribute and the node to read
			/// the amount from.
			/// </summary>
			public seq242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq242_seq_.Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Yields the three-item record whose third value is the RefundDue amount found under
		/// Refund in the first PartB_TTI.
		/// </summary>
		private class seq243_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq243_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq243_seq_ closure;
				private int state = 1;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The states advance from 1 to 2 to 3 to 0, yielding one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; goto label2;
							case 2: state = 3; goto label3;
							case 3: state = 0; goto label4;
						}
						
					label2:
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						
					label3:
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
						
					label4:
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RefundDue", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					
				}
				
			}
			
			/// <summary>
			/// Inputs are held as given and read only when the enumerator reaches each item.
			/// </summary>
			public seq243_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq243_seq_.Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// The second stage of a two-stage filter. seq245_filter first narrows the ITR2 elements to
		/// those with a ScheduleHP child, and this class then keeps those whose first ScheduleHP
		/// contains RentOfEarlierYrSec25AandAA.
		/// </summary>
		private class seq244_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq244_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq244_filter closure;
				private int state = 1;
				/// <summary>
				/// Holds the enumerator of the inner filter, not a raw element enumerator.
				/// Disposing it passes the cleanup on to that filter's own enumerator.
				/// </summary>
				private IEnumerator var2_filter;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The inner filter is built from the same source, so both stages work from
						// the same first node.
						var2_filter = new seq245_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
					L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// The ScheduleHP child is guaranteed by the inner stage, so this test
							// only decides whether RentOfEarlierYrSec25AandAA is present under the
							// first ScheduleHP.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("RentOfEarlierYrSec25AandAA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
					L1:
						;
						//Break Label:
						state = 0;
						// Disposing the inner filter's enumerator also releases the element
						// enumerator it holds.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					
					
				}
				
			}
			
			/// <summary>
			/// The source sequence is handed unchanged to the inner filter when enumeration starts.
			/// </summary>
			public seq244_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq244_filter.Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// The first stage of the ScheduleHP filter. It yields the ITR2 elements under the first
		/// source node that have at least one ScheduleHP child.
		/// </summary>
		private class seq245_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq245_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq245_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// Only the presence of ScheduleHP is checked here. Its contents are
							// tested by the wrapping filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					L1:
						;
						//Break Label:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					
					
				}
				
			}
			
			/// <summary>
			/// Stores the source. The same sequence is read again by every enumerator this class
			/// creates.
			/// </summary>
			public seq245_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq245_filter.Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the three-item record whose third value is RentOfEarlierYrSec25AandAA from the
		/// first ScheduleHP under var3_current.
		/// </summary>
		private class seq246_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq246_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq246_seq_ closure;
				private int state = 1;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; goto label2;
							case 2: state = 3; goto label3;
							case 3: state = 0; goto label4;
						}
						
					label2:
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						
					label3:
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
						
					label4:
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RentOfEarlierYrSec25AandAA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					
				}
				
			}
			
			/// <summary>
			/// Captures the inputs for the three items. None of them is evaluated before MoveNext
			/// runs.
			/// </summary>
			public seq246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq246_seq_.Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// The second stage over seq248_filter. It keeps the ITR2 elements whose first ScheduleHP
		/// contains RentArearsSec25BAfter30pcDeduct.
		/// </summary>
		private class seq247_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq247_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq247_filter closure;
				private int state = 1;
				private IEnumerator var2_filter;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The inner filter wraps the same source, so both stages look at the ITR2
						// children of the same first node.
						var2_filter = new seq248_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
					L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto L1; }
							// A candidate without the element is skipped inside the loop, so one
							// MoveNext call may pull several candidates before it returns.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("RentArearsSec25BAfter30pcDeduct", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
					L1:
						;
						//Break Label:
						state = 0;
						// The inner enumerator is released once it runs out, and state 0 keeps
						// later calls from using it.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
					
					
				}
				
			}
			
			/// <summary>
			/// The source is stored and passed to the inner filter only when an enumerator starts.
			/// </summary>
			public seq247_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq247_filter.Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// The first stage for the RentArearsSec25BAfter30pcDeduct filter. It yields the ITR2
		/// elements under the first source node that have a ScheduleHP child.
		/// </summary>
		private class seq248_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq248_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq248_filter closure;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
					L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
							// A candidate passes when at least one ScheduleHP child exists.
							// Candidates without one are skipped within the same call.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					L1:
						;
						//Break Label:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					
					
				}
				
			}
			
			/// <summary>
			/// Keeps the source sequence for every enumerator created by GetEnumerator.
			/// </summary>
			public seq248_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq248_filter.Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the three-item record whose third value is RentArearsSec25BAfter30pcDeduct from
		/// the first ScheduleHP under var3_current.
		/// </summary>
		private class seq249_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq249_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq249_seq_ closure;
				private int state = 1;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; goto label2;
							case 2: state = 3; goto label3;
							case 3: state = 0; goto label4;
						}
						
					label2:
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						
					label3:
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
						
					label4:
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RentArearsSec25BAfter30pcDeduct", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
					
					return false;
				}
				
				public void Dispose()
				{
					
				}
				
			}
			
			/// <summary>
			/// Stores the attribute node, the QName and the node to read from. Each is read only at
			/// its own item.
			/// </summary>
			public seq249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq249_seq_.Enumerator(this);
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		private partial class seq250_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The closure supplies the source sequence that the scan reads from.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq250_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				
				private MappingMapToExcel_file_2.seq250_filter closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator, following the
				/// same state scheme as the other filters.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the enumerator over candidate elements between calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				private Object current;
				private int pos;
				
				public Object Current
				{
					get { return current; }
				}
			}
			
			/// <summary>
			/// Stores the source sequence unevaluated for the enumerators.
			/// </summary>
			public seq250_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator at state 1 with pos 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq250_filter.Enumerator(this);
			}
			private IEnumerable var1_filter_elements_qname;
		}
	}
}
