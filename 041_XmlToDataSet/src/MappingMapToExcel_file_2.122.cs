/*
 * Narrows a node sequence in three parallel chains of lazily evaluated filters, and builds short
 * three-item sequences from the loss values reached through them. In each chain the innermost
 * filter (seq1336_filter, seq1340_filter, seq1344_filter) takes the first item of the captured
 * sequence, walks its ITR2 children and keeps those that have a ScheduleCFL child. The middle
 * filter keeps items whose first ScheduleCFL has a LossCFFromPrev6thYearFromAY child. The outer
 * filter keeps items whose first CarryFwdLossDetail under that path has a given loss element:
 * LossFrmSpecBusCF, LossFrmSpecifiedBusCF or STCGLossCF. Every enumerator here is a state machine:
 * state 1 is not started, 2 is mid-iteration, 3 is finishing and 0 is finished. Each filter
 * creates its inner enumerator on the first MoveNext and disposes it once the inner sequence runs
 * out or when Dispose is called.
 */
using System.Collections;

namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
  {
		// create_function_call
		
		partial class seq1334_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items from the seq1335_filter sequence and returns true at the first one
				/// whose ScheduleCFL / LossCFFromPrev6thYearFromAY / CarryFwdLossDetail path,
				/// taking the first match at each level, contains a LossFrmSpecBusCF element. The
				/// state field lets one call stop after yielding and the next call resume inside
				/// the same loop.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while the enumerator is not finished, so once state is 0
					// every call drops straight to the final return false.
					while (state != 0)
					{
						switch (state)
						{
						// The first call leaves the switch here and falls through to the one-time
						// setup of the inner enumerator below.
						case 1:
							break;
						case 2:
							// A later call jumps straight back to the filter step, keeping the
							// inner enumerator's position from the previous call.
							goto filter;
						
							case 3:
								// State 3 means the inner sequence ran out; this path only
								// finishes the cleanup and reports the end.
								goto parent_loop_end;
						}
						// The state is set before the inner sequence is built, so the next call
						// resumes at the filter step instead of building it again.
						state = 2;
						// The inner chain gets the same captured sequence this filter holds, so
						// all three levels of a chain read from one source.
						var2_filter = (new seq1335_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						// An exhausted inner enumerator ends this sequence as well. State 3 is
						// recorded before the jump so that the finishing path is the one taken.
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// The test passes only when the whole nested path exists. Because First is
						// applied at each level, only the first ScheduleCFL, first
						// LossCFFromPrev6thYearFromAY and first CarryFwdLossDetail are examined. A
						// loss element under a later sibling does not count.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							// A rejected item is skipped by pulling the next inner item, with no
							// return in between, so one call can consume many inner items.
							goto have_next;
						}
						
						// The accepted inner item itself is yielded, not the loss element found
						// beneath it. pos counts the yielded items: after the first match it is 1.
						current = var2_filter.Current;
						pos++;
					// Returning with state still 2 makes the next call jump back to the filter
					// label and continue from the following inner item.
					return true;
				
						// The finishing path marks the enumerator done, then releases and drops
						// the inner enumerator so that its resources are freed once, when the
						// sequence runs out.
						parent_loop_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Reached only when MoveNext is called after the sequence has finished or
					// after Reset set the state to 0.
					return false;
				}
			
				/// <summary>
				/// Releases the inner enumerator early when the caller stops iterating before the
				/// end; the field is nulled so that the release is not repeated.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Middle filter of the first chain. It keeps the ITR2 elements from seq1336_filter whose
		/// first ScheduleCFL child has a LossCFFromPrev6thYearFromAY child, and hands them to the
		/// outer filter for the deeper test.
		/// </summary>
		class seq1335_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each GetEnumerator call creates a fresh enumerator, so separate passes over the
			/// sequence do not share their state or position.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			/// <summary>
			/// Holds the item last yielded; it is only meaningful after MoveNext has returned true.
			/// </summary>
			object current;
								int pos;
			
				// closure variables
				seq1335_filter closure;
			
				/// <summary>
				/// The inner enumerator, owned by this enumerator. It is null before the first
				/// MoveNext and again after the end or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
			
				/// <summary>
				/// Starting at 1 makes the first MoveNext build the inner enumerator before
				/// filtering anything.
				/// </summary>
				int state = 1;
			
				/// <summary>
				/// Keeps the owning sequence so that MoveNext can reach the captured source
				/// sequence when it builds the inner filter.
				/// </summary>
				public Enumerator(seq1335_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state to 0 rather than 1, so a MoveNext after Reset skips the loop and
				/// returns false; the sequence does not restart. pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
								pos = 0;
				}
				/// <summary>
				/// Reports how many items this enumerator has yielded so far, counting from 1 for
				/// the first yielded item.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Same scheme as the outer filter, with one level less: an inner item passes when
				/// its first ScheduleCFL has a LossCFFromPrev6thYearFromAY element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// The innermost filter is built on the same captured source, which is
						// where the ITR2 lookup happens.
						var2_filter = (new seq1336_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						// When seq1336_filter has nothing left, this filter ends too. So an empty
						// source or a source without a qualifying ITR2 gives an empty result at
						// every level.
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// Only the first ScheduleCFL child is examined. An ITR2 whose first
						// ScheduleCFL lacks the element is dropped even if a later one has it.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							goto have_next;
						}
						
						// Items pass through unchanged, so the outer filter receives the same ITR2
						// nodes and repeats the path walk from ScheduleCFL.
						current = var2_filter.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						// The inner sequence is released as soon as it is exhausted, before the
						// caller calls Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
			
				/// <summary>
				/// Safe to call whether or not the end was reached; a second call finds the field
				/// already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			/// <summary>
			/// Only stores the sequence; nothing is read until an enumerator is advanced, so the
			/// source is read lazily and again on each pass.
			/// </summary>
			public seq1335_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new state machine positioned before the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		
		/// <summary>
		/// Innermost filter of the first chain. It reads only the first item of the captured
		/// sequence and yields those of its ITR2 children that have at least one ScheduleCFL child.
		/// </summary>
		class seq1336_filter : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1336_filter closure;
			
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;
			
				public Enumerator(seq1336_filter closure)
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
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// Only the first source item is used; any later items in the captured
						// sequence are ignored. Its ITR2 children are enumerated once and walked
						// across calls.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// Only the presence of ScheduleCFL is tested here; the deeper elements are
						// checked by the enclosing filters.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							goto have_next;
						}
						
						// The ITR2 node itself is yielded, which lets the next level walk down
						// from it to ScheduleCFL.
						current = var2_filter_elements_qname.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						// The child enumerator is released as soon as all ITR2 children have been
						// seen.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public seq1336_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		
		/// <summary>
		/// Yields exactly three items, in a fixed order, for one current node: a given attribute
		/// node, a new attribute whose value is "n", and the LossFrmSpecBusCF text as a converted
		/// string.
		/// </summary>
		class seq1337_seq_ : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// closure variables
				seq1337_seq_ closure;
			
				object current;
								int pos;
			
				int state = 1;
			
				public Enumerator(seq1337_seq_ closure)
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
			
				/// <summary>
				/// Each case sets the next state before returning, so the calls produce items 1, 2
				/// and 3 in turn. A fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The first item is the attribute node passed to the constructor,
							// yielded as it is without being copied or rebuilt.
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							// The second item is a new attribute with the supplied qualified name
							// and the boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
					
						case 3:
							state = 0;
							// State 0 is set before the value is computed, so this is the last
							// item. The text of the first LossFrmSpecBusCF reached from the
							// current node is parsed as a decimal, then passed through integer,
							// unsigned long, decimal and double before becoming a string. For
							// example, text parsed as 2500 goes 2500 → integer 2500 → 2500 as an
							// unsigned long → 2500.0 as a double → string.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), 
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
																						closure.var3_current))))))))
													)
												)
											)
										)
									)
								)
							);
							// pos ends at 3 after the third item, matching the fixed length of the
							// sequence.
							pos++;
							return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator and only
				/// reads the captured fields.
				/// </summary>
				public void Dispose()
				{
				}
			
			}
			
			// closure variables
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the second yielded attribute, the one whose value is "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the ScheduleCFL path to the loss value is walked for the third
			/// item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			
			/// <summary>
			/// Captures the three inputs; nothing is computed until an enumerator reaches the
			/// matching item.
			/// </summary>
			public seq1337_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each pass gets its own enumerator starting at state 1. The conversion for the third
			/// item therefore runs again on every pass that reaches it.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		// create_function_call
		
		class seq1338_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Outer filter of the second chain. It follows the same scheme as seq1334_filter but
			/// requires LossFrmSpecifiedBusCF under the first CarryFwdLossDetail.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1338_filter closure;
			
				/// <summary>
				/// The seq1339_filter enumerator that supplies the candidate items; it is created
				/// on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(seq1338_filter closure)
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
			
				/// <summary>
				/// Walks the inner items across calls and returns true for each one whose nested
				/// path ends in a LossFrmSpecifiedBusCF element. It returns false and releases the
				/// inner enumerator once the inner items run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						var2_filter = (new seq1339_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// LossFrmSpecifiedBusCF is tested here, not LossFrmSpecBusCF, so this
						// chain and the first one can accept different ITR2 elements from the same
						// source.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							// Failing items are skipped inside the same call until one passes or
							// the inner sequence is exhausted.
							goto have_next;
						}
						
						current = var2_filter.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						// Cleanup happens on the finishing path, so a full pass leaves nothing
						// open even without an explicit Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
			
				/// <summary>
				/// Covers the case where iteration stops early; it releases whatever inner
				/// enumerator is still held.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			/// <summary>
			/// Stores the source sequence that the whole second chain reads from.
			/// </summary>
			public seq1338_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		
		/// <summary>
		/// Middle filter of the second chain; it keeps the items from seq1340_filter whose first
		/// ScheduleCFL has LossCFFromPrev6thYearFromAY.
		/// </summary>
		class seq1339_filter : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1339_filter closure;
			
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(seq1339_filter closure)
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
			
				/// <summary>
				/// Same three-state scheme as the other filters: 1 builds the inner filter, 2
				/// resumes the scan, 3 finishes, and 0 keeps returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// Builds the innermost ITR2 filter over the same captured source.
						var2_filter = (new seq1340_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// Like the first chain's middle step, only the first ScheduleCFL is
						// inspected.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							goto have_next;
						}
						
						current = var2_filter.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public seq1339_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		
		/// <summary>
		/// Innermost filter of the second chain. It uses the first source item's ITR2 children that
		/// have a ScheduleCFL child.
		/// </summary>
		class seq1340_filter : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1340_filter closure;
			
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;
			
				public Enumerator(seq1340_filter closure)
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
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// As in seq1336_filter, only the first item of the source is looked at;
						// its ITR2 children are enumerated lazily.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// An ITR2 without any ScheduleCFL child is skipped here and never reaches
						// the outer filters.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							goto have_next;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public seq1340_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence for the second chain: the given attribute, an attribute with value
		/// "n", and the LossFrmSpecifiedBusCF text converted to a string.
		/// </summary>
		class seq1341_seq_ : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// closure variables
				seq1341_seq_ closure;
			
				object current;
								int pos;
			
				int state = 1;
			
				public Enumerator(seq1341_seq_ closure)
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
			
				/// <summary>
				/// Yields the fixed items one per call and returns false from the fourth call on.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
					
						case 3:
							state = 0;
							// The same conversion chain as seq1341's counterpart in the first
							// chain, but it reads the first LossFrmSpecifiedBusCF under the
							// current node's ScheduleCFL path. Text parsed as 40 becomes integer
							// 40, the unsigned long 40 and the double 40.0 before it is turned
							// into a string.
							current = Altova.CoreTypes.DoubleToString(
								Altova.CoreTypes.DecimalToDouble(
									Altova.CoreTypes.ULongToDecimal(
										Altova.CoreTypes.DecimalToULong(
											Altova.CoreTypes.DecimalToInteger(
												Altova.CoreTypes.ParseDecimal(
													Altova.CoreTypes.NodeToString(
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), 
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), 
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
																						closure.var3_current))))))))
													)
												)
											)
										)
									)
								)
							);
							pos++;
							return true;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Empty, because the enumerator owns no inner sequence.
				/// </summary>
				public void Dispose()
				{
				}
			
			}
			
			// closure variables
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			
			/// <summary>
			/// Captures the attribute node, the name for the "n" attribute and the node to read
			/// from; the values are used only when their items are reached.
			/// </summary>
			public seq1341_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		// create_function_call
		
		class seq1342_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Outer filter of the third chain. It keeps candidates whose first CarryFwdLossDetail
			/// under the path has an STCGLossCF element.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1342_filter closure;
			
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(seq1342_filter closure)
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
			
				/// <summary>
				/// Pulls candidates from seq1343_filter and yields each one that passes the
				/// STCGLossCF test, keeping its place between calls through the state field.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// The third chain is built on its own captured source, independently of
						// the other two chains.
						var2_filter = (new seq1343_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// STCGLossCF is the only element that differs from the other two outer
						// tests; the path above it is the same.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							goto have_next;
						}
						
						current = var2_filter.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						// Releases the inner chain once it is exhausted, before the end is
						// reported.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
			
				/// <summary>
				/// Releases the inner enumerator if iteration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public seq1342_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		
		/// <summary>
		/// Middle filter of the third chain, with the same LossCFFromPrev6thYearFromAY test as the
		/// other middle filters.
		/// </summary>
		class seq1343_filter : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1343_filter closure;
			
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(seq1343_filter closure)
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
			
				/// <summary>
				/// Resumes across calls with the shared state scheme; a false result means the
				/// innermost sequence is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// Feeds this level from seq1344_filter over the same source.
						var2_filter = (new seq1344_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							goto have_next;
						}
						
						current = var2_filter.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public seq1343_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		
		/// <summary>
		/// Innermost filter of the third chain. It yields the first source item's ITR2 children
		/// that have ScheduleCFL.
		/// </summary>
		class seq1344_filter : System.Collections.IEnumerable
		{
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
			object current;
								int pos;
			
				// closure variables
				seq1344_filter closure;
			
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;
			
				public Enumerator(seq1344_filter closure)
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
							break;
						case 2:
							goto filter;
						
							case 3:
								goto parent_loop_end;
						}
						state = 2;
						// The source must hold a node as its first item; that node's ITR2 children
						// are the candidates for the whole third chain.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), 
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						filter:
						have_next:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto parent_loop_end;
						}
						// The filter passes only the ScheduleCFL existence test; the deeper checks
						// happen in the enclosing filters.
						if (! Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), 
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							goto have_next;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
					return true;
				
						parent_loop_end:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			// closure variables
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			
			public seq1344_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		partial class seq1345_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				// closure variables
				seq1345_seq_ closure;
			
				/// <summary>
				/// Holds the item last produced, for the Current property.
				/// </summary>
				object current;
								int pos;
			
				/// <summary>
				/// Begins at 1, the state in which the first item of the three-item sequence is
				/// produced.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq1345_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					// Sets state to 0, so the enumerator reports no further items after Reset; pos
					// is cleared to 0.
					state = 0;
								pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			
			// closure variables
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The qualified name used for the attribute in this three-item sequence.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the loss value for the third chain is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			
			/// <summary>
			/// Stores the three inputs for the third chain's sequence; they are used when an
			/// enumerator reaches the matching items.
			/// </summary>
			public seq1345_seq_(
				Altova.Mapforce.IMFNode var1_create_attribute_qname,
				Altova.Types.QName var2_create_qname,
				Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Creates a fresh enumerator at state 1 for each pass over the sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
  }
}
