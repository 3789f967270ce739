/*
 * Builds lazily evaluated node sequences for a mapping that reads amounts from XML returns. Each
 * seq..._filter enumerable scans the ITR5 children of the first node of its input and yields only
 * those that contain a PARTA_OI element. Each seq..._seq_ enumerable takes one node and yields
 * three items in a fixed order: a prepared attribute node, a new attribute whose value is "n", and
 * the text of one element under PARTA_OI/AmtDisallUs37 converted to a whole-number string. Every
 * enumerator is a state machine driven by MoveNext: the state field picks the next step, pos
 * counts yielded items, and state 0 ends the sequence. Nothing is evaluated until MoveNext is
 * called, so the source nodes must stay reachable while a sequence is consumed.
 */
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

		private partial class seq2268_seq_ : System.Collections.IEnumerable {
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
		
				/// <summary>
				/// Returns the item stored by the latest MoveNext that returned true.
				/// </summary>
				public object Current {
					get { return current; }
				}
		
				/// <summary>
				/// Yields three items through states 1, 2 and 3 and then returns false from the
				/// default branch; the while loop never repeats here because every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
		
							case 1:
								state = 2;
								// First item: the attribute node supplied through the closure,
								// passed on unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
		
							case 2:
								state = 3;
								// Second item: a fresh attribute named by the closure's qualified
								// name with the boxed string value n, built anew whenever this
								// state is reached.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
		
							case 3:
								// Setting state 0 before yielding makes the next MoveNext land in
								// the default branch, so this is the last item.
								state = 0;
								// Third item: takes the first PARTA_OI child of var3_current, its
								// first AmtDisallUs37 child and that node's first PoliticPartyExp
								// child, reads its text and converts it decimal, integer, ulong,
								// decimal, double, string. Any fractional part is gone once the
								// value passes the integer step; for text 1500 each step carries
								// 1500 through to the final string.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PoliticPartyExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
		
		
							default:
								return false;
						}
					}
				}
		
				/// <summary>
				/// Nothing to release: every item is computed from closure fields, and no inner
				/// enumerator is held between calls.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// Keeps its input sequence and hands out a new Enumerator on each GetEnumerator call, so
		/// the ITR5 scan is redone for every enumeration.
		/// </summary>
		private class seq2269_filter : System.Collections.IEnumerable 
		{
		
			/// <summary>
			/// Source sequence; only its first node is used, as the parent whose ITR5 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2269_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				/// <summary>
				/// Back-reference to the owning enumerable, read on the first MoveNext to reach the
				/// input sequence.
				/// </summary>
				private seq2269_filter closest;
			
				public Enumerator(seq2269_filter closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the inner enumerator; 2 means
				/// scanning, 3 means cleanup, 0 means finished.
				/// </summary>
				private int state = 1;
				private int pos;
				
				/// <summary>
				/// Puts the enumerator in state 0, where MoveNext returns false, and zeroes the
				/// position; it does not restart the scan.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far: 1 after the first match, 2 after the second, and
				/// so on.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				private object current;
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Inner enumerator over the ITR5 children; created in state 1 and disposed and
				/// cleared in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
		
				/// <summary>
				/// Scans ITR5 children and returns true once per child that has at least one
				/// PARTA_OI element, skipping the others without returning.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
							case 1:
		
								state = 2;
								// Only the first node of the input is searched, and the cast
								// requires that item to be an IMFNode; continue goes straight on
								// to the scan in state 2.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closest.var1_filter_elements_qname)).GetEnumerator();
								continue;
		
							case 2:
								{
									// State stays 2 while children remain, so each call resumes
									// right after the previous match.
									state = 2;
									if (var2_filter_elements_qname.MoveNext())
									{
										// Exists only tests for a PARTA_OI child; the ITR5 element
										// itself is yielded. Example: with three ITR5 children
										// where only the second has PARTA_OI, the first call skips
										// one and returns the second, and the next call skips the
										// third and ends.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos ++;
											return true;
										}
		
									}
									else
										state = 3;
									// A non-matching child loops back to try the next one instead
									// of returning.
									continue;
								}
		
							case 3:
								{
									state = 0;
									// Releases the inner enumerator as soon as the scan is
									// exhausted, and clearing the field means it no longer refers
									// to a finished enumerator.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
		
		
		
							default:
								return false;
						}
					}
				}
		
		
				/// <summary>
				/// Covers a consumer that stops before the scan ends, releasing the inner
				/// enumerator that state 3 would otherwise have disposed.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Holds the inputs for one three-item sequence built around the LawVoilatPenalExp amount;
		/// the fields are set in the constructor and only read afterwards.
		/// </summary>
		private class seq2270_seq_ : System.Collections.IEnumerable {
				
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Node under which PARTA_OI/AmtDisallUs37/LawVoilatPenalExp is looked up for the third
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
				
				
			public seq2270_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each call returns an independent Enumerator at state 1, so the sequence can be
			/// enumerated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				private seq2270_seq_ closest;
			
				public Enumerator(seq2270_seq_ closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// 1, 2 and 3 select the next item to yield; 0 means all three have been produced.
				/// </summary>
				private int state = 1;
				private int pos;
				
				/// <summary>
				/// Moves to the finished state rather than back to state 1, so MoveNext returns
				/// false after a Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
		
				private object current;
				public object Current {
					get { return current; }
				}
		
				/// <summary>
				/// Produces exactly three items and then false on every later call; no case falls
				/// through because each returns.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
		
							case 1:
								state = 2;
								current = closest.var1_create_attribute_qname;
								pos++;
								return true;
		
							case 2:
								state = 3;
								// A new attribute node is built each time an enumerator reaches
								// state 2, so two enumerations yield two distinct attributes.
								current = Altova.Functions.Core.CreateAttribute(closest.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
		
							case 3:
								state = 0;
								// Reads the first LawVoilatPenalExp under the first AmtDisallUs37
								// under the first PARTA_OI of var3_current and turns its text into
								// a whole-number string through the decimal, integer, ulong,
								// decimal, double chain.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("LawVoilatPenalExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closest.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
		
		
							default:
								return false;
						}
					}
				}
		
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator or other resource.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// Yields the ITR5 children of the first input node that contain PARTA_OI; its logic
		/// matches seq2269_filter step for step.
		/// </summary>
		private class seq2271_filter : System.Collections.IEnumerable 
		{
		
			/// <summary>
			/// Input sequence whose first item must be an IMFNode, given the cast in MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2271_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				private seq2271_filter closest;
			
				public Enumerator(seq2271_filter closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// State 1 on creation means the child enumerator is not yet built.
				/// </summary>
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				private object current;
				public object Current {
					get { return current; }
				}
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
		
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
							case 1:
		
								state = 2;
								// The child enumerator is built on the first MoveNext rather than
								// in the constructor, so an enumerator that is never advanced
								// never evaluates FilterElements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closest.var1_filter_elements_qname)).GetEnumerator();
								continue;
		
							case 2:
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext())
									{
										// Condition for yielding: the ITR5 element needs a
										// PARTA_OI child in the Corpmaster namespace; a PARTA_OI
										// element in another namespace does not match.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos ++;
											return true;
										}
		
									}
									else
										state = 3;
									continue;
								}
		
							case 3:
								{
									// Setting state 0 before returning false makes later calls
									// return false through the default branch without disposing
									// again.
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
		
		
		
							default:
								return false;
						}
					}
				}
		
		
				/// <summary>
				/// Releases the inner enumerator when enumeration is abandoned before state 3 runs.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the OthPenalFineExp amount under
		/// PARTA_OI/AmtDisallUs37 of var3_current.
		/// </summary>
		private class seq2272_seq_ : System.Collections.IEnumerable {
				
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
				
				
			/// <summary>
			/// Stores the three inputs; nothing is looked up or converted until enumeration.
			/// </summary>
			public seq2272_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				private seq2272_seq_ closest;
			
				public Enumerator(seq2272_seq_ closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// Only MoveNext advances this value, one step per call, from 1 to 0.
				/// </summary>
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
		
				private object current;
				public object Current {
					get { return current; }
				}
		
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
		
							case 1:
								state = 2;
								// First item: the attribute node given to the constructor.
								current = closest.var1_create_attribute_qname;
								pos++;
								return true;
		
							case 2:
								state = 3;
								// Second item: an attribute named by var2_create_qname carrying
								// the value n.
								current = Altova.Functions.Core.CreateAttribute(closest.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
		
							case 3:
								state = 0;
								// Third item: the OthPenalFineExp text parsed as a decimal and
								// reduced to a whole number before being formatted as a string;
								// for text 250 the string holds 250.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("OthPenalFineExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closest.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
		
		
							default:
								return false;
						}
					}
				}
		
				/// <summary>
				/// Nothing to dispose; all state lives in simple fields.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// ITR5 filter with the same scan-and-test logic as the other filter classes.
		/// </summary>
		private class seq2273_filter : System.Collections.IEnumerable 
		{
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2273_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				private seq2273_filter closest;
			
				public Enumerator(seq2273_filter closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// Begins in the setup state so the first MoveNext builds the ITR5 enumerator.
				/// </summary>
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				private object current;
				public object Current {
					get { return current; }
				}
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
		
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
							case 1:
		
								state = 2;
								// Selects ITR5 elements in the ITR5 namespace under the first node
								// of the input.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closest.var1_filter_elements_qname)).GetEnumerator();
								continue;
		
							case 2:
								{
									state = 2;
									// Advancing the ITR5 enumerator fetches the next candidate;
									// false means every child has been checked and cleanup
									// follows.
									if (var2_filter_elements_qname.MoveNext())
									{
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos ++;
											return true;
										}
		
									}
									else
										state = 3;
									// Reached for both a skipped child and the switch to state 3,
									// so the loop either tests the next child or runs cleanup.
									continue;
								}
		
							case 3:
								{
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
		
		
		
							default:
								return false;
						}
					}
				}
		
		
				/// <summary>
				/// Releases the child enumerator when the consumer stops early.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the OffenceExp amount under
		/// PARTA_OI/AmtDisallUs37 of var3_current.
		/// </summary>
		private class seq2274_seq_ : System.Collections.IEnumerable {
				
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
				
				
			/// <summary>
			/// Keeps the three inputs for later use by each Enumerator created from this sequence.
			/// </summary>
			public seq2274_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				private seq2274_seq_ closest;
			
				public Enumerator(seq2274_seq_ closest)
				{
					this.closest = closest;
				}
			
				private int state = 1;
				private int pos;
				
				/// <summary>
				/// After this, MoveNext answers false at once; a new enumerator from GetEnumerator
				/// is needed to read the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
		
				private object current;
				public object Current {
					get { return current; }
				}
		
				/// <summary>
				/// Returns true three times, for the attribute node, the new n attribute and the
				/// converted amount, then false.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
		
							case 1:
								state = 2;
								current = closest.var1_create_attribute_qname;
								pos++;
								return true;
		
							case 2:
								state = 3;
								// The value n is boxed so it can be passed where an object is
								// expected.
								current = Altova.Functions.Core.CreateAttribute(closest.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
		
							case 3:
								state = 0;
								// Only the first match at each level is used: if PARTA_OI holds
								// several AmtDisallUs37 elements, just the first one's OffenceExp
								// is read.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("OffenceExp", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closest.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
		
		
							default:
								return false;
						}
					}
				}
		
				/// <summary>
				/// No resources are held, so disposal does nothing.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// Filters the ITR5 children of the first input node down to those with a PARTA_OI element.
		/// </summary>
		private class seq2275_filter : System.Collections.IEnumerable 
		{
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2275_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				private seq2275_filter closest;
			
				public Enumerator(seq2275_filter closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// Setup state on creation; the scan starts only when MoveNext is first called.
				/// </summary>
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				private object current;
				public object Current {
					get { return current; }
				}
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
		
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
							case 1:
		
								state = 2;
								// Builds the ITR5 child enumerator from the first node of the
								// stored input sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closest.var1_filter_elements_qname)).GetEnumerator();
								continue;
		
							case 2:
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext())
									{
										// Keeps this ITR5 element only if searching it for
										// PARTA_OI finds at least one element.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos ++;
											return true;
										}
		
									}
									else
										state = 3;
									continue;
								}
		
							case 3:
								{
									state = 0;
									// Disposes the exhausted ITR5 enumerator before reporting the
									// end of the sequence.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
		
		
		
							default:
								return false;
						}
					}
				}
		
		
				/// <summary>
				/// Handles early termination by disposing the child enumerator still in use.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the ContigentLiability amount under
		/// PARTA_OI/AmtDisallUs37 of var3_current.
		/// </summary>
		private class seq2276_seq_ : System.Collections.IEnumerable {
				
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
				
				
			/// <summary>
			/// Stores the prepared attribute, the name for the new attribute and the node to
			/// search.
			/// </summary>
			public seq2276_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				private seq2276_seq_ closest;
			
				public Enumerator(seq2276_seq_ closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// The three live values are 1, 2 and 3, one per item; 0 marks the end.
				/// </summary>
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
		
				private object current;
				public object Current {
					get { return current; }
				}
		
				/// <summary>
				/// Each call advances one state and returns one item until the third has been
				/// produced.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
		
							case 1:
								state = 2;
								current = closest.var1_create_attribute_qname;
								pos++;
								return true;
		
							case 2:
								state = 3;
								// Builds the second item fresh from the stored qualified name and
								// the value n.
								current = Altova.Functions.Core.CreateAttribute(closest.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
		
							case 3:
								state = 0;
								// Reads ContigentLiability under the first PARTA_OI and
								// AmtDisallUs37 and passes its text through the decimal, integer,
								// ulong, decimal and double conversions into a string; text 75.9
								// arrives at the string with its fraction already dropped at the
								// integer step.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ContigentLiability", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closest.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
		
		
							default:
								return false;
						}
					}
				}
		
				/// <summary>
				/// Nothing needs releasing here.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		/// <summary>
		/// Same ITR5 filter again, yielding ITR5 elements that contain PARTA_OI.
		/// </summary>
		private class seq2277_filter : System.Collections.IEnumerable 
		{
		
			/// <summary>
			/// Input sequence; anything after its first item is ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq2277_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				private seq2277_filter closest;
			
				public Enumerator(seq2277_filter closest)
				{
					this.closest = closest;
				}
			
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				private object current;
				public object Current {
					get { return current; }
				}
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
		
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
							case 1:
		
								state = 2;
								// Evaluated once per enumerator, on its first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closest.var1_filter_elements_qname)).GetEnumerator();
								continue;
		
							case 2:
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext())
									{
										// Searches the current ITR5 element for PARTA_OI children
										// and yields the element when there is at least one.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos ++;
											return true;
										}
		
									}
									else
										state = 3;
									continue;
								}
		
							case 3:
								{
									// Finishes the sequence: state 0, the inner enumerator
									// disposed and cleared, and false returned.
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
		
		
		
							default:
								return false;
						}
					}
				}
		
		
				/// <summary>
				/// Disposes the inner enumerator if enumeration ends before the scan finishes.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the AmtNotPartTotInc amount under
		/// PARTA_OI/AmtDisallUs37 of var3_current.
		/// </summary>
		private class seq2278_seq_ : System.Collections.IEnumerable {
				
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
				
				
			/// <summary>
			/// Stores the inputs unchanged; the lookups run only during MoveNext.
			/// </summary>
			public seq2278_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		
				private seq2278_seq_ closest;
			
				public Enumerator(seq2278_seq_ closest)
				{
					this.closest = closest;
				}
			
				/// <summary>
				/// Initial state 1 makes the stored attribute node the first item returned.
				/// </summary>
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
		
				private object current;
				public object Current {
					get { return current; }
				}
		
				/// <summary>
				/// Fixed three-step output: attribute node, new n attribute, converted
				/// AmtNotPartTotInc text.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
		
							case 1:
								state = 2;
								current = closest.var1_create_attribute_qname;
								pos++;
								return true;
		
							case 2:
								state = 3;
								// A new attribute per pass through state 2, named by the stored
								// qualified name.
								current = Altova.Functions.Core.CreateAttribute(closest.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
		
							case 3:
								state = 0;
								// Takes the text of the first AmtNotPartTotInc element under the
								// first AmtDisallUs37 of the first PARTA_OI and converts it to a
								// whole-number string through the same conversion chain as the
								// other sequences.
								current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtNotPartTotInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AmtDisallUs37", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closest.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
								pos++;
								return true;
		
		
							default:
								return false;
						}
					}
				}
		
				/// <summary>
				/// No inner enumerator exists, so there is nothing to dispose.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}
		private partial class seq2279_filter : System.Collections.IEnumerable 
		{
		
			/// <summary>
			/// Sequence whose first node is the parent searched for ITR5 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			/// <summary>
			/// Stores the input; scanning waits until enumeration.
			/// </summary>
			public seq2279_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
		
				/// <summary>
				/// Owning filter, used to reach the input sequence when the scan starts.
				/// </summary>
				private seq2279_filter closest;
			
				public Enumerator(seq2279_filter closest)
				{
					this.closest = closest;
				}
			
				private int state = 1;
				private int pos;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				private object current;
				public object Current {
					get { return current; }
				}
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
		
				/// <summary>
				/// Returns each ITR5 child of the first input node that contains PARTA_OI, one per
				/// call, then false.
				/// </summary>
				public bool MoveNext()
				{
					while(true) 
					{
						switch (state) 
						{
							case 1:
		
								state = 2;
								// Builds the ITR5 enumerator on the first call and continues
								// straight into the scanning state.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closest.var1_filter_elements_qname)).GetEnumerator();
								continue;
		
							case 2:
								{
									state = 2;
									if (var2_filter_elements_qname.MoveNext())
									{
										// The element is yielded only when a PARTA_OI child
										// exists; otherwise the loop moves to the next ITR5 child.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										{
											current = var2_filter_elements_qname.Current;
											pos ++;
											return true;
										}
		
									}
									else
										state = 3;
									// Loops either to the next candidate or, once state is 3, into
									// cleanup.
									continue;
								}
		
							case 3:
								{
									state = 0;
									// Disposes the exhausted ITR5 enumerator and clears the field
									// before the final false.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
								}
		
		
		
							default:
								return false;
						}
					}
				}
		
			}
		}
	}
}
