/*
 * Builds lazily evaluated sequences over ITR5 XML tax return documents for a data mapping. The
 * filter types pick ITR5 elements under the first node of their input that contain a given nested
 * element. The triple types yield two supplied nodes and then the text of one nested element under
 * a third node. Types seq76 through seq86 store their constructor arguments and return a fresh
 * Enumerator from every GetEnumerator call, so each enumeration keeps its own state, position and
 * inner enumerator. seq75_filter draws its items from a seq76_filter, so it sees only elements
 * that already passed seq76's AssesseeRep test.
 */
using System;
using System.Collections;
using XmlToDataSet;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider  {
		private partial class seq75_filter : IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Sets state to 0, the same value MoveNext leaves after the last item, so a later
				/// MoveNext returns false at once instead of scanning again. Position also goes
				/// back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext
				/// and 0 before any.
				/// </summary>
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// Releases the inner seq76_filter enumerator and clears the field, so a later
				/// Dispose passes null to MFEnumerator.Dispose instead of the old enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
				/// <summary>
				/// Works as a resumable state machine. State 1 opens the inner sequence, state 2
				/// scans it and returns true on each match, state 3 releases it and returns false,
				/// and state 0 ends iteration. Breaking out of the switch with a nonzero state
				/// loops again, so one call can skip any number of non-matching items before it
				/// returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							// The inner seq76_filter is built from the same input sequence this
							// filter was given, so the ITR5 lookup happens lazily on the first
							// MoveNext, not when this object is constructed.
							case 1:
								state = 2;
								var2_filter = new MappingMapToExcel_file_5.seq76_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When the inner sequence runs out, control moves to state 3 on
								// the next loop pass, which disposes it and ends iteration.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								
								// Keeps the item only if a RepPAN element exists when following
								// the path PartA_GEN1, FilingStatus, AssesseeRep, and each step
								// takes the first match. For example, an ITR5 element with an
								// AssesseeRep but no RepPAN passes seq76_filter and is skipped
								// here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"RepPAN" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssesseeRep" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"FilingStatus" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"PartA_GEN1" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									// The match is yielded unchanged and the position advances;
									// state stays 2, so the next MoveNext resumes the scan after
									// this item.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							// Reached once per enumeration. It sets state to 0 before disposing,
							// so further MoveNext calls skip the loop and return false.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								break;
						}
					}
					// Reached only when state is already 0, which happens after exhaustion or
					// after Reset.
					return false;
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR5 elements, in the ITR5 namespace, under the first node of the input
		/// sequence that have a PartA_GEN1, FilingStatus, AssesseeRep chain. Only the first input
		/// node is searched, so further nodes in the input are ignored.
		/// </summary>
		private class seq76_filter : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last matched element; it is not cleared when iteration ends, so
				/// Current keeps returning it after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// Releases the ITR5 element enumerator and clears it. It is safe to reach after
				/// state 3 has already done the same, because the field is then null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			
				/// <summary>
				/// The owning sequence, which is read for its input on the first MoveNext.
				/// </summary>
				private MappingMapToExcel_file_5.seq76_filter closure;
				/// <summary>
				/// The enumerator over candidate ITR5 elements. It is null until state 1 runs and
				/// after state 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the candidate enumerator. The values are
				/// 1 for open, 2 for scan, 3 for release, and 0 for done.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq76_filter closure) {
					this.closure = closure;
				}
			
				/// <summary>
				/// Uses the same state cycle as the other filter enumerators: open the candidates,
				/// yield each one that passes the test, then dispose and stop.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Takes the first node of the input sequence and lists its
								// elements named ITR5 in the ITR5 namespace. This happens once, on
								// the first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ITR5" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/ITR5" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								// An empty candidate list goes straight to state 3, so the
								// sequence yields nothing.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								
								// Walks PartA_GEN1, then FilingStatus, taking the first match at
								// each step, and tests whether any AssesseeRep element exists
								// under that. Only the existence of AssesseeRep is checked here;
								// seq75_filter adds the RepPAN test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssesseeRep" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"FilingStatus" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"PartA_GEN1" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							// Disposes the candidate enumerator as soon as it is exhausted, so
							// resources are freed even if the caller never calls Dispose.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			/// <summary>
			/// Returns a new enumerator each time, so several enumerations over the same sequence
			/// run independently.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			/// <summary>
			/// The input sequence whose first node holds the ITR5 elements; it is kept as given and
			/// read lazily.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq76_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
		}
		
		/// <summary>
		/// Yields exactly three items in fixed order: the first node passed in, the second node
		/// passed in, then the text of PartA_GEN1, FilingStatus, AssesseeRep, RepPAN under the
		/// third node. Position therefore reads 1, 2 and 3 across the three successful MoveNext
		/// calls.
		/// </summary>
		private class seq77_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator; every value comes from
				/// the stored fields.
				/// </summary>
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq77_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance; state 0 makes MoveNext return
				/// false.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq77_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Every case returns immediately, so the loop never runs more than once per call;
				/// it only serves to return false once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first stored node is returned as is, with no copying or
								// conversion.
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
								// Follows PartA_GEN1, FilingStatus, AssesseeRep and RepPAN from
								// the third node, taking the first match at each step, and
								// converts the RepPAN node to a string. The string is computed
								// when the third item is requested, not at construction.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"RepPAN" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssesseeRep" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"FilingStatus" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"PartA_GEN1" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					// Reached after the third item, when state has been set to 0.
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq77_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		/// <summary>
		/// Yields the two supplied nodes and then the text of the AssesseeVerName element, found by
		/// following Verification and then Declaration from the third node.
		/// </summary>
		private class seq78_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq78_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq78_seq_ closure) {
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Takes the first Verification, then the first Declaration within
								// it, then the first AssesseeVerName, and converts that node to a
								// string. This runs on the third MoveNext only.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssesseeVerName" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Declaration" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Verification" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq78_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		/// <summary>
		/// Yields the two supplied nodes and then the text of FatherName, found by following
		/// Verification and then Declaration from the third node.
		/// </summary>
		private class seq79_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq79_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq79_seq_ closure) {
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Uses the same Verification and Declaration path as seq78_seq_,
								// but ends at FatherName; the first match is taken at every level.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"FatherName" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Declaration" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Verification" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq79_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		/// <summary>
		/// Yields the ITR5 elements under the first input node for which Verification, then
		/// Declaration, contains an AssesseeVerPAN element. Iteration, disposal and the state cycle
		/// match seq76_filter.
		/// </summary>
		private class seq80_filter : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			
				private MappingMapToExcel_file_5.seq80_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq80_filter closure) {
					this.closure = closure;
				}
			
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Looks up ITR5 elements under the first node of the input
								// sequence on the first MoveNext; any later input nodes are not
								// searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ITR5" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/ITR5" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								
								// Tests for the AssesseeVerPAN element that seq81_seq_ reads,
								// taking the first Verification and the first Declaration along
								// the way.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssesseeVerPAN" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Declaration" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Verification" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private IEnumerable var1_filter_elements_qname;
			public seq80_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
		}
		
		/// <summary>
		/// Yields the two supplied nodes and then the text of AssesseeVerPAN under Verification and
		/// Declaration of the third node.
		/// </summary>
		private class seq81_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq81_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq81_seq_ closure) {
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Reads along the same path that seq80_filter tests for existence,
								// converting the first AssesseeVerPAN found to a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssesseeVerPAN" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Declaration" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Verification" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq81_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		/// <summary>
		/// Yields the two supplied nodes and then the text of Capacity, found by following
		/// Verification and then Declaration from the third node.
		/// </summary>
		private class seq82_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq82_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq82_seq_ closure) {
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Takes the first Verification, the first Declaration under it,
								// and the first Capacity under that, and returns the Capacity node
								// as a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Capacity" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Declaration" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"Verification" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq82_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		/// <summary>
		/// Yields the ITR5 elements under the first input node that directly contain a ScheduleBA
		/// element. Its test is one level deep, unlike the nested paths that the other filters
		/// check.
		/// </summary>
		private class seq83_filter : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			
				private MappingMapToExcel_file_5.seq83_filter closure;
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq83_filter closure) {
					this.closure = closure;
				}
			
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the candidate list once, from the first node of the
								// input, when MoveNext is first called.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ITR5" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/ITR5" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								
								// Keeps an ITR5 element only if at least one ScheduleBA child
								// matches, so an ITR5 element without one is skipped and scanning
								// continues.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ScheduleBA" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private IEnumerable var1_filter_elements_qname;
			public seq83_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
		}
		
		/// <summary>
		/// Yields the two supplied nodes and then the text of AssetOutsideIndiaFlg under the first
		/// ScheduleBA of the third node.
		/// </summary>
		private class seq84_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq84_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq84_seq_ closure) {
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Takes the first ScheduleBA under the third node, then the first
								// AssetOutsideIndiaFlg under that, and converts it to a string on
								// the third MoveNext.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"AssetOutsideIndiaFlg" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ScheduleBA" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq84_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		/// <summary>
		/// Yields the two supplied nodes and then the text of ResidentialStatus, found by following
		/// PartA_GEN1 and then FilingStatus from the third node.
		/// </summary>
		private class seq85_seq_ : IEnumerable {
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				public void Dispose() {
				}
			
				private MappingMapToExcel_file_5.seq85_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq85_seq_ closure) {
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
								// Follows PartA_GEN1 and FilingStatus, the same first two steps
								// that seq76_filter checks, and returns the first
								// ResidentialStatus as a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"ResidentialStatus" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"FilingStatus" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName((System.String)"PartA_GEN1" /* Constant */, (System.String)"http://incometaxindiaefiling.gov.in/Corpmaster" /* Constant */), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
					return false;
				}
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq85_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}
		
		private partial class seq86_filter : IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
			
				/// <summary>
				/// Sets state and position to 0; like the other enumerators here, this ends
				/// iteration rather than restarting it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
			
				public int Position { get { return pos; } }
			
				public object Current { get { return current; } }
			
				/// <summary>
				/// The owning seq86_filter, whose stored input sequence this enumerator reads.
				/// </summary>
				private MappingMapToExcel_file_5.seq86_filter closure;
				/// <summary>
				/// The inner enumerator starts as null and is assigned only once iteration begins.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Starts at 1, the same opening state that the other filter enumerators use.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq86_filter closure) {
					this.closure = closure;
				}
			}
		
			/// <summary>
			/// Creates an independent enumerator for each call, bound to this sequence's stored
			/// input.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			/// <summary>
			/// The input sequence, stored as given at construction.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq86_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
