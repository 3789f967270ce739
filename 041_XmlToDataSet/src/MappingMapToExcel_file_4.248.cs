/*
 * Builds lazy sequences over an XML tree: filter pairs select ITR4 elements whose ScheduleDPM,
 * PlantMachinery and Rate50 path exists, and three-item sequences yield two attribute nodes
 * followed by one depreciation figure read from that path as text. Each outer filter (seq2854,
 * seq2857, seq2860, seq2863) builds a fresh inner filter (seq2855, seq2858, seq2861, seq2864) over
 * the same stored input, so the inner stage narrows to ITR4 children holding ScheduleDPM and the
 * outer stage narrows further to those with Rate50. The enumerators are state machines: state 1
 * sets up or yields first, later states produce, and state 0 means finished. Nothing is evaluated
 * until MoveNext is called, so element lookups and number parsing happen during iteration rather
 * than at construction.
 */
namespace XmlToDataSet {
    using Altova.Mapforce;
    using System.Collections.Generic;
    using Altova;
    public partial class MappingMapToExcel_file_4 :Altova.TraceProvider {
		private partial class seq2853_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Yields exactly three items per enumeration: the first attribute node, the second
				/// attribute node, then a computed string. Each case returns directly, so the while
				/// loop runs one step per call, and the fourth call finds state 0, skips the loop
				/// and returns false.
				/// </summary>
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								// State is advanced before returning so the next call resumes at
								// case 2; pos becomes 1 here, 2 after the second item and 3 after
								// the third.
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							case 2:
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								state = 0;
								{
									// The figure comes from the first ScheduleDPM child of
									// var3_current, then the first PlantMachinery, Rate50,
									// DepreciationDetail and DepreciationAtHalfRate beneath each
									// in turn. That node's text is parsed as a decimal and passed
									// through integer and unsigned-long forms, which leaves a
									// whole value, before it goes back through decimal and double
									// to text. For the text 1500, the chain ends with the double
									// 1500 rendered as a string. This runs only on the third call,
									// so any failure in lookup or parsing surfaces here, not when
									// the sequence is built.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))))))));
									pos++;
									return true;
								}
						}
					}
					// Reached only once state is 0, after the third item or after Reset.
					return false;
				}
				
				public void Dispose () {
				}
				
			}
			
		}
		
		/// <summary>
		/// Yields the ITR4 elements produced by seq2855_filter that also have a Rate50 element
		/// under their first ScheduleDPM and first PlantMachinery children. The input is only
		/// stored here; the inner filter is built on the first MoveNext of each enumerator, so
		/// every GetEnumerator call re-reads the input.
		/// </summary>
		private class seq2854_filter : System.Collections.IEnumerable {
			public seq2854_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Source sequence handed unchanged to the inner filter, which uses only its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call returns an independent enumerator starting in state 1, so two loops
				// over this object do not share progress.
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// 1 means the inner enumerator is not yet created, 2 means scanning it, 3 means
				/// exhausted and about to dispose, and 0 means finished.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; it is 1 after the first
				/// successful MoveNext.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owned by this enumerator: created in state 1, and disposed and set to null in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private MappingMapToExcel_file_4.seq2854_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2854_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 does not rewind: every later MoveNext returns false at once.
				/// The inner enumerator is not touched here, so Dispose is still what releases it,
				/// and Current keeps its last value.
				/// </summary>
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					// Keeps the last yielded node, even after MoveNext has returned false.
					get { return current; }
				}
				
				/// <summary>
				/// Case 1 leaves the switch with break, so the outer while re-enters at case 2
				/// within the same call. Case 2 returns each match, and case 3 runs once to dispose
				/// the inner enumerator and return false.
				/// </summary>
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// Builds the inner filter over the same stored input, so every
									// candidate seen in case 2 has already passed the ITR4 and
									// ScheduleDPM checks.
									var2_filter = (new MappingMapToExcel_file_4.seq2855_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								break;
							case 2:
								// Scans forward until a candidate passes the test. State stays 2,
								// so the next MoveNext resumes after the last match instead of
								// restarting.
								while (true) {
									state = 2;
									{
										if (!var2_filter.MoveNext()) {
											// Marks exhaustion so the check after the loop leaves
											// the switch and the outer loop runs case 3.
											state = 3;
											break;
										}
									}
									// Each First call takes only the first matching child, so a
									// second ScheduleDPM or PlantMachinery element is never
									// examined. The candidate passes when at least one Rate50
									// exists under those. For example, an ITR4 whose two
									// PlantMachinery children hold Rate50 only in the second is
									// skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))
									break;
									// Reached when the test fails; the loop moves on to the next
									// candidate.
									state = 2;
								}
								if (state == 3)
									break;
								// A match was found: yield the candidate ITR4 node itself, not the
								// Rate50 element that qualified it.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Releases the inner enumerator as soon as it is exhausted and
									// clears the field so it is not held after the end.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					// Reached when state is already 0, after the end or after Reset.
					return false;
				}
				
				public void Dispose () {
					// Lets a caller that stops early release the inner enumerator; after normal
					// completion the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Takes the first item of the stored input as a node, enumerates its ITR4 children in the
		/// ITR4 namespace, and yields those that have at least one ScheduleDPM child. Items of the
		/// input after the first are ignored.
		/// </summary>
		private class seq2855_filter : System.Collections.IEnumerable {
			public seq2855_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// ITR4 children of the input's first node, opened in state 1 and closed in state 3
				/// or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private MappingMapToExcel_file_4.seq2855_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2855_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// Only First of the input is used, so an input of several root
									// nodes contributes only the first one's ITR4 children. The
									// double cast to IEnumerable changes nothing at run time.
									var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((System.Collections.IEnumerable)(System.Collections.IEnumerable)(closure.var1_filter_elements_qname)))))).GetEnumerator();
								}
								break;
							case 2:
								while (true) {
									state = 2;
									{
										if (!var2_filter_elements_qname.MoveNext()) {
											state = 3;
											break;
										}
									}
									// Tests only that a ScheduleDPM child is present; the deeper
									// Rate50 test is done by the outer filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
									break;
									state = 2;
								}
								if (state == 3)
									break;
								// Yields the ITR4 element. pos rises by one per match, so after
								// two matches Position is 2, however many children were skipped.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Closes the child enumeration once no ITR4 child remains,
									// then reports the end.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
									return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose () {
					// Releases the child enumeration if iteration stopped before reaching case 3.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Same three-item shape as seq2853_seq_, but the third item reads
		/// AddlnDeprOnGT180DayAdditions under DepreciationDetail.
		/// </summary>
		private class seq2856_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stores the two attribute nodes and the context node; nothing is evaluated until the
			/// third MoveNext.
			/// </summary>
			public seq2856_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the ScheduleDPM path is walked; only the third item uses it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// State 1 yields the first attribute, 2 the second, 3 the computed figure, and 0
				/// means finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2856_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2856_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					// After Reset the enumerator yields nothing more; obtain a new one from
					// GetEnumerator to get the three items again.
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each case sets the next state before returning, so every call advances exactly
				/// one step and the fourth call returns false.
				/// </summary>
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							case 2:
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								state = 0;
								{
									// Walks the first ScheduleDPM, PlantMachinery, Rate50 and
									// DepreciationDetail children of var3_current to
									// AddlnDeprOnGT180DayAdditions. Its text is parsed and
									// narrowed through integer and unsigned-long forms before
									// being turned back into text, so a value of 42 comes out as
									// the text of the double 42.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))))))));
									pos++;
									return true;
								}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator, only the closure's
				/// nodes.
				/// </summary>
				public void Dispose () {
				}
				
			}
			
		}
		
		/// <summary>
		/// Same filter as seq2854_filter, layered over seq2858_filter: it keeps ITR4 elements whose
		/// first ScheduleDPM and first PlantMachinery contain a Rate50 element.
		/// </summary>
		private class seq2857_filter : System.Collections.IEnumerable {
			public seq2857_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private MappingMapToExcel_file_4.seq2857_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2857_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// A fresh seq2858_filter is built per enumerator, so two
									// enumerations of this object walk the input independently.
									var2_filter = (new MappingMapToExcel_file_4.seq2858_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								break;
							case 2:
								while (true) {
									state = 2;
									{
										if (!var2_filter.MoveNext()) {
											state = 3;
											break;
										}
									}
									// The candidate passes only if Rate50 exists under the first
									// PlantMachinery of the first ScheduleDPM.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))
									break;
									state = 2;
								}
								if (state == 3)
									break;
								// Yields the ITR4 node that passed, so Position counts matches,
								// not candidates scanned.
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Releases the inner filter's enumerator once it has no more
									// candidates.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose () {
					// Releases the inner enumerator when iteration is abandoned early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Inner stage for seq2857_filter: yields the ITR4 children of the input's first node that
		/// contain ScheduleDPM.
		/// </summary>
		private class seq2858_filter : System.Collections.IEnumerable {
			public seq2858_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private MappingMapToExcel_file_4.seq2858_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2858_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// Evaluated on the first MoveNext, not at construction, so the
									// input sequence is read only when iteration starts.
									var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((System.Collections.IEnumerable)(System.Collections.IEnumerable)(closure.var1_filter_elements_qname)))))).GetEnumerator();
								}
								break;
							case 2:
								while (true) {
									state = 2;
									{
										if (!var2_filter_elements_qname.MoveNext()) {
											state = 3;
											break;
										}
									}
									// A candidate without any ScheduleDPM child is skipped and
									// scanning continues.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
									break;
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Ends the enumeration and drops the child enumerator.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
									return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the AddlnDeprOnLessThan180DayAdditions figure
		/// under the same ScheduleDPM, PlantMachinery, Rate50 and DepreciationDetail path.
		/// </summary>
		private class seq2859_seq_ : System.Collections.IEnumerable {
			public seq2859_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2859_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2859_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Yields the first attribute, then the second, then the computed figure, one per
				/// call; afterwards it returns false.
				/// </summary>
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							case 2:
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								state = 0;
								{
									// Same conversion chain as the other sequences: text to
									// decimal, then integer and unsigned long, then decimal,
									// double and text, so only a whole value reaches the output.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))))))));
									pos++;
									return true;
								}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because only node references are held.
				/// </summary>
				public void Dispose () {
				}
				
			}
			
		}
		
		/// <summary>
		/// Outer filter over seq2861_filter with the same Rate50 test as seq2854_filter.
		/// </summary>
		private class seq2860_filter : System.Collections.IEnumerable {
			public seq2860_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private MappingMapToExcel_file_4.seq2860_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2860_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// A new seq2861_filter is created per enumeration from the
									// stored input.
									var2_filter = (new MappingMapToExcel_file_4.seq2861_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								break;
							case 2:
								while (true) {
									state = 2;
									{
										if (!var2_filter.MoveNext()) {
											state = 3;
											break;
										}
									}
									// Only the first ScheduleDPM and first PlantMachinery are
									// examined; Exists succeeds on one or more Rate50 children.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))
									break;
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Exhaustion of the inner filter ends this filter too.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Inner filter for seq2860_filter with the same ITR4 and ScheduleDPM tests. It passes the
		/// input to First directly, without the extra casts, which has the same effect.
		/// </summary>
		private class seq2861_filter : System.Collections.IEnumerable {
			public seq2861_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private MappingMapToExcel_file_4.seq2861_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2861_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// Reads the first node of the input and opens its ITR4
									// children; later input items are not consulted.
									var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))))).GetEnumerator();
								}
								break;
							case 2:
								while (true) {
									state = 2;
									{
										if (!var2_filter_elements_qname.MoveNext()) {
											state = 3;
											break;
										}
									}
									// Keeps only ITR4 elements that contain ScheduleDPM.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))
									break;
									state = 2;
								}
								if (state == 3)
									break;
								// Yields the qualifying ITR4 element and counts it in pos.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Closes the child enumeration and ends the sequence.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
									return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose () {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Three-item sequence whose third item is the TotalDepreciation figure under the
		/// ScheduleDPM, PlantMachinery, Rate50 and DepreciationDetail path.
		/// </summary>
		private class seq2862_seq_ : System.Collections.IEnumerable {
			public seq2862_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2862_seq_ closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2862_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									current = closure.var1_create_attribute_qname;
									pos++;
									return true;
								}
							case 2:
								state = 3;
								{
									current = closure.var2_create_attribute_qname;
									pos++;
									return true;
								}
							case 3:
								state = 0;
								{
									// Walks the first element at each step of the path to
									// TotalDepreciation and converts its text to a whole number
									// rendered as text, for example 7000 becomes the text of the
									// double 7000. This runs on the third call, not at
									// construction.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))))))));
									pos++;
									return true;
								}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose () {
				}
				
			}
			
		}
		
		/// <summary>
		/// Outer filter over seq2864_filter, keeping ITR4 elements with Rate50 under the first
		/// ScheduleDPM and PlantMachinery.
		/// </summary>
		private class seq2863_filter : System.Collections.IEnumerable {
			public seq2863_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				private int state = 1;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private MappingMapToExcel_file_4.seq2863_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2863_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext () {					
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								{
									// Builds the seq2864_filter stage over the same stored input
									// on the first MoveNext.
									var2_filter = (new MappingMapToExcel_file_4.seq2864_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								break;
							case 2:
								while (true) {
									state = 2;
									{
										if (!var2_filter.MoveNext()) {
											state = 3;
											break;
										}
									}
									// Same Rate50 presence test as the other outer filters.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"),((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))
									break;
									state = 2;
								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								{
									// Releases the inner stage once it is exhausted.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
									return false;
								}
						}
					}
					return false;
				}
				
				public void Dispose () {
					// Releases the inner stage if the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
			}
			
		}
		
		private partial class seq2864_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Stores the input that seq2863_filter passes in, which is that filter's own stored
			/// input.
			/// </summary>
			public seq2864_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Starts at 1, the same initial state as the other filter enumerators; Reset sets
				/// it to 0.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private MappingMapToExcel_file_4.seq2864_filter closure;
				
				
				public Enumerator(MappingMapToExcel_file_4.seq2864_filter closure) {
					this.closure = closure;
				}
				
				public void Reset () {
					// Moves to the finished state and clears the count without rewinding, so
					// iterating again needs a new enumerator.
					state = 0;
					pos = 0;
				}
				
				public int Position {
					// Number of items yielded so far by this enumerator.
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
			}
			
		}
		
	}
    
}
