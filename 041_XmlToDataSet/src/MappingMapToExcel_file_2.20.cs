/*
 * Provides lazily evaluated sequences that pick values out of an XML tree and shape them into
 * attribute and text items. The filter classes start from the first node of an input sequence,
 * walk its ITR2 child elements, and yield only those whose first PartB-TI child contains one
 * particular child element. The classes seq177 through seq185 each yield three items in a fixed
 * order: an attribute node given to the constructor, a new attribute made from a given QName with
 * a boxed "n" value, and a string computed from a numeric element under the PartB-TI child of a
 * given node. Every enumerator is a small state machine in which the state field decides what the
 * next MoveNext call does, and state 0 means finished. Filter enumerators keep an inner enumerator
 * alive between calls and release it when it runs out or on Dispose.
 */
using System.Data.OleDb;
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq176_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes from the saved state on each call: state 1 builds the inner enumerator,
				/// state 2 scans it for the next match, and state 3 releases it and reports the
				/// end.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a state that only sets things up (case 1 uses break) fall
					// straight into the next state within the same call, so the first MoveNext
					// already returns the first match and not an empty step.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the closure's input is used; its ITR2
								// children in the ITR2 namespace become the candidates scanned in
								// state 2.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// The inner enumerator lives in a field, so a later call picks up
								// right after the last matching candidate instead of starting the
								// scan again.
								while (var2_filter_elements_qname.MoveNext())
								{
									// A candidate passes when the first PartB-TI child under it
									// has at least one DeductionsUnderScheduleVIA child.
									// Candidates without one are skipped, and none of them is
									// counted in pos.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										// State stays 2 on a match, so the next call goes on with
										// the same inner enumerator. pos counts matches yielded
										// and not candidates examined: if three candidates are
										// checked and only the second passes, pos is 1.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached only after the inner enumerator is exhausted, so the
								// cleanup in state 3 runs once, on the call that returns false.
								state = 3;
								break;
							case 3:
								state = 0;
								// The inner enumerator is released and the field cleared, so a
								// later Dispose call finds null and has nothing left to release.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached once state is already 0, so every call after the end returns false
					// without touching the input again.
					return false;
				}
				/// <summary>
				/// Lets a caller who stops before the end release the inner enumerator. After a
				/// normal finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields three items one at a time. The third is a string derived from the
		/// DeductionsUnderScheduleVIA value under the PartB-TI child of var3_current.
		/// </summary>
		private class seq177_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose PartB-TI child supplies the number turned into text for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1, so the sequence can be
			/// walked more than once. Each walk reads var3_current again.
			/// </summary>
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq177_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				/// <summary>
				/// Each case sets current, moves to the next state and returns true right away, so
				/// exactly one item comes out per call. After the third item state is 0 and the
				/// loop is skipped, so the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The stored attribute node is handed out as the first item,
								// without a copy being made here.
								current = closure.var1_create_attribute_qname;pos++;return true;
							case 2:
								state = 3;
								// A new attribute is built on every walk of the sequence, so two
								// enumerations produce two distinct attribute objects.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;return true;
							case 3:
								state = 0;
								// Reads the text of the first DeductionsUnderScheduleVIA element
								// under the first PartB-TI child, parses it as a decimal, takes it
								// through integer, unsigned long, decimal and double, and formats
								// that as a string. For example, the text "12345.00" becomes the
								// number 12345 before it is formatted. The unsigned long step
								// cannot hold a negative number, so how a negative value ends up
								// depends on CoreTypes.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));pos++;return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing is held between calls except plain fields, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose(){}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq177_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext produce the first item. 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Same three-item shape as seq177_seq_, but the third item is derived from the TotalIncome
		/// element under PartB-TI.
		/// </summary>
		private class seq178_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq178_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq178_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq177_seq_, applied to TotalIncome.
								// Any fractional part is lost at the integer step, so "500.75"
								// cannot come out as 500.75.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));pos++;return true;
						}
					}
					return false;
				}
				public void Dispose(){}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq178_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the ITR2 elements under the first input node whose first PartB-TI child has a
		/// NetAgricultureIncomeOrOtherIncomeForRate child.
		/// </summary>
		private class seq179_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is ever looked at.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq179_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq179_filter closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// If the input node has no ITR2 children, state 2 finds nothing
								// and the sequence ends with no items.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The same element name is tested here and then read in
									// seq180_seq_, so candidates that pass this filter carry the
									// value that class converts.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq179_filter closure;
				/// <summary>
				/// Holds the scan position between MoveNext calls. It is null before the first call
				/// and after cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the NetAgricultureIncomeOrOtherIncomeForRate
		/// value under PartB-TI, turned into text.
		/// </summary>
		private class seq180_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq180_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq180_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;return true;
							case 3:
								state = 0;
								// The value goes through the same parse, integer, unsigned,
								// decimal, double and string chain used by the other seq classes
								// here.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));pos++;return true;
						}
					}
					return false;
				}
				public void Dispose(){}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq180_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from AggregateIncome under PartB-TI.
		/// </summary>
		private class seq181_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq181_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq181_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;return true;
							case 3:
								state = 0;
								// Unlike the other seq classes in this file, there is no filter
								// class here that tests for AggregateIncome, so this path reads
								// the element without that check.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AggregateIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));pos++;return true;
						}
					}
					return false;
				}
				public void Dispose(){}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq181_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the ITR2 elements under the first input node whose first PartB-TI child has a
		/// LossesOfCurrentYearCarriedFwd child.
		/// </summary>
		private class seq182_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq182_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq182_filter closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only the first PartB-TI of each candidate is examined, so a
									// LossesOfCurrentYearCarriedFwd under a second PartB-TI does
									// not make the candidate pass.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq182_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the LossesOfCurrentYearCarriedFwd value under
		/// PartB-TI.
		/// </summary>
		private class seq183_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq183_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq183_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;return true;
							case 3:
								state = 0;
								// Goes through the unsigned long step like most of the other seq
								// classes, so only values of zero or more fit that step as they
								// are.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));pos++;return true;
						}
					}
					return false;
				}
				public void Dispose(){}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq183_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Yields the ITR2 elements under the first input node whose first PartB-TI child has a
		/// ProfBusGain child.
		/// </summary>
		private class seq184_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq184_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq184_filter closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Tests only that ProfBusGain exists, not the
									// ProfGainNoSpecBus element one level deeper that seq185_seq_
									// reads.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq184_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read two levels below PartB-TI, from ProfBusGain
		/// and then ProfGainNoSpecBus.
		/// </summary>
		private class seq185_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq185_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq185_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;pos++;return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;return true;
							case 3:
								state = 0;
								// Takes the first node at each of three levels (PartB-TI,
								// ProfBusGain, ProfGainNoSpecBus) and then converts it. This is
								// the only chain here that goes through signed long instead of
								// unsigned long, so a value such as "-250" keeps its sign through
								// that step. Otherwise it runs integer, long, decimal, double and
								// then string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfGainNoSpecBus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));pos++;return true;
						}
					}
					return false;
				}
				public void Dispose(){}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq185_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Applies the same ProfBusGain test as seq184_filter to the ITR2 elements under the first
		/// input node.
		/// </summary>
		private class seq186_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq186_filter(System.Collections.IEnumerable var1_filter_elements_qname){this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_2.seq186_filter closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The condition is identical to the one in seq184_filter, so
									// both classes yield the same elements for the same input.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq186_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		private partial class seq187_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_qname = var2_create_qname;this.var3_current = var3_current;}
			/// <summary>
			/// Each call creates a fresh Enumerator whose state starts at 1.
			/// </summary>
			public IEnumerator GetEnumerator(){return new Enumerator(this);}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The closure gives the enumerator access to the three constructor values stored
				/// in seq187_seq_.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq187_seq_ closure){this.closure = closure;}
				public void Reset() { state = 0; pos = 0; }
				public int Position{get{return pos;}}
				public object Current{get{return current;}}

				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq187_seq_ closure;
				/// <summary>
				/// As in the other enumerators, 1 is the starting state and 0 means finished.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
