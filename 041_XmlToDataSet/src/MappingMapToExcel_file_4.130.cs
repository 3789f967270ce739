/*
 * Turns an ITR4 tax-return XML tree into lazily computed sequences of spreadsheet cell content.
 * The filter classes form chains in which an outer filter pulls from an inner one: the innermost
 * filter takes the first input item and scans its ITR4 children for those having a ScheduleCFL
 * child, and each outer filter then keeps only the nodes that have a further element below
 * ScheduleCFL. The seq classes return a fixed run of items: two attribute nodes the caller
 * supplies, in some cases one more attribute, and then a text value read from a context node. Each
 * enumerator keeps a reference to its owning enumerable and reads the captured arguments from it.
 * Nothing is evaluated until MoveNext is called, Current is only meaningful after MoveNext has
 * returned true, and Dispose releases any inner enumerator that is still open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		// seq1386_filter: filter(var1_filter_elements_qname: Sequence of *[any]): Returns those items from $var1_filter_elements_qname where 
		// the expression { (some $child in Q{http://incometaxindiaefiling.gov.in/ITR4}ITR4 satisfies exists($child/Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL)) } is true. 
		// This function is context-dependent.
		private partial class seq1386_filter : IEnumerable
		{
			#region Enumerator class start
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Advances a small state machine and resumes where the previous call returned: 1
				/// opens the candidate scan, 2 searches for the next match, 3 releases the scan,
				/// and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// The loop re-dispatches after a state change; in practice every case either
					// returns or jumps to another case with goto.
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// Only the first item of the captured input is used, so any
									// later input items are ignored. The candidates are that
									// node's ITR4 child elements, and the scan over them is opened
									// on the first call rather than in the constructor.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
										(IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
										.GetEnumerator();
									// Falls straight into the search, so the first call can
									// already return a match without a second MoveNext.
									goto case 2; 
							case 2:
									while (true)
									{
										// State is set back to 2 on each pass so that a later call
										// continues the scan just after the candidate last
										// returned.
										state = 2;
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// A candidate passes when at least one ScheduleCFL child
										// exists. Failing candidates are skipped silently, and the
										// loop moves on to the next one.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter_elements_qname.Current))) break;
										state = 2;
									}
									// Current becomes the matching ITR4 node itself. pos counts
									// the matches returned so far, so Position reads 2 after the
									// second match.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							// Reached once the candidates run out. Setting state to 0 makes every
							// later call return false at once without touching the released scan.
							case 3: // EOF
									state = 0;
									// The inner enumerator is released and its field is cleared so
									// that a later Dispose does not act on it a second time
									// through this field.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					// Only reached when MoveNext is called after the sequence has already
					// finished.
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops before the end release the open ITR4 scan. After a
				/// normal finish, case 3 has already cleared the field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion Enumerator class end
		}

		// seq1387: seq(var1_create_attribute_qname: MFNode, var2_create_attribute_qname: MFNode, var3_current: MFNode): 
		// This sequence mapping returns one item at a time
		private class seq1387_seq_ : IEnumerable
		{
			/// <summary>
			/// First of the two caller-supplied attribute nodes; it is returned unchanged as the
			/// first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second caller-supplied attribute node, returned unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the third item's number is read.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1387_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Owning enumerable whose captured arguments this enumerator reads on each step.
				/// </summary>
				private seq1387_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext returns the first attribute; 0 marks the end
				/// of the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1387_seq_ ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Returns exactly three items, one per call (attribute, attribute, computed text),
				/// and then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The node reference is passed through as it is; no new attribute
								// is built here.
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
								// Walks ScheduleCFL, LossCFFromPrev8thYearFromAY,
								// CarryFwdLossDetail and OthSrcLossRaceHorseCF, taking the first
								// match at each step. The element text is parsed as a decimal, cut
								// to an integer, and sent through unsigned long and decimal to a
								// double. That double is written back as text, so element text
								// 2500 comes out as the double 2500 rendered as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
									closure.var3_current)))))))))))))));
								// pos reaches 3 here, which equals the total number of items this
								// sequence returns.
								pos++;
								return true;
						}
					}
					return false;
				}	

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion Enumerator class end

			/// <summary>
			/// Each call builds a new enumerator starting at state 1, so the same sequence can be
			/// walked again from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1388_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from seq1389_filter where 
		// the expression { exists(Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL/Q{http://incometaxindiaefiling.gov.in/master}LossCFFromPrev7thYearFromAY) } is true. 
		// This function is context-dependent.
		private class seq1388_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence that is handed unchanged to the inner ITR4 filter; this class never
			/// reads it directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1388_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1388_filter closure;
				/// <summary>
				/// Enumerator over the inner filter's matches; it is created on the first MoveNext
				/// and cleared at the end or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1388_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Pulls ITR4 nodes from the inner filter one at a time and returns only those that
				/// also pass the check below. The states follow the same 1/2/3/0 pattern as the
				/// inner filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// The inner filter is constructed lazily, so no part of the
									// XML tree is read before the first MoveNext.
									var2_filter = new seq1389_filter(closure.var1_filter_elements_qname)
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// Only the first ScheduleCFL child is tested for a
										// LossCFFromPrev7thYearFromAY child. If an ITR4 node had
										// two ScheduleCFL children, it passes only when the first
										// one qualifies.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter.Current))))) break;
										state = 2;
									}
									// Returns the ITR4 node itself, not the nested element that
									// was tested, so callers navigate down from it again.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3: // EOF
									state = 0;
									// Releasing the inner filter's enumerator also lets it release
									// its own ITR4 scan.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter chain when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1389_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from #var1_filter_elements_qname where 
		// the expression { (some $child in Q{http://incometaxindiaefiling.gov.in/ITR4}ITR4 satisfies exists($child/Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL)) } is true. 
		// This function is context-dependent.
		private class seq1389_filter : IEnumerable
		{
			/// <summary>
			/// The caller's sequence; only its first item is ever read, in MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1389_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1389_filter closure;
				/// <summary>
				/// Scan over the ITR4 children of the input's first item; it stays null until the
				/// first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1389_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// Candidates are the ITR4 children of the first input item
									// only, and the scan is opened lazily on the first call.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
										(IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// The test is existence only; the contents of ScheduleCFL
										// are not examined here.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter_elements_qname.Current))) break;
										state = 2;
									}
									// pos advances only for matches, so Position counts the nodes
									// returned and not the candidates examined.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							// The end of the candidates is final: state 0 makes MoveNext return
							// false from then on.
							case 3: // EOF
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR4 scan if the consumer stops before the candidates run out.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1390: seq(var1_create_attribute_qname: MFNode, var2_create_attribute_qname: MFNode, var3_current: MFNode): 
		// This sequence mapping returns one item at a time
		private class seq1390_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the filing date in the fourth item is read.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1390_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1390_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1390_seq_ ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Returns four items (two caller attributes, a fixed attribute, and then the date
				/// text) and then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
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
							// Unlike the three-item sequences, this one moves to a fourth state
							// instead of ending here.
							case 3:
								state = 4;
								// Builds a new attribute named f, in no namespace, with the value
								// d, on each enumeration. It sits before the value it accompanies.
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Reads DateOfFiling under ScheduleCFL,
								// LossCFFromPrev7thYearFromAY and CarryFwdLossDetail, taking the
								// first match at each step. The text is parsed as a date,
								// converted to the spreadsheet's numeric date form, and written
								// out as text.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
									closure.var3_current))))))))))));
								// pos ends at 4, matching the number of items returned.
								pos++;
								return true;
						}
					}
					return false;
				}	

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion Enumerator class end

			/// <summary>
			/// A new enumerator is returned each time, so repeated walks recompute the date text.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1391_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from seq1392_filter where 
		// the expression { exists(Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL/Q{http://incometaxindiaefiling.gov.in/master}LossCFFromPrev7thYearFromAY/Q{http://incometaxindiaefiling.gov.in/master}CarryFwdLossDetail/Q{http://incometaxindiaefiling.gov.in/master}HPLossCF) } is true. 
		// This function is context-dependent.
		private class seq1391_filter : IEnumerable
		{
			/// <summary>
			/// Passed down unchanged into the three-level filter chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1391_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1391_filter closure;
				/// <summary>
				/// Enumerator over the middle filter, which in turn pulls from the innermost ITR4
				/// filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1391_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// The top of a three-level chain: the innermost filter picks ITR4 nodes that have
				/// ScheduleCFL, the middle one keeps those with LossCFFromPrev7thYearFromAY, and
				/// this one keeps those that also have HPLossCF.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// Creating the middle filter here builds the whole chain
									// lazily on the first call.
									var2_filter = new seq1392_filter(closure.var1_filter_elements_qname)
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// Follows the first element at each level down to
										// HPLossCF. The earlier levels in the chain already
										// guarantee that ScheduleCFL and
										// LossCFFromPrev7thYearFromAY exist, but
										// CarryFwdLossDetail is first required here.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter.Current))))))))) break;
										state = 2;
									}
									// The ITR4 node that passed all three levels is returned.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3: // EOF
									state = 0;
									// Disposing the middle enumerator cascades to the innermost
									// scan.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the whole chain below this filter if the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1392_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from seq1393_filter where 
		// the expression { exists(Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL/Q{http://incometaxindiaefiling.gov.in/master}LossCFFromPrev7thYearFromAY) } is true. 
		// This function is context-dependent.
		private class seq1392_filter : IEnumerable
		{
			/// <summary>
			/// Forwarded unchanged to the innermost ITR4 filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1392_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1392_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1392_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Keeps the ITR4 nodes from the innermost filter whose first ScheduleCFL child has
				/// a LossCFFromPrev7thYearFromAY child. It has the same test as the filter used at
				/// the earlier chain level but a separate inner filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// Each enumeration of this class builds its own innermost
									// filter, so chains never share scan state.
									var2_filter = new seq1393_filter(closure.var1_filter_elements_qname)
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// An ITR4 node whose first ScheduleCFL lacks this child is
										// skipped, even if a later ScheduleCFL has it.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter.Current))))) break;
										state = 2;
									}
									// Matches come out in the order the innermost filter produces
									// them, which is the order of the ITR4 children.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3: // EOF
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the innermost filter's enumerator when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1393_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from #var1_filter_elements_qname where 
		// the expression { (some $child in Q{http://incometaxindiaefiling.gov.in/ITR4}ITR4 satisfies exists($child/Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL)) } is true. 
		// This function is context-dependent.
		private class seq1393_filter : IEnumerable
		{
			/// <summary>
			/// The caller's sequence; only its first item feeds the ITR4 scan.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1393_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1393_filter closure;
				/// <summary>
				/// Open scan over ITR4 children; it is null before the first MoveNext and after the
				/// end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1393_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// Only the first item of the input is used, and its ITR4
									// children are the candidates.
									var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
										(IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// Keeps a candidate when a ScheduleCFL child exists; the
										// others are skipped.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter_elements_qname.Current))) break;
										state = 2;
									}
									// pos counts only the returned matches.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
							case 3: // EOF
									state = 0;
									// Releasing the scan at the end means no further candidates
									// can be read, and later calls return false.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a consumer release the scan before it is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1394: seq(var1_create_attribute_qname: MFNode, var2_create_attribute_qname: MFNode, var3_current: MFNode): 
		// This sequence mapping returns one item at a time
		private class seq1394_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the HPLossCF value is read.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1394_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1394_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1394_seq_ ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Three items in order: the first attribute, the second attribute, and then the
				/// HPLossCF text; after them it returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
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
								// Reads HPLossCF under ScheduleCFL, LossCFFromPrev7thYearFromAY
								// and CarryFwdLossDetail, taking the first match at each step. It
								// applies the same decimal, integer, unsigned long, decimal and
								// double chain before the value is turned back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
									(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
									closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}	

				/// <summary>
				/// Nothing is held besides the closure, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion Enumerator class end

			/// <summary>
			/// A new enumerator per call, so the value is recomputed each time the sequence is
			/// walked.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1395_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from seq1396_filter where 
		// the expression { exists(Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL/Q{http://incometaxindiaefiling.gov.in/master}LossCFFromPrev7thYearFromAY/Q{http://incometaxindiaefiling.gov.in/master}CarryFwdLossDetail/Q{http://incometaxindiaefiling.gov.in/master}BusLossOthThanSpecLossCF) } is true. 
		// This function is context-dependent.
		private class seq1395_filter : IEnumerable
		{
			/// <summary>
			/// Handed down unchanged into the three-level chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1395_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1395_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1395_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// The top of a chain that keeps the ITR4 nodes from the middle filter that also
				/// have BusLossOthThanSpecLossCF under the first CarryFwdLossDetail.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// The middle filter and its inner ITR4 filter are created
									// lazily on the first call.
									var2_filter = new seq1396_filter(closure.var1_filter_elements_qname)
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// Tests the first element at each level down to
										// BusLossOthThanSpecLossCF; earlier levels already
										// required ScheduleCFL and LossCFFromPrev7thYearFromAY.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter.Current))))))))) break;
										state = 2;
									}
									// The ITR4 node that passed is returned, not the business-loss
									// element.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3: // EOF
									state = 0;
									// Disposing here cascades down the chain.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the chain below when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1396_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from seq1397_filter where 
		// the expression { exists(Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL/Q{http://incometaxindiaefiling.gov.in/master}LossCFFromPrev7thYearFromAY) } is true. 
		// This function is context-dependent.
		private class seq1396_filter : IEnumerable
		{
			/// <summary>
			/// Passed on to the innermost filter without being read here.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1396_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1396_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1396_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Keeps the ITR4 nodes, already known to have ScheduleCFL, whose first ScheduleCFL
				/// has a LossCFFromPrev7thYearFromAY child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
									state = 2;
									// The innermost filter is built here, one per enumeration of
									// this class.
									var2_filter = new seq1397_filter(closure.var1_filter_elements_qname)
										.GetEnumerator();
									goto case 2; 
							case 2:
									while (true)
									{
										state = 2;
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3; // EOF
										}
										// Only the first ScheduleCFL child is examined.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"),
											(IMFNode) var2_filter.Current))))) break;
										state = 2;
									}
									// Matches are returned in the order the innermost filter
									// yields them.
									current = var2_filter.Current;
									pos++;
									return true;
							case 3: // EOF
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
									return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the innermost filter's enumerator if the consumer stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion Enumerator class end

			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}

		// seq1397_filter: filter(var1_filter_elements_qname: #var1_filter_elements_qname): Returns those items from #var1_filter_elements_qname where 
		// the expression { (some $child in Q{http://incometaxindiaefiling.gov.in/ITR4}ITR4 satisfies exists($child/Q{http://incometaxindiaefiling.gov.in/master}ScheduleCFL)) } is true. 
		// This function is context-dependent.
		private partial class seq1397_filter : IEnumerable
		{
			/// <summary>
			/// The caller's sequence, whose first item supplies the ITR4 candidates.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1397_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Enumerator class start
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1397_filter closure;
				/// <summary>
				/// Scan over the ITR4 children; it is opened lazily by MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the scan.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1397_filter ownerClosure)
				{
					this.closure = ownerClosure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current { get { return current; } }
			}
			#endregion Enumerator class end

			/// <summary>
			/// Returns a new enumerator on each call, so every walk opens its own ITR4 scan.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				Enumerator pos = new Enumerator(this);
				return pos;
			}
		}
	}
}
