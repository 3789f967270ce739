/*
 * Lazily walks an XML document with Altova MapForce node functions, selecting ITR4S elements by
 * what lies under their deductions block and building a short output sequence for a given node.
 * Each nested type pairs an IEnumerable, which only captures its constructor inputs, with an
 * Enumerator that runs a small state machine: MoveNext resumes at the stored state, yields one
 * item, and records where to continue. Filters are chained, an outer one (such as seq356_filter)
 * wrapping an inner one (such as seq357_filter) and adding one more element test. The seq_ types
 * emit three items: an attribute they are given, a newly created attribute, and a numeric string
 * read from below a node.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using System.Web;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4S:Altova.TraceProvider{
		private partial class seq354_filter : System.Collections.IEnumerable{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				/// <summary>
				/// Resumes the filter at the saved state: state 1 opens the child enumerator, state
				/// 2 scans it and yields a match, state 3 releases it, and 0 means finished. Only
				/// ITR4S elements in the ITR4S namespace under the first node of
				/// closure.var1_filter_elements_qname are considered. One is yielded only when its
				/// first ITR4S_IncomeDeductions child has at least one DeductUndChapVIA child.
				/// </summary>
				public bool MoveNext() {
					
					// The loop lets the goto chains run through several cases within one call;
					// once state is 0 the method returns false without touching the child
					// enumerator again.
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// First takes only the leading item of the captured input, so any
							// later nodes in that sequence are never searched.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								// Storing 2 on each pass means a later call resumes the scan here
								// and pulls the next ITR4S element rather than reopening the
								// sequence.
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only the first ITR4S_IncomeDeductions element is inspected, so a
								// candidate whose DeductUndChapVIA sits only under a second
								// ITR4S_IncomeDeductions is skipped.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{break;}
							}
						// Reached only through the break, so Current is the element that passed
						// the test; state stays 2 for the next call.
						current = var2_filter_elements_qname.Current;
						// pos counts yielded elements, so it equals the number of matches returned
						// so far.
						++pos;
						return true;

						case 3:
							;
							// State 0 is set before releasing the child so that every later
							// MoveNext call returns false at once.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							// Clearing the field means a later Dispose call no longer refers to
							// the enumerator just released.
							var2_filter_elements_qname = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}

				/// <summary>
				/// Releases the child enumerator when the caller stops early, for example after
				/// taking only the first match; after a complete scan the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	}
		/// <summary>
		/// Captures the three inputs of a fixed three-item sequence; each GetEnumerator call starts
		/// a fresh pass that reads the same captured values.
		/// </summary>
		private class seq355_seq_ : System.Collections.IEnumerable{
			/// <summary>
			/// Attribute node passed through unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node below which the Section80RRB value for the third item is looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{this.var1_create_attribute_qname = var1_create_attribute_qname;
			 this.var2_create_qname = var2_create_qname;
			 this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}

			
			/// <summary>
			/// State machine over the three items: states 1, 2 and 3 each yield one item and point
			/// to the next, and state 0 ends the sequence. It opens no child enumerator, so there
			/// is nothing to release.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq355_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the captured attribute.
				/// </summary>
				private int state = 1;

/// <summary>
/// Keeps a reference to the enumerable, so each step reads the captured fields at the time it runs.
/// </summary>
public Enumerator(MappingMapToExcel_file_4S.seq355_seq_ closure){this.closure = closure;}

				/// <summary>
				/// Setting state to 0 does not rewind: after Reset, MoveNext returns false, so a
				/// new pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset(){ this.state = 0; pos =0;}
				/// <summary>
				/// Counts yielded items, from 0 before the first call up to 3 after the last.
				/// </summary>
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// Yielded as given; the enumerator neither checks nor rebuilds it.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;

						case 2:
							;
							state = 3;
							// A new attribute is built on every pass, so two enumerations yield
							// two distinct attribute objects with the same name and value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;

						case 3:
							;
							// Set to 0 before the item is computed so the following call ends the
							// sequence.
							state = 0;
							// Follows the first ITR4S_IncomeDeductions, then its first
							// DeductUndChapVIA, then its first Section80RRB below var3_current,
							// takes that element's text and passes it through decimal, integer,
							// unsigned long, decimal and double before turning it into a string.
							// The integer step leaves no fractional part, so text such as 2500.75
							// does not come out with its .75, while a whole amount such as 2500
							// keeps its value.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos;
							return true;

						}
					}
					// Returned once all three items have been yielded, or after Reset.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds no child enumerator; the three items come
				/// from captured values and lookups made during MoveNext.
				/// </summary>
				public void Dispose() {
				}
			}
	}
		/// <summary>
		/// Outer filter for Section80QQB: wraps seq357_filter over the same input and keeps only
		/// those ITR4S elements whose deductions block also holds a Section80QQB element.
		/// </summary>
		private class seq356_filter : System.Collections.IEnumerable{
			/// <summary>
			/// Input sequence handed straight to seq357_filter, where only its first node is
			/// searched.
			/// </summary>
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq356_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq356_filter closure;

				/// <summary>
				/// Enumerator of the wrapped seq357_filter, open from the first MoveNext until the
				/// scan ends or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq356_filter closure){this.closure = closure;}

				/// <summary>
				/// As in the other enumerators, state 0 ends iteration instead of restarting it.
				/// </summary>
				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				/// <summary>
				/// Yields, one per call and in the inner order, each element from seq357_filter
				/// that also passes this test. Together the two filters return ITR4S elements
				/// having ITR4S_IncomeDeductions, DeductUndChapVIA and Section80QQB nested in that
				/// order, where only the first element at each of the first two levels is examined.
				/// </summary>
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// The inner filter is built here, so no node is read before the first
							// MoveNext.
							var2_filter = new MappingMapToExcel_file_4S.seq357_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								state = 2;
								// When the inner filter runs out, control moves to cleanup and
								// this call returns false.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// The whole path is walked again from the ITR4S element, although
								// the inner filter has already checked its first two steps.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{break;}
							}
						// Only matching elements reach this point; state stays 2, so the next call
						// continues with the following inner element.
						current = var2_filter.Current;
						++pos;
						return true;

						case 3:
							;
							// Marks the enumerator finished before releasing the inner one, so
							// further calls return false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator when iteration stops before the end;
				/// after a complete pass the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	}
		/// <summary>
		/// Inner filter for seq356_filter, with the same test as seq354_filter: ITR4S elements
		/// under the first input node whose first ITR4S_IncomeDeductions contains a
		/// DeductUndChapVIA element.
		/// </summary>
		private class seq357_filter : System.Collections.IEnumerable{
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq357_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq357_filter closure;

				/// <summary>
				/// Enumerator over the ITR4S children, created on the first MoveNext and cleared
				/// when the scan ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq357_filter closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				/// <summary>
				/// Same state layout as the outer filters: 1 opens, 2 scans and yields, 3 releases,
				/// 0 finished.
				/// </summary>
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// Only children of the first input node named ITR4S in the ITR4S
							// namespace are scanned; other elements are never yielded.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Elements with no ITR4S_IncomeDeductions, or whose first one
								// lacks DeductUndChapVIA, are skipped by looping again.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{break;}
							}
						// The passing element is yielded while state stays 2, so the scan picks up
						// after it on the next call.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

						case 3:
							;
							// State 0 first, so any call after cleanup returns false without
							// reopening the children.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers an early stop by the outer filter, whose Dispose hands this enumerator to
				/// MFEnumerator.Dispose.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	}
		/// <summary>
		/// Three-item sequence laid out like seq355_seq_, but its third item reads Section80QQB
		/// instead of Section80RRB.
		/// </summary>
		private class seq358_seq_ : System.Collections.IEnumerable{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{this.var1_create_attribute_qname = var1_create_attribute_qname;
			 this.var2_create_qname = var2_create_qname;
			 this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}

			
			/// <summary>
			/// Yields the captured attribute, a new attribute, then the converted Section80QQB
			/// value, one per MoveNext.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq358_seq_ closure;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq358_seq_ closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;

						case 2:
							;
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;

						case 3:
							;
							state = 0;
							// The third item comes from the first Section80QQB reached through the
							// first ITR4S_IncomeDeductions and first DeductUndChapVIA below
							// var3_current, sent through the same numeric chain, so a value like
							// 1200.9 reaches the string with no fractional part.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos;
							return true;

						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no child enumerator is opened.
				/// </summary>
				public void Dispose() {
				}
			}
	}
		/// <summary>
		/// Outer filter for Section80IA: wraps seq360_filter and keeps only ITR4S elements whose
		/// deductions block holds a Section80IA element.
		/// </summary>
		private class seq359_filter : System.Collections.IEnumerable{
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq359_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq359_filter closure;

				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq359_filter closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// Inner filter built lazily over the captured input on the first call.
							var2_filter = new MappingMapToExcel_file_4S.seq360_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only an element named exactly Section80IA matches; Section80IAB
								// is a different name and does not satisfy this test.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{break;}
							}
						// Yielded with state still 2, so the next call resumes the inner scan.
						current = var2_filter.Current;
						++pos;
						return true;

						case 3:
							;
							state = 0;
							// Finished before the inner enumerator is released, so later calls
							// return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator when iteration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	}
		/// <summary>
		/// Inner filter for seq359_filter, with the same ITR4S and DeductUndChapVIA test as
		/// seq357_filter.
		/// </summary>
		private class seq360_filter : System.Collections.IEnumerable{
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq360_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq360_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq360_filter closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// Only the first node of the captured input is searched for ITR4S
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// A candidate passes when its first ITR4S_IncomeDeductions has any
								// DeductUndChapVIA child.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{break;}
							}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

						case 3:
							;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR4S child enumerator if the scan is abandoned before its end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	}
		/// <summary>
		/// Three-item sequence like seq355_seq_, whose third item reads Section80IA.
		/// </summary>
		private class seq361_seq_ : System.Collections.IEnumerable{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq361_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{this.var1_create_attribute_qname = var1_create_attribute_qname;
			 this.var2_create_qname = var2_create_qname;
			 this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}

			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq361_seq_ closure;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq361_seq_ closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;

						case 2:
							;
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;

						case 3:
							;
							state = 0;
							// Reads the first Section80IA below the first DeductUndChapVIA of the
							// first ITR4S_IncomeDeductions under var3_current; its text is turned
							// into a whole number before being turned into a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos;
							return true;

						}
					}
					return false;
				}

				public void Dispose() {
				}
			}
	}
		/// <summary>
		/// Outer filter for Section80IAB: wraps seq363_filter and keeps only ITR4S elements whose
		/// deductions block holds a Section80IAB element.
		/// </summary>
		private class seq362_filter : System.Collections.IEnumerable{
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq362_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq362_filter closure;

				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq362_filter closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// The inner filter is created here on the first call, not when this
							// enumerable is built.
							var2_filter = new MappingMapToExcel_file_4S.seq363_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only the first ITR4S_IncomeDeductions and its first
								// DeductUndChapVIA are searched for Section80IAB.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{break;}
							}
						// The matching element is yielded while state stays 2 for the next call.
						current = var2_filter.Current;
						++pos;
						return true;

						case 3:
							;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator when iteration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	}
		/// <summary>
		/// Inner filter for seq362_filter, with the same ITR4S and DeductUndChapVIA test as
		/// seq357_filter.
		/// </summary>
		private class seq363_filter : System.Collections.IEnumerable{
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq363_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq363_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq363_filter closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							// Only ITR4S children of the first input node are scanned.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							;
							while (true) {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Elements failing the DeductUndChapVIA test are skipped by
								// looping again.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{break;}
							}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

						case 3:
							;
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							goto case 4;

						case 4:
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR4S child enumerator if the scan is abandoned before its end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	}
		/// <summary>
		/// Three-item sequence like seq355_seq_, whose third item reads Section80IAB.
		/// </summary>
		private class seq364_seq_ : System.Collections.IEnumerable{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq364_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{this.var1_create_attribute_qname = var1_create_attribute_qname;
			 this.var2_create_qname = var2_create_qname;
			 this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}

			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq364_seq_ closure;
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq364_seq_ closure){this.closure = closure;}

				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
				public bool MoveNext() {
					
					while (state != 0) {
						switch (state) {
						case 1:
							;
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;

						case 2:
							;
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							++pos;
							return true;

						case 3:
							;
							state = 0;
							// Reads the first Section80IAB along the same path below var3_current;
							// its text goes through the integer conversion, so any fraction is
							// gone before it becomes a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							++pos;
							return true;

						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no child enumerator is opened.
				/// </summary>
				public void Dispose() {
				}
			}
	}
		private partial class seq365_filter : System.Collections.IEnumerable{
			/// <summary>
			/// Input sequence captured by the constructor for the enumerator.
			/// </summary>
			private  System.Collections.IEnumerable var1_filter_elements_qname;

			public seq365_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator bound to this instance, so passes do not share
			/// state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{return new Enumerator(this);}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4S.seq365_filter closure;

				/// <summary>
				/// Field for a child enumerator; it starts null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1; Reset sets it to 0.
				/// </summary>
				private int state = 1;

public Enumerator(MappingMapToExcel_file_4S.seq365_filter closure){this.closure = closure;}

				/// <summary>
				/// Reset zeroes both state and pos rather than returning to state 1.
				/// </summary>
				public void Reset(){ this.state = 0; pos =0;}
				public int Position { get { return this.pos;} }
				public object Current {get{return current;}}
			}
	}
	}
}
