/*
 * Builds lazily evaluated node sequences over a parsed input document: filter classes pick ITR6
 * elements whose ScheduleCFL subtree holds certain carry-forward loss elements, and sequence
 * classes yield the attribute and text items for one chosen element. Each filter enumerator
 * creates the enumerator of the next inner filter over the same input, so seq3040 wraps seq3041,
 * which wraps seq3042, and each level drops the items that fail its own existence test. Every
 * enumerator is a small state machine over its `state` field: 1 means not started, 2 means in the
 * middle of a source, 3 means the source ran out, and 0 means finished. `MoveNext` must succeed
 * before `Current` is read, and `Dispose` releases the inner enumerator that a filter holds.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Collections;
using System.Collections.Generic;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3035_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
            	/// <summary>
            	/// Lazily yields the ITR6 children of the first input item that contain a
            	/// ScheduleCFL element, one per call, resuming where the previous call stopped.
            	/// </summary>
            	public bool MoveNext()
            	{
					// The loop exits only at state 0, so once the sequence has ended every later
					// call returns false without touching the source again.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 leaves the switch to open the source below; states 2 and 3
							// jump back into the scan or the cleanup.
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						// The state is set to 2 before the source is opened, so if the caller
						// stops early, `Dispose` still finds and releases the enumerator.
						state = 2;
						// Only the first item of the closure's input is searched, so ITR6 elements
						// under any later input items are never seen.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto L0;
				 // Scans forward until an item passes the test; a failing item is skipped, and the
				 // loop then continues with the next one.
				 L0:	while (true)
					{
						state = 2;
						// When the source is used up, control goes straight to the cleanup that
						// ends the sequence.
						if (!this.var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
						// The test is only that at least one ScheduleCFL child exists; its content
						// is not examined here.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					// Example: if three ITR6 children exist and only the second has ScheduleCFL,
					// the first call skips the first child and returns the second with pos 1, and
					// the next call skips the third and returns false.
					current = (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current;
					// `pos` counts the items returned so far and is what `Position` reports.
					pos++;
					return true;
				// Marks the sequence as finished before releasing the source, so a repeated call
				// cannot use the released enumerator.
				L1:	state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
						}
						// Reached only when the loop starts at state 0, that is after the end or
						// after `Reset`.
						return false;
					}
					
				/// <summary>
				/// The source is set to null after it is released, so calling `Dispose` again, or
				/// after the end of the sequence, passes null to `MFEnumerator.Dispose` instead of
				/// a released enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}
				
		/// <summary>
		/// A fixed sequence of three items describing one output value: a stored attribute node, a
		/// new attribute with the value "n", and the text of one loss amount read from the element
		/// held in `var3_current`.
		/// </summary>
		private class seq3036_seq_ : System.Collections.IEnumerable
		{

		/// <summary>
		/// An attribute node built by the caller, yielded unchanged as the first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		/// <summary>
		/// The name given to the attribute created for the second item.
		/// </summary>
		private Altova.Types.QName var2_create_qname;

		/// <summary>
		/// The element whose ScheduleCFL subtree supplies the value for the third item.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		
			/// <summary>
			/// Only stores the three values; nothing is evaluated until an enumerator's `MoveNext`
			/// runs.
			/// </summary>
			public seq3036_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;

			this.var2_create_qname = var2_create_qname;

			this.var3_current = var3_current;

			}

			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once, and the third item is computed again on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks the three items in a fixed order; each state builds its own item and moves on
			/// to the next state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item from the last successful `MoveNext`; before the first call it is
				/// null.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3036_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so that the first call yields the stored attribute.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3036_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting the state to 0 does not restart the sequence: after `Reset`, `MoveNext`
				/// returns false at once, while `pos` goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// The number of items returned so far, 0 to 3 for this sequence.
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
            	/// Each call returns true with one item, so three calls return true and the fourth
            	/// returns false, because the third item sets the state to 0.
            	/// </summary>
            	public bool MoveNext()
            	{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
						
						state = 2;
						{
							// The node is returned as stored, without being copied or checked
							// here.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						
    
    case 2:
						
						state = 3;
						{
							// A new attribute node is created on every walk, so two walks do not
							// return the same node object.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						
    
    case 3:
						
						state = 0;
						{
							// Takes the first ScheduleCFL, then its first
							// LossCFFromPrev8thYearFromAY, its first CarryFwdLossDetail and its
							// first OthSrcLossRaceHorseCF, and passes that element's text through
							// decimal, integer, unsigned long, decimal and double forms before
							// turning it back into text; a whole-number text such as 1500 stays
							// the value 1500 at every stage.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						
    
		}
					}
					// Reached once all three items have been returned, or after `Reset`.
					return false;
				}
			
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
				
		/// <summary>
		/// The outermost of a two-level filter: it keeps only the items from seq3038_filter whose
		/// first ScheduleCFL has a LossCFFromPrev7thYearFromAY child.
		/// </summary>
		private class seq3037_filter : System.Collections.IEnumerable
		{

		/// <summary>
		/// The input sequence, which is passed unchanged to the inner filter; only its first item
		/// is searched there.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3037_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration builds a fresh inner filter enumerator, so no progress is
				// shared between separate walks.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3037_filter closure;
				
				/// <summary>
				/// The inner seq3038_filter enumerator; it is null until the first `MoveNext` and
				/// again after the end or `Dispose`.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3037_filter closure)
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
            	/// Yields, in document order, the ITR6 elements that pass both the inner filter's
            	/// ScheduleCFL test and this level's test.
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
						{
							// The inner filter is created on the first call only, so each level
							// opens its own source once for each walk.
							this.var2_filter = new MappingMapToExcel_file_6.seq3038_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter.MoveNext()) { state = 3; goto L1; }
						// Only the first ScheduleCFL child is checked, so a
						// LossCFFromPrev7thYearFromAY inside a later ScheduleCFL does not let the
						// item through.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) break;
						state = 2;
					}
					// The returned item is the ITR6 element itself, not the nested element that
					// was tested.
					current = (Altova.Mapforce.IMFNode)this.var2_filter.Current;
					pos++;
					return true;
				L1:	state = 0;
					// Disposing this level releases only the inner filter enumerator; that
					// enumerator in turn releases its own source.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					// Lets a caller that stops early release the whole chain of inner enumerators.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}
				
		/// <summary>
		/// The innermost filter of the seq3037 chain, with the same test as seq3035_filter: ITR6
		/// children of the first input item that contain ScheduleCFL.
		/// </summary>
		private class seq3038_filter : System.Collections.IEnumerable
		{

		/// <summary>
		/// Only the first item of this input is read, through `Core.First`, at the time the
		/// enumerator starts.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3038_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3038_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3038_filter closure)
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
            	/// Same state machine as the other filters: state 1 opens the ITR6 children, state
            	/// 2 resumes the scan, and state 3 goes to cleanup.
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
						// The ITR6 name is taken from a different namespace than ScheduleCFL and
						// the loss elements, so both names must match exactly for any item to
						// pass.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
						// An ITR6 element with no ScheduleCFL child is skipped here, so the outer
						// filters never see it.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					// The cast assumes that every item the element filter yields is a node.
					current = (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current;
					pos++;
					return true;
				L1:	state = 0;
					// Releases the ITR6 child enumerator as soon as it is used up, not only when
					// `Dispose` is called.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}
				
		/// <summary>
		/// A four-item sequence for a date value: the stored attribute, an attribute with the value
		/// "n", an attribute named "f" with the value "d", and the date from the CarryFwdLossDetail
		/// under LossCFFromPrev7thYearFromAY.
		/// </summary>
		private class seq3039_seq_ : System.Collections.IEnumerable
		{

		/// <summary>
		/// Yielded unchanged as the first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		/// <summary>
		/// The name of the attribute created for the second item.
		/// </summary>
		private Altova.Types.QName var2_create_qname;

		/// <summary>
		/// The element whose ScheduleCFL subtree holds DateOfFiling.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		
			public seq3039_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;

			this.var2_create_qname = var2_create_qname;

			this.var3_current = var3_current;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3039_seq_ closure;
				
				/// <summary>
				/// Starts at 1; the states run 1, 2, 3 and 4 in order, and the last one sets 0.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3039_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// As in the other sequences, after `Reset` no items are returned until a new
					// enumerator is made through `GetEnumerator`.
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
            	/// Returns true four times, once for each item, and then false.
            	/// </summary>
            	public bool MoveNext()
            	{
					while (state != 0)
					{
						switch (state)
						{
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
							// Builds the second item from the closure's stored name and a fixed
							// value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						
    
    case 3:
						
						state = 4;
						{
							// This third attribute has a fixed name with an empty namespace and is
							// added only in this date sequence, not in the amount sequences.
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
							pos++;
							return true;
						}
						
    
    case 4:
						
						state = 0;
						{
							// Reads the first DateOfFiling under the first CarryFwdLossDetail of
							// the first LossCFFromPrev7thYearFromAY of the first ScheduleCFL,
							// parses its text as a date, turns it into a double with
							// `Xlsx.DateToXLSX`, and writes that double as text.
							current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))))));
							pos++;
							return true;
						}
						
    
		}
					}
					// Reached after the fourth item or after `Reset`.
					return false;
				}
			
				/// <summary>
				/// No source is held, so `Dispose` has nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
				
		/// <summary>
		/// The outer filter of a three-level chain: it keeps items from seq3041_filter that have a
		/// HPLossCF element under ScheduleCFL, LossCFFromPrev7thYearFromAY and CarryFwdLossDetail.
		/// </summary>
		private class seq3040_filter : System.Collections.IEnumerable
		{

		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3040_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3040_filter closure;
				
				/// <summary>
				/// The seq3041_filter enumerator, which already guarantees that ScheduleCFL and
				/// LossCFFromPrev7thYearFromAY exist on each item it yields.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3040_filter closure)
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
						{
							// Builds the chain seq3041 to seq3042 on the first call; the same
							// input object is handed down to the innermost level.
							this.var2_filter = new MappingMapToExcel_file_6.seq3041_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter.MoveNext()) { state = 3; goto L1; }
						// Each step takes the first matching child, so HPLossCF is looked for only
						// under the first CarryFwdLossDetail of the first
						// LossCFFromPrev7thYearFromAY.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) break;
						state = 2;
					}
					// Example: for an ITR6 element with ScheduleCFL, LossCFFromPrev7thYearFromAY
					// and CarryFwdLossDetail but no HPLossCF, the inner levels return it and this
					// level skips it.
					current = (Altova.Mapforce.IMFNode)this.var2_filter.Current;
					pos++;
					return true;
				L1:	state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					// Releasing this level releases the seq3041 enumerator, which releases the
					// seq3042 enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}
				
		/// <summary>
		/// The middle level of the seq3040 chain; its test matches the one in seq3037_filter, but
		/// its source is seq3042_filter.
		/// </summary>
		private class seq3041_filter : System.Collections.IEnumerable
		{

		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3041_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3041_filter closure;
				
				/// <summary>
				/// Enumerator of seq3042_filter, opened on the first `MoveNext`.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3041_filter closure)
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
            	/// Yields each item of seq3042_filter whose first ScheduleCFL has a
            	/// LossCFFromPrev7thYearFromAY child.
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
						{
							this.var2_filter = new MappingMapToExcel_file_6.seq3042_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter.MoveNext()) { state = 3; goto L1; }
						// Because seq3042 has already required ScheduleCFL, this test only adds
						// the LossCFFromPrev7thYearFromAY condition.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) break;
						state = 2;
					}
					current = (Altova.Mapforce.IMFNode)this.var2_filter.Current;
					pos++;
					return true;
				L1:	state = 0;
					// The source is released once, at the end; a later `Dispose` then passes null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}
				
		/// <summary>
		/// The innermost level of the seq3040 chain: ITR6 children of the first input item that
		/// have a ScheduleCFL child.
		/// </summary>
		private class seq3042_filter : System.Collections.IEnumerable
		{

		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3042_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3042_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR6 children; it is null before the first call and after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3042_filter closure)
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
            	/// Each call resumes the ITR6 scan where the last call left it, because state 2
            	/// jumps straight back into the loop.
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
						// An empty input, or a first item without ITR6 children, leads to the end
						// of the sequence on the first call.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter_elements_qname.MoveNext()) { state = 3; goto L1; }
						// The item passes when at least one ScheduleCFL child exists.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) break;
						state = 2;
					}
					current = (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current;
					pos++;
					return true;
				L1:	state = 0;
					// Setting the state to 0 first means that later calls skip the switch and
					// return false.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}
				
		/// <summary>
		/// Three items for the HPLossCF amount, built in the same order and with the same
		/// conversions as seq3036_seq_, but read from the LossCFFromPrev7thYearFromAY branch.
		/// </summary>
		private class seq3043_seq_ : System.Collections.IEnumerable
		{

		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Types.QName var2_create_qname;

		/// <summary>
		/// The element from which the HPLossCF value is read.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		
			public seq3043_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;

			this.var2_create_qname = var2_create_qname;

			this.var3_current = var3_current;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3043_seq_ closure;
				
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3043_seq_ closure)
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
            	/// Yields the stored attribute, a new attribute with the value "n", and the
            	/// converted HPLossCF text, then returns false.
            	/// </summary>
            	public bool MoveNext()
            	{
					while (state != 0)
					{
						switch (state)
						{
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						
    
    case 3:
						
						state = 0;
						{
							// Follows ScheduleCFL, then LossCFFromPrev7thYearFromAY, then
							// CarryFwdLossDetail, then HPLossCF, taking the first element at each
							// step, and converts the text as in seq3036_seq_, so a text of 250
							// comes out as the text form of 250.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						
    
		}
					}
					// Reached after the third item or after `Reset`.
					return false;
				}
			
				public void Dispose()
				{
				}
			}

		}
				
		/// <summary>
		/// The outer filter of the seq3044 chain: it keeps items from seq3045_filter whose nested
		/// CarryFwdLossDetail has a BusLossOthThanSpecLossCF element.
		/// </summary>
		private class seq3044_filter : System.Collections.IEnumerable
		{

		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3044_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3044_filter closure;
				
				/// <summary>
				/// The seq3045_filter enumerator, opened on the first call.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3044_filter closure)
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
            	/// Same scan as seq3040_filter, except that the final element tested is
            	/// BusLossOthThanSpecLossCF instead of HPLossCF.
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
						{
							// Builds seq3045 over the same input, which in turn builds seq3046.
							this.var2_filter = new MappingMapToExcel_file_6.seq3045_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter.MoveNext()) { state = 3; goto L1; }
						// Only the first ScheduleCFL, LossCFFromPrev7thYearFromAY and
						// CarryFwdLossDetail are followed before BusLossOthThanSpecLossCF is
						// looked for.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) break;
						state = 2;
					}
					current = (Altova.Mapforce.IMFNode)this.var2_filter.Current;
					pos++;
					return true;
				L1:	state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					// Releasing this level releases the nested seq3045 and seq3046 enumerators in
					// turn.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}
				
		/// <summary>
		/// The middle level of the seq3044 chain: items from seq3046_filter that have
		/// LossCFFromPrev7thYearFromAY under their first ScheduleCFL.
		/// </summary>
		private class seq3045_filter : System.Collections.IEnumerable
		{

		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			public seq3045_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3045_filter closure;
				
				/// <summary>
				/// Enumerator of seq3046_filter, created on the first `MoveNext`.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3045_filter closure)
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
						{
							// The innermost level is seq3046_filter, which receives the input
							// unchanged.
							this.var2_filter = new MappingMapToExcel_file_6.seq3046_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto L0;
				 L0:	while (true)
					{
						state = 2;
						if (!this.var2_filter.MoveNext()) { state = 3; goto L1; }
						// Items without LossCFFromPrev7thYearFromAY are skipped, so the outer
						// level's deeper lookup always starts from an existing element.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) break;
						state = 2;
					}
					current = (Altova.Mapforce.IMFNode)this.var2_filter.Current;
					pos++;
					return true;
				L1:	state = 0;
					// The inner enumerator is released when it runs out, before false is returned.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
						}
						return false;
					}
					
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}
				
		private partial class seq3046_filter : System.Collections.IEnumerable
		{

		/// <summary>
		/// The input sequence; it is read through the enumerator's `closure` field.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		
			/// <summary>
			/// Stores the input without reading it; nothing is read until an enumerator starts.
			/// </summary>
			public seq3046_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator that starts at state 1.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq3046_filter closure;
				
				/// <summary>
				/// Source enumerator for this level; the `MoveNext` that fills it is declared
				/// elsewhere in the partial class.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-started state used by every enumerator in the program.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3046_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After `Reset`, `MoveNext` gives no more items, and `Position` reports 0.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					// The count of items returned so far.
					get { return pos; }
				}

				public object Current
				{
					// Holds the last item that `MoveNext` produced.
					get { return current; }
            	}
			}

		}
	}
}
