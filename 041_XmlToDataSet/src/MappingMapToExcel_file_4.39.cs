/*
 * Reads values from ITR4 and Schedule80G XML elements through lazy sequence classes nested in
 * MappingMapToExcel_file_4. Each pair of *_filter classes chains two scans. The inner one takes
 * the first node of its input and keeps the ITR4 children that have a Schedule80G child. The outer
 * one keeps only those whose first Schedule80G child also holds a given donation element. Each
 * *_seq_ class yields two attribute nodes it was given, then a string built from a total found
 * three levels below a context node. Every enumerator is a resumable state machine that does one
 * step of work per MoveNext.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Xml;
	using System.Web; // HttpUtility.UrlDecode
	using System.Text; // class StringBuilder
	using System.Text.RegularExpressions; // class Regex
	using System.Threading; // Class Thread
	using Altova;    // Xml
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq417_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Hands out three items, one per call: the two attribute nodes held by the
				/// closure, then a computed string. The state field moves from 1 to 2 to 3 and then
				/// to 0, and at 0 every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the closure's first attribute node, passed
								// through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The second item is the closure's second attribute node.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the value is computed, so if the
								// conversion chain below throws, the enumerator is already
								// finished and later MoveNext calls return false.
								state = 0;
								// Descends from closure.var3_current to its first Schedule80G
								// child, then to that element's first Don100Percent child, then to
								// that element's first TotEligibleDon100Percent child, and reads
								// the node's text. The text is parsed as a decimal and passed
								// through integer, unsigned long, decimal and double conversions
								// before being written back as a string. For text 2500, the item
								// is 2500 written as a double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								// pos is 3 once the last item has been handed out.
								pos++;
								return true;
							}
						}
					}
					// This is reached only when state was already 0 on entry.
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
		/// Yields, lazily, the ITR4 elements from seq419_filter whose first Schedule80G child has
		/// at least one Don50PercentNoApprReqd child. Nothing is read from the input until MoveNext
		/// is first called.
		/// </summary>
		private class seq418_filter : IEnumerable
		{
			/// <summary>
			/// This is the input sequence. Only its first item is used, by seq419_filter, as the
			/// node whose ITR4 children are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq418_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator in state 1, so separate traversals share neither
			/// position nor inner enumerator.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq418_filter closure;
				
				/// <summary>
				/// Enumerator over a seq419_filter. It is created on the first MoveNext and
				/// released when the scan runs out or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Meaning of the states: 1 is not started, 2 is inside the scan loop, 3 is inner
				/// sequence exhausted, and 0 is finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq418_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 ends the sequence instead of restarting it, so after Reset,
				/// MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of matches handed out so far: 0 before the first MoveNext, 1 after the
				/// first match, and so on.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Resumes the scan where the previous call stopped. State 1 falls out of the
				/// switch into the set-up code, state 2 jumps back into the loop for the next
				/// candidate, and state 3 jumps to the clean-up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// This break leaves only the switch and drops into the set-up code
								// below.
								break;
							}
							case 2:
							{
								// Resuming at the loop head advances past the item returned by the
								// previous call, so no candidate is tested twice.
								goto label2330; 	// continue TryLoop2335
							}
							case 3:
							{
								goto label2336; 	// break TryLoop2335
							}
						}
						state = 2;
						// The inner filter is built over the same input, and this is the only
						// place it is created for this enumerator.
						var2_filter = new seq419_filter(closure.var1_filter_elements_qname).GetEnumerator();
						TryLoop2335: ;
						label2330:

						while (true)
						{
							// State stays 2 so that a later call re-enters this loop.
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// State 3 sends any resumed call straight to the clean-up without
								// calling MoveNext on the exhausted enumerator again.
								state = 3;
								goto label2336; 	// break TryLoop2335
							}
							// Takes only the first Schedule80G child of the candidate, and keeps
							// the candidate if that element has a Don50PercentNoApprReqd child.
							// Later Schedule80G children are ignored.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								// Leaves the scan with state still 2, so the next call resumes
								// right after this match.
								break; 	// break TryLoop2335
							}
							state = 2;
						}
						// The ITR4 element itself is returned, not its Schedule80G or donation
						// child.
						current = var2_filter.Current;
						pos++;
						return true;
						label2336:

						state = 0;
						// Releases the inner enumerator once it is exhausted. State is already 0,
						// so later calls never reach this line again.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2335
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early. After normal
				/// exhaustion, var2_filter is already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2335
					var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Yields, lazily, each ITR4 child of the first input node that has at least one
		/// Schedule80G child, in the order FilterElements returns them.
		/// </summary>
		private class seq419_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq419_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq419_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
				public Enumerator(seq419_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Ends the sequence: after this, MoveNext returns false and leaves
				/// var2_filter_elements_qname unchanged.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same resumable scan as in seq418_filter, but the candidates come directly from
				/// FilterElements instead of from another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								goto label2332; 	// continue TryLoop2337
							}
							case 3:
							{
								goto label2338; 	// break TryLoop2337
							}
						}
						state = 2;
						// Casts the first input item to IMFNode and takes its ITR4 children, and
						// any further input items are never read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						TryLoop2337: ;
						label2332:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label2338; 	// break TryLoop2337
							}
							// A candidate passes as soon as one Schedule80G child exists, and the
							// content of that child is not examined here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								break; 	// break TryLoop2337
							}
							state = 2;
						}
						// State is left at 2, so the next call continues with the following ITR4
						// child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label2338:

						state = 0;
						// The exhausted enumerator is released here, after state is set to 0.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2337
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Covers early abandonment. After exhaustion, the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2337
					var2_filter_elements_qname = null;

				}
			}
		}
		
		/// <summary>
		/// Yields the two given attribute nodes and then a string derived from
		/// TotDon50PercentNoApprReqd under the context node's first Schedule80G and first
		/// Don50PercentNoApprReqd children.
		/// </summary>
		private class seq420_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// This is the context node for the lookup, which is read only when the third item is
			/// requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq420_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each traversal gets its own enumerator starting at the first item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq420_seq_ closure;
				
				/// <summary>
				/// 1, 2 and 3 select the item to hand out next, and 0 means all three are out.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq420_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After Reset, no further items are produced, because state 0 skips the loop.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Hands out one of the three items per call and returns false from the fourth call
				/// on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// State goes to 0 before the lookup, so a failed conversion also
								// ends the sequence.
								state = 0;
								// Same path and conversion chain as in seq417_seq_, except that
								// the last steps read Don50PercentNoApprReqd and then
								// TotDon50PercentNoApprReqd. For text 700, the item is 700 written
								// as a double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only once state is 0.
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Applies the same test as seq418_filter, keeping ITR4 elements whose first Schedule80G
		/// has a Don50PercentNoApprReqd child, but draws its candidates from seq422_filter.
		/// </summary>
		private class seq421_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq421_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq421_filter closure;
				
				/// <summary>
				/// Created in state 1 from a new seq422_filter, and set to null after exhaustion or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Uses the same state codes as the other filter enumerators: 1 start, 2 scanning,
				/// 3 exhausted, 0 done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq421_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Stops the sequence instead of restarting it, and pos returns to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each call either returns the next matching ITR4 element or, once candidates run
				/// out, releases the inner enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								// Continues the scan after the last returned match.
								goto label2334; 	// continue TryLoop2339
							}
							case 3:
							{
								// Goes straight to the clean-up once the inner sequence has run
								// out.
								goto label2340; 	// break TryLoop2339
							}
						}
						state = 2;
						// The inner filter sees the same input as this one.
						var2_filter = new seq422_filter(closure.var1_filter_elements_qname).GetEnumerator();
						TryLoop2339: ;
						label2334:

						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// Marks the inner sequence as exhausted before jumping to the
								// clean-up.
								state = 3;
								goto label2340; 	// break TryLoop2339
							}
							// Only the first Schedule80G child is checked for a
							// Don50PercentNoApprReqd element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								break; 	// break TryLoop2339
							}
							state = 2;
						}
						// Returns the candidate ITR4 element unchanged.
						current = var2_filter.Current;
						pos++;
						return true;
						label2340:

						state = 0;
						// Releases the exhausted inner enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2339
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Needed when enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2339
					var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Same ITR4 scan as seq419_filter: it keeps the ITR4 children of the first input node that
		/// have a Schedule80G child.
		/// </summary>
		private class seq422_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq422_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq422_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children, built on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
				public Enumerator(seq422_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished rather than ready to start over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// States 2 and 3 jump into the loop or the clean-up, so each call does only the
				/// work needed for one item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								goto label2331; 	// continue TryLoop2341
							}
							case 3:
							{
								goto label2342; 	// break TryLoop2341
							}
						}
						state = 2;
						// Only the first input item is examined, cast to IMFNode.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						TryLoop2341: ;
						label2331:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label2342; 	// break TryLoop2341
							}
							// The mere presence of a Schedule80G child is enough to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								break; 	// break TryLoop2341
							}
							state = 2;
						}
						// The matching ITR4 element is handed back as Current.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label2342:

						state = 0;
						// Releases the exhausted enumerator, after state has become 0.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2341
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases whatever enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2341
					var2_filter_elements_qname = null;

				}
			}
		}
		
		/// <summary>
		/// Yields the two given attribute nodes, then a string derived from TotEligibleDon50Percent
		/// under the context node's first Schedule80G and first Don50PercentNoApprReqd children.
		/// </summary>
		private class seq423_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Context node, read only when the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq423_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq423_seq_ closure;
				
				/// <summary>
				/// 1, 2 and 3 pick the next item, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq423_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Steps through the three items in fixed order, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Finishing first means an exception in the chain below leaves the
								// sequence closed.
								state = 0;
								// Same conversion chain as the other *_seq_ classes, reading
								// TotEligibleDon50Percent. For text 350, the item is 350 written
								// as a double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon50Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// Reached only when state was 0 on entry.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Keeps the ITR4 elements from seq425_filter whose first Schedule80G child contains at
		/// least one Don100PercentApprReqd element.
		/// </summary>
		private class seq424_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq424_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq424_filter closure;
				
				/// <summary>
				/// Enumerator over seq425_filter, opened on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// 1 start, 2 scanning, 3 exhausted, 0 done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq424_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Closes the sequence: later MoveNext calls return false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Resumable scan: each call tests candidates until one matches or the inner
				/// sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								// Resumes after the previously returned match.
								goto label2333; 	// continue TryLoop2343
							}
							case 3:
							{
								goto label2344; 	// break TryLoop2343
							}
						}
						state = 2;
						// The inner filter shares this filter's input sequence.
						var2_filter = new seq425_filter(closure.var1_filter_elements_qname).GetEnumerator();
						TryLoop2343: ;
						label2333:

						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// Exhaustion is recorded before the jump, so a resumed call also
								// lands in the clean-up.
								state = 3;
								goto label2344; 	// break TryLoop2343
							}
							// The test uses the Don100PercentApprReqd element under the first
							// Schedule80G child, and later Schedule80G children are not checked.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								break; 	// break TryLoop2343
							}
							state = 2;
						}
						// The ITR4 element, not the nested donation element, becomes Current.
						current = var2_filter.Current;
						pos++;
						return true;
						label2344:

						state = 0;
						// Releases the exhausted inner enumerator once.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2343
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Covers callers that stop before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2343
					var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Yields the ITR4 children of the first input node that have a Schedule80G child, the same
		/// rule as seq419_filter.
		/// </summary>
		private class seq425_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq425_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq425_filter closure;
				
				/// <summary>
				/// Enumerator over ITR4 children, built lazily.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
				public Enumerator(seq425_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// After Reset, the sequence yields nothing more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Same state machine as the other filter enumerators, with the candidates coming
				/// straight from FilterElements.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								goto label2329; 	// continue TryLoop2345
							}
							case 3:
							{
								goto label2346; 	// break TryLoop2345
							}
						}
						state = 2;
						// Only the first input item is used as the parent of the ITR4 elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						TryLoop2345: ;
						label2329:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label2346; 	// break TryLoop2345
							}
							// Passes any candidate that has a Schedule80G child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								break; 	// break TryLoop2345
							}
							state = 2;
						}
						// The next call resumes with the following ITR4 child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label2346:

						state = 0;
						// Releases the exhausted enumerator after the state is set to 0.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2345
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the enumerator if the traversal is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2345
					var2_filter_elements_qname = null;

				}
			}
		}
		
		/// <summary>
		/// Yields the two given attribute nodes, then a string derived from
		/// TotDon100PercentApprReqd under the context node's first Schedule80G and first
		/// Don100PercentApprReqd children.
		/// </summary>
		private class seq426_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Context node, read only for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq426_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq426_seq_ closure;
				
				/// <summary>
				/// Selects which of the three items comes next, and 0 means done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq426_seq_ closure)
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
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Returns true for the first three calls only.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Marked finished before the lookup, so a failure cannot repeat on
								// later calls.
								state = 0;
								// Same chain as the other *_seq_ classes, reading
								// TotDon100PercentApprReqd. For text 1200, the item is 1200
								// written as a double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator, so nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Applies the same test as seq424_filter, keeping ITR4 elements whose first Schedule80G
		/// holds a Don100PercentApprReqd child, with candidates from seq428_filter.
		/// </summary>
		private class seq427_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq427_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq427_filter closure;
				
				/// <summary>
				/// Opened on the first MoveNext over a new seq428_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				
				public Enumerator(seq427_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Ends the sequence: no restart and no release of var2_filter.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each call returns the next matching ITR4 element, or cleans up and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								// Labels are local to this method, so this jump targets the loop
								// below.
								goto label2330; 	// continue TryLoop2347
							}
							case 3:
							{
								goto label2348; 	// break TryLoop2347
							}
						}
						state = 2;
						// A fresh inner filter is built over the same input.
						var2_filter = new seq428_filter(closure.var1_filter_elements_qname).GetEnumerator();
						TryLoop2347: ;
						label2330:

						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label2348; 	// break TryLoop2347
							}
							// Checks only the first Schedule80G child for Don100PercentApprReqd.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
							{
								break; 	// break TryLoop2347
							}
							state = 2;
						}
						// Returns the candidate ITR4 element itself.
						current = var2_filter.Current;
						pos++;
						return true;
						label2348:

						state = 0;
						// Releases the exhausted inner enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2347
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 	// clean-up TryLoop2347
					var2_filter = null;

				}
			}
		}
		
		/// <summary>
		/// Yields the ITR4 children of the first input node that have a Schedule80G child.
		/// </summary>
		private class seq428_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq428_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq428_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				
				public Enumerator(seq428_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished, with pos back at 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Each call advances through the ITR4 children until one has a Schedule80G child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								break;
							}
							case 2:
							{
								goto label2328; 	// continue TryLoop2349
							}
							case 3:
							{
								goto label2350; 	// break TryLoop2349
							}
						}
						state = 2;
						// Further input items beyond the first are never read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						TryLoop2349: ;
						label2328:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label2350; 	// break TryLoop2349
							}
							// Presence of a Schedule80G child is the only condition.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
							{
								break; 	// break TryLoop2349
							}
							state = 2;
						}
						// State stays 2, so the next call moves on to the following child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						label2350:

						state = 0;
						// Releases the exhausted enumerator after state becomes 0.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2349
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases any enumerator left open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 	// clean-up TryLoop2349
					var2_filter_elements_qname = null;

				}
			}
		}
		
		private partial class seq429_seq_ : IEnumerable
		{
			/// <summary>
			/// Held as the first of the three values this sequence is built from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Context node for the sequence, stored as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the references, and no XML is read here.
			/// </summary>
			public seq429_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator per call, each starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives the enumerator access to the three stored nodes.
				/// </summary>
				private seq429_seq_ closure;
				
				/// <summary>
				/// Starts at 1 and is set to 0 by Reset.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq429_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0, so the enumerator ends up finished, not at its
				/// start.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, which Reset sets back to 0.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
			}
		}
	}
}
