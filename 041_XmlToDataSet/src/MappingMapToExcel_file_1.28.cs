/*
 * Selects ITR1 records by the deductions they carry and turns each chosen record into a short
 * sequence of row items, using lazily evaluated sequence classes nested in the mapping class. Each
 * deduction element (Section80DDB, Section80E, Section80G, Section80GG) has a pair of filters. The
 * inner filter takes the first item of its input, walks that node's ITR1 child elements and keeps
 * those whose first ITR1_IncomeDeductions child has a DeductUndChapVIA child. The outer filter
 * wraps the inner one and keeps only records whose DeductUndChapVIA holds that section's element.
 * The Row(1) to Row(3) sequences yield a given attribute node, a new attribute with the value "n",
 * and one section's amount as text.
 */
using System.Collections;
using System.Xml.Schema;
using XmlToDataSet;

namespace XmlToDataSet {
	/// <summary>
	/// Wrap the data conversion in a class to allow calling it
	/// from other Java/.NET code
	/// </summary>
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		/// <summary>
		/// Section80DDB
		/// </summary>
		private partial class seq274_filter : System.Collections.IEnumerable
				{
					private partial class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						/// <summary>
						/// Loops until it yields a record or finishes. State 1 builds a
						/// seq275_filter enumerator over the same input, state 2 pulls records from
						/// it and yields only those that pass the Section80DDB test, and state 3
						/// releases the inner enumerator and reports the end. A break only leaves
						/// the switch, so the while loop re-enters with the current state, and a
						/// rejected record leads straight to the next inner MoveNext within the
						/// same call.
						/// </summary>
						public bool MoveNext()
						{
							// State 0 means finished; once it is reached, later calls return false
							// without reading the input again.
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// The inner filter is created on the first MoveNext rather
									// than in the constructor, so no input is read until
									// enumeration actually starts.
									var2_filter = new seq275_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								case 2:
									// When the inner filter is exhausted, this filter moves to
									// state 3; the loop then runs case 3 in the same call and
									// returns false.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Descends from the record to its first ITR1_IncomeDeductions
									// child, then to that child's first DeductUndChapVIA child,
									// and tests whether a Section80DDB element exists there. Only
									// the first element at each level is examined, so a
									// Section80DDB under a second DeductUndChapVIA is not seen.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80DDB",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										// current and pos change only for accepted records, so
										// Position counts yielded records, not inspected ones;
										// after the first yield it is 1.
										current = var2_filter.Current;
										++pos;
										return true;
									}
									// Rejected record: control leaves the switch, and the while
									// loop tries the next inner record in state 2.
									break;
								case 3:
									state = 0;
									// The inner enumerator is disposed as soon as it runs out,
									// without waiting for the caller's Dispose.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
								}
							}
							// Reached only when the call starts in state 0, that is, after the end
							// or after Reset.
							return false;
						}
						/// <summary>
						/// Covers a caller that stops early. Clearing the field afterwards leaves
						/// the enumerator in the same condition as state 3 leaves it at the natural
						/// end.
						/// </summary>
						public void Dispose()
						{
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
					}
				}
		/// <summary>
		/// Section80DDB
		/// </summary>
		private class seq275_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Input sequence. Only its first item is used, as the node whose ITR1 children
					/// are scanned.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					/// <summary>
					/// Only stores the input; nothing is evaluated until an enumerator's first
					/// MoveNext.
					/// </summary>
					public seq275_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					/// <summary>
					/// Each call returns a fresh enumerator in state 1. Separate enumerations
					/// therefore keep separate positions, and each one re-reads the input.
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						/// <summary>
						/// Holds the last yielded record. It is null until the first successful
						/// MoveNext and keeps the last record after the end.
						/// </summary>
						object current = null;
						/// <summary>
						/// Number of records yielded so far, exposed through Position.
						/// </summary>
						int pos = 0;
						/// <summary>
						/// Owning sequence; its input is read in state 1.
						/// </summary>
						readonly seq275_filter closure;
						/// <summary>
						/// Enumerator over the ITR1 child elements. It is null before the first
						/// MoveNext and again after the end or Dispose.
						/// </summary>
						IEnumerator var2_filter_elements_qname = null;
						/// <summary>
						/// 1 means not started, 2 means scanning, 3 means finishing and 0 means
						/// done.
						/// </summary>
						int state = 1;
						public Enumerator(seq275_filter closure)
						{
							this.closure = closure;
						}
						/// <summary>
						/// Sets the finished state, so MoveNext after Reset returns false instead
						/// of starting over. A new pass needs a new call to GetEnumerator.
						/// </summary>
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
						/// Uses the same three-state scheme as seq274_filter's enumerator. Here
						/// state 1 lists the ITR1 children of the input's first item, and state 2
						/// keeps the records that have a DeductUndChapVIA element under their first
						/// ITR1_IncomeDeductions child.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// The element name is in the ITR1 namespace, while the
									// deduction elements below it are in the master namespace. If
									// the input has several items, only the first item's children
									// are scanned.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1",@"http://incometaxindiaefiling.gov.in/ITR1"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Skips records that have no ITR1_IncomeDeductions child, and
									// records whose first such child lacks DeductUndChapVIA. The
									// outer section filters then test the element below this same
									// path.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// The ITR1 child enumerator is released as soon as it is
									// exhausted.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
							}
							return false;
						}
						public void Dispose()
						{
							// Releases the child enumerator when enumeration stops before the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
					}
				}
		/// <summary>
		/// Row(1)
		/// </summary>
		private class seq276_seq_ : System.Collections.IEnumerable
				{
					/// <summary>
					/// Attribute node supplied by the caller; it is yielded unchanged as the first
					/// item.
					/// </summary>
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					/// <summary>
					/// Name of the attribute created as the second item.
					/// </summary>
					private Altova.Types.QName var2_create_qname;
					/// <summary>
					/// Record node whose Section80DDB amount becomes the third item.
					/// </summary>
					private Altova.Mapforce.IMFNode var3_current;
					/// <summary>
					/// Only stores its arguments, so the amount is read from the record at the
					/// third MoveNext, not at construction.
					/// </summary>
					public seq276_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
					}

					/// <summary>
					/// Each call returns a fresh enumerator, which yields all three items again.
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq276_seq_ closure;
						/// <summary>
						/// Values 1, 2 and 3 select which item comes next; 0 means all three have
						/// been yielded.
						/// </summary>
						int state = 1;
						public Enumerator(seq276_seq_ closure)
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
						/// Yields exactly three items in a fixed order, one per call. No loop is
						/// needed because no item is ever skipped. The fourth and later calls reach
						/// default and return false.
						/// </summary>
						public bool MoveNext()
						{
							switch (state)
							{
							default:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Creates, at this call, an attribute named by the stored QName
								// with the boxed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first Section80DDB element under the
								// record's first ITR1_IncomeDeductions and first DeductUndChapVIA
								// children and parses it as a decimal. The value then passes
								// through integer and unsigned long conversions, back to decimal
								// and to double, and the double becomes text. For "25000" every
								// step keeps the value 25000. Any fractional part goes through the
								// integer conversion before the text is made.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80DDB",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								// After this yield, pos is 3 and state is 0.
								return true;
							}
						}
						/// <summary>
						/// There is nothing to release, because this enumerator holds no inner
						/// enumerator.
						/// </summary>
						public void Dispose()
						{
						}
					}
				}
		/// <summary>
		/// Section80E
		/// </summary>
		private class seq277_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Input passed unchanged to seq278_filter in state 1.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					public seq277_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					/// <summary>
					/// Each call returns a fresh enumerator with its own state and position.
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq277_filter closure;
						/// <summary>
						/// The seq278_filter enumerator; it is created lazily and cleared at the
						/// end or on Dispose.
						/// </summary>
						IEnumerator var2_filter = null;
						int state = 1;
						public Enumerator(seq277_filter closure)
						{
							this.closure = closure;
						}
						public void Reset()
						{
							// Afterwards MoveNext returns false until a new enumerator is
							// obtained.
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
						/// Section80E version of seq274_filter's MoveNext. Records from
						/// seq278_filter are yielded only if the DeductUndChapVIA reached through
						/// their first ITR1_IncomeDeductions child holds a Section80E element.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// Built on the first call only, so creating the sequence reads
									// nothing.
									var2_filter = new seq278_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ITR1_IncomeDeductions and the first
									// DeductUndChapVIA are examined for Section80E.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80E",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										// pos counts accepted records only.
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// The inner enumerator is released at exhaustion, before false
									// is returned.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
								}
							}
							return false;
						}
						public void Dispose()
						{
							// Releases the inner enumerator when the caller stops early.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
					}
				}
		/// <summary>
		/// Section80E
		/// </summary>
		private class seq278_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Only the first item of this input is scanned for ITR1 children.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					public seq278_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq278_filter closure;
						IEnumerator var2_filter_elements_qname = null;
						int state = 1;
						public Enumerator(seq278_filter closure)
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
						/// Works the same way as seq275_filter's MoveNext. It yields ITR1 records
						/// that have DeductUndChapVIA under their first ITR1_IncomeDeductions
						/// child, and it feeds the Section80E filter.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// The ITR1 children of the input's first item are listed once,
									// in state 1.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1",@"http://incometaxindiaefiling.gov.in/ITR1"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The DeductUndChapVIA test guarantees the path that
									// seq277_filter then inspects for Section80E.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// The child enumerator is released once it is exhausted.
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
		/// <summary>
		/// Row(2)
		/// </summary>
		private class seq279_seq_ : System.Collections.IEnumerable
				{
					/// <summary>
					/// Attribute node yielded unchanged as the first item.
					/// </summary>
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					/// <summary>
					/// Name of the attribute created with the value "n" as the second item.
					/// </summary>
					private Altova.Types.QName var2_create_qname;
					/// <summary>
					/// Record whose Section80E amount becomes the third item.
					/// </summary>
					private Altova.Mapforce.IMFNode var3_current;
					public seq279_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq279_seq_ closure;
						int state = 1;
						public Enumerator(seq279_seq_ closure)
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
						/// Yields three items in a fixed order, like Row(1): the stored attribute,
						/// a new "n" attribute, then the Section80E amount as text. Later calls
						/// return false.
						/// </summary>
						public bool MoveNext()
						{
							switch (state)
							{
							default:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Same attribute construction as in Row(1), done at this call.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in Row(1), applied to the first
								// Section80E element. An amount of "40000" stays 40000 through
								// every numeric step before it becomes text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80E",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
						/// <summary>
						/// This enumerator holds no inner enumerator to release.
						/// </summary>
						public void Dispose()
						{
						}
					}
				}
		/// <summary>
		/// Section80G
		/// </summary>
		private class seq280_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Input handed unchanged to seq281_filter.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					public seq280_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq280_filter closure;
						/// <summary>
						/// The seq281_filter enumerator, created in state 1.
						/// </summary>
						IEnumerator var2_filter = null;
						int state = 1;
						public Enumerator(seq280_filter closure)
						{
							this.closure = closure;
						}
						public void Reset()
						{
							// After Reset, MoveNext returns false; GetEnumerator starts a new
							// pass.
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
						/// Section80G version of the outer filter. Records from seq281_filter are
						/// kept only if a Section80G element exists under the first
						/// DeductUndChapVIA of their first ITR1_IncomeDeductions child.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// Creating the inner filter here keeps construction free of
									// any input reads.
									var2_filter = new seq281_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// A record whose Section80G sits under a later
									// DeductUndChapVIA or ITR1_IncomeDeductions element is not
									// accepted.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80G",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// Releases the inner enumerator once it has run out.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
								}
							}
							return false;
						}
						public void Dispose()
						{
							// Releases the inner enumerator if enumeration stops before the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
					}
				}
		/// <summary>
		/// Section80G
		/// </summary>
		private class seq281_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Only the first item of this input provides ITR1 children.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					public seq281_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq281_filter closure;
						IEnumerator var2_filter_elements_qname = null;
						int state = 1;
						public Enumerator(seq281_filter closure)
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
						/// Same inner scan as seq275_filter: it yields ITR1 records that have
						/// DeductUndChapVIA under their first ITR1_IncomeDeductions child, here
						/// feeding the Section80G filter.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// Evaluated once, on the first call.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1",@"http://incometaxindiaefiling.gov.in/ITR1"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Records without the deductions path are dropped here and
									// never reach the Section80G test.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// The child enumerator is released at exhaustion.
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
		/// <summary>
		/// Row(3)
		/// </summary>
		private class seq282_seq_ : System.Collections.IEnumerable
				{
					/// <summary>
					/// Attribute node yielded unchanged as the first item.
					/// </summary>
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					/// <summary>
					/// Name of the attribute created as the second item.
					/// </summary>
					private Altova.Types.QName var2_create_qname;
					/// <summary>
					/// Record whose Section80G amount becomes the third item.
					/// </summary>
					private Altova.Mapforce.IMFNode var3_current;
					public seq282_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq282_seq_ closure;
						int state = 1;
						public Enumerator(seq282_seq_ closure)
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
						/// Yields three items, one per call, like Row(1) and Row(2); the third is
						/// the Section80G amount as text.
						/// </summary>
						public bool MoveNext()
						{
							switch (state)
							{
							default:
								return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// Creates the "n" attribute with the stored name at this call.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box(@"n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Same decimal, integer, unsigned long, decimal, double and text
								// chain as in Row(1), applied to the first Section80G element.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80G",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))));
								++pos;
								return true;
							}
						}
						/// <summary>
						/// There is nothing to release here.
						/// </summary>
						public void Dispose()
						{
						}
					}
				}
		/// <summary>
		/// Section80GG
		/// </summary>
		private class seq283_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Input handed unchanged to seq284_filter.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					public seq283_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq283_filter closure;
						/// <summary>
						/// The seq284_filter enumerator, created lazily in state 1.
						/// </summary>
						IEnumerator var2_filter = null;
						int state = 1;
						public Enumerator(seq283_filter closure)
						{
							this.closure = closure;
						}
						public void Reset()
						{
							// After Reset, further MoveNext calls return false.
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
						/// Section80GG version of the outer filter. Records from seq284_filter are
						/// kept only if a Section80GG element exists under the first
						/// DeductUndChapVIA of their first ITR1_IncomeDeductions child.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// Built on the first call only.
									var2_filter = new seq284_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								case 2:
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The element name is matched exactly, so Section80G elements
									// do not satisfy this Section80GG test, and the reverse holds
									// for seq280_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80GG",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// Releases the inner enumerator once it is exhausted.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
								}
							}
							return false;
						}
						public void Dispose()
						{
							// Releases the inner enumerator when the caller stops early.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
					}
				}
		/// <summary>
		/// Section80GG
		/// </summary>
		private class seq284_filter : System.Collections.IEnumerable
				{
					/// <summary>
					/// Only the first item of this input is scanned.
					/// </summary>
					private System.Collections.IEnumerable var1_filter_elements_qname;
					public seq284_filter(System.Collections.IEnumerable var1_filter_elements_qname)
					{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
					}

					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq284_filter closure;
						IEnumerator var2_filter_elements_qname = null;
						int state = 1;
						public Enumerator(seq284_filter closure)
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
						/// Same inner scan as seq275_filter, here feeding the Section80GG filter.
						/// </summary>
						public bool MoveNext()
						{
							while (state != 0)
							{
								switch (state)
								{
								case 1:
									state = 2;
									// The ITR1 children of the input's first item are listed once.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1",@"http://incometaxindiaefiling.gov.in/ITR1"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								case 2:
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Keeps only records whose deductions path exists, so the
									// outer filter can test Section80GG below it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR1_IncomeDeductions",@"http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
									break;
								case 3:
									state = 0;
									// The child enumerator is released at exhaustion.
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
		/// <summary>
		/// Row
		/// </summary>
		private partial class seq285_seq_ : System.Collections.IEnumerable
				{
					/// <summary>
					/// Each constructor argument is stored unchanged in a field, for the enumerator
					/// to read through closure.
					/// </summary>
					private Altova.Mapforce.IMFNode var1_create_attribute_qname;
					private Altova.Types.QName var2_create_qname;
					private Altova.Mapforce.IMFNode var3_current;
					public seq285_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
					{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
					}

					/// <summary>
					/// Each call returns a fresh enumerator starting in state 1.
					/// </summary>
					public System.Collections.IEnumerator GetEnumerator(){ 
						return new Enumerator(this); 
					}
				
					private partial class Enumerator : Altova.Mapforce.IMFEnumerator
					{
						object current = null;
						int pos = 0;
						readonly seq285_seq_ closure;
						/// <summary>
						/// Starts at 1; Reset sets it to 0.
						/// </summary>
						int state = 1;
						public Enumerator(seq285_seq_ closure)
						{
							this.closure = closure;
						}
						public void Reset()
						{
							// Puts the enumerator in state 0 and clears the count of yielded
							// items.
							state = 0;
							pos = 0;
						}
						public int Position
						{
							// Returns the number of items yielded so far.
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
					}
				}
	}
}
