/*
 * Builds lazily evaluated node sequences that the mapping class enumerates to pull values out of
 * an XML tax return. Each *_filter class takes the first node of its input sequence and yields,
 * one per MoveNext call, those ITR4 child elements that contain at least one Schedule80_IC child.
 * Each *_seq_ class yields exactly three items: two attribute-name nodes given to its constructor,
 * then a whole-number string read from a region element nested under the Schedule80_IC child of a
 * given node. Every enumerator is a small state machine whose integer state starts at 1, moves
 * forward on each call and ends at 0. No XML is read when a sequence object is built; all reading
 * happens inside MoveNext.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3698_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Walks the ITR4 children of the closure's first input node and returns only those
			/// with a Schedule80_IC child, keeping the inner child enumerator in a field so each
			/// call resumes where the previous one stopped.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Only the closure reference is kept here; its input sequence is first read on the
				/// first MoveNext call, not at construction.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq3698_filter closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				/// <summary>
				/// Counts items returned so far: 0 before the first successful MoveNext, 1 after
				/// it, and so on.
				/// </summary>
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				/// <summary>
				/// Returns true with Current set to the next matching ITR4 element, or false once
				/// the children are exhausted, after releasing the inner enumerator.
				/// </summary>
				public bool MoveNext()
				{				
					// States 1 and 2 run in the same pass, so the first call both builds the child
					// enumerator and searches it; the loop is left only through a return.
					while (m_nState != 0)
					{
						if (m_nState == 1)
						{
							m_nState = 2;
							// Only the first item of the input sequence is searched; any further
							// items in it are ignored.
							m_enum_Locals_3_Enumerator_4 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(m_closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (m_nState == 2)
						{
							// Because returning from inside this loop leaves the state at 2, the
							// next call continues with the following ITR4 child rather than
							// starting over.
							while (m_enum_Locals_3_Enumerator_4.MoveNext())
							{
								// Keeps a child only if it has at least one Schedule80_IC element.
								// With three ITR4 children where only the second has one, the
								// first call returns the second child; the next call scans the
								// third, finds nothing, and ends the sequence.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)m_enum_Locals_3_Enumerator_4.Current)))
								{
									m_current = m_enum_Locals_3_Enumerator_4.Current;
									m_nPosition++;
									return true;
								}
							}
							// No match remains, so cleanup runs in this same call through the
							// state 3 block below.
							m_nState = 3;
						}
						if (m_nState == 3)
						{
							m_nState = 0;
							// The inner enumerator is released as soon as the scan ends, and the
							// field is cleared so no reference to the source children is kept.
							Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_3_Enumerator_4);
							m_enum_Locals_3_Enumerator_4 = null;
							return false;
						}
					}
					// Reached when the state is already 0, so every further call returns false and
					// Current keeps the last item returned.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner child enumerator that
				/// is still open in state 2.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_3_Enumerator_4);
					m_enum_Locals_3_Enumerator_4 = null;
				}
				
				/// <summary>
				/// Holds the last element returned; it is not cleared when the sequence ends.
				/// </summary>
				private object m_current = null;
				private int m_nPosition = 0;
				/// <summary>
				/// 1 means not started, 2 scanning children, 3 cleanup pending, 0 finished.
				/// </summary>
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3698_filter m_closure;
				/// <summary>
				/// Enumerator over the ITR4 children, set in state 1 and open only while in state
				/// 2.
				/// </summary>
				private System.Collections.IEnumerator m_enum_Locals_3_Enumerator_4;
			}
		}
		
		
		/// <summary>
		/// A three-item sequence: the two attribute-name nodes, then the DeductInUttaranchal value
		/// found under the Schedule80_IC child of var3_current.
		/// </summary>
		private class seq3699_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three nodes; the element lookup for the third item is done on the
			/// third MoveNext call, once per enumeration.
			/// </summary>
			public seq3699_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each call returns a new enumerator in state 1, so the sequence can be walked more
			/// than once and the third value is looked up again on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3699_seq_.Enumerator(this);
			}
		
			/// <summary>
			/// Returns the stored nodes and the computed string in a fixed order, one per call,
			/// with no inner enumerator to manage.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3699_seq_ closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				/// <summary>
				/// Moves 1 to 2 to 3 to 0, returning true for each of the three items and false on
				/// every call after the third.
				/// </summary>
				public bool MoveNext()
				{				
					// Each case returns, so this loop body runs at most once per call; in state 0
					// it is skipped and the method returns false.
					while (m_nState != 0)
					{
						switch (m_nState)
						{
							case 1:
								m_nState = 2;
								// The first item is the constructor's first node, passed on as is.
								m_current = m_closure.var1_create_attribute_qname;
								m_nPosition++;
								return true;
							case 2:
								m_nState = 3;
								// The second item is the constructor's second node, passed on as
								// is.
								m_current = m_closure.var2_create_attribute_qname;
								m_nPosition++;
								return true;
							
							// The state becomes 0 before the value is built, so the next call
							// returns false.
							case 3:
								m_nState = 0;
								// Takes the first Schedule80_IC child of var3_current, then its
								// first DeductInUttaranchal child, reads that node's text and
								// parses it as a decimal. The value then passes through integer
								// and unsigned 64-bit forms before going back to decimal and
								// double, so no fractional part survives; text 2500 comes out as
								// the double 2500 formatted as a string.
								m_current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInUttaranchal", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), m_closure.var3_current)))))))))));
								m_nPosition++;
								return true;
								
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				/// <summary>
				/// 1, 2 and 3 select the next item to return; 0 means all three have been returned.
				/// </summary>
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3699_seq_ m_closure;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the Schedule80_IC child is looked up for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

	
		/// <summary>
		/// Same ITR4 filtering as seq3698_filter, applied to the input sequence given to its
		/// constructor.
		/// </summary>
		private class seq3700_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, and only once MoveNext first runs.
			/// </summary>
			public seq3700_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Each call gives a fresh enumerator, so the filter is run again on every enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3700_filter.Enumerator(this);
			}
		
			/// <summary>
			/// State machine matching seq3698_filter's: state 1 opens the ITR4 child enumerator,
			/// state 2 returns each child with a Schedule80_IC element, state 3 releases the child
			/// enumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3700_filter closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						if (m_nState == 1)
						{
							m_nState = 2;
							// Builds the child enumerator on the first call; later calls skip this
							// and go straight to state 2.
							m_enum_Locals_4_Enumerator_5 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(m_closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (m_nState == 2)
						{
							while (m_enum_Locals_4_Enumerator_5.MoveNext())
							{
								// A child without any Schedule80_IC element is skipped and the
								// scan goes on within the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)m_enum_Locals_4_Enumerator_5.Current)))
								{
									m_current = m_enum_Locals_4_Enumerator_5.Current;
									m_nPosition++;
									return true;
								}
							}
							// Once the children run out, cleanup happens in this same call and
							// false is returned.
							m_nState = 3;
						}
						if (m_nState == 3)
						{
							m_nState = 0;
							Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_4_Enumerator_5);
							m_enum_Locals_4_Enumerator_5 = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
					// Releases the child enumerator if the caller stops early; after a normal end
					// the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_4_Enumerator_5);
					m_enum_Locals_4_Enumerator_5 = null;
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3700_filter m_closure;
				/// <summary>
				/// Open only between the first call and the end of the scan.
				/// </summary>
				private System.Collections.IEnumerator m_enum_Locals_4_Enumerator_5;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		
		/// <summary>
		/// A three-item sequence ending with the Assam value found under DeductInNorthEast, under
		/// the Schedule80_IC child of var3_current.
		/// </summary>
		private class seq3701_seq_ : System.Collections.IEnumerable
		{
			public seq3701_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// A new enumerator per call, so the Assam value is looked up again on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3701_seq_.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3701_seq_ closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				/// <summary>
				/// Returns the two stored nodes and then the computed value, then false on every
				/// later call.
				/// </summary>
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						switch (m_nState)
						{
							case 1:
								m_nState = 2;
								m_current = m_closure.var1_create_attribute_qname;
								m_nPosition++;
								return true;
							case 2:
								m_nState = 3;
								m_current = m_closure.var2_create_attribute_qname;
								m_nPosition++;
								return true;
							
							// The state becomes 0 first, so this is the last item.
							case 3:
								m_nState = 0;
								// Follows Schedule80_IC, then DeductInNorthEast, then Assam,
								// taking the first element at each step, and parses the text. As
								// with seq3699_seq_, the integer and unsigned 64-bit steps drop
								// any fraction: text 75 gives the double 75 as a string.
								m_current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Assam", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), m_closure.var3_current)))))))))))));
								m_nPosition++;
								return true;
								
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is opened, so there is nothing to release.
				/// </summary>
				public void Dispose() 
				{
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3701_seq_ m_closure;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from which the three-level lookup for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

	
		/// <summary>
		/// Same ITR4 filtering as the other *_filter classes, over this constructor's input
		/// sequence.
		/// </summary>
		private class seq3702_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of the sequence is searched.
			/// </summary>
			public seq3702_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3702_filter.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3702_filter closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				/// <summary>
				/// One matching ITR4 element per call; false after the last child has been checked
				/// and the child enumerator released.
				/// </summary>
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						if (m_nState == 1)
						{
							m_nState = 2;
							// Children are taken from the first input item only.
							m_enum_Locals_5_Enumerator_6 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(m_closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (m_nState == 2)
						{
							while (m_enum_Locals_5_Enumerator_6.MoveNext())
							{
								// Keeps only ITR4 elements with at least one Schedule80_IC child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)m_enum_Locals_5_Enumerator_6.Current)))
								{
									m_current = m_enum_Locals_5_Enumerator_6.Current;
									m_nPosition++;
									return true;
								}
							}
							m_nState = 3;
						}
						if (m_nState == 3)
						{
							m_nState = 0;
							// Released right at the end of the scan instead of waiting for
							// Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_5_Enumerator_6);
							m_enum_Locals_5_Enumerator_6 = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_5_Enumerator_6);
					m_enum_Locals_5_Enumerator_6 = null;
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3702_filter m_closure;
				private System.Collections.IEnumerator m_enum_Locals_5_Enumerator_6;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		
		/// <summary>
		/// A three-item sequence ending with the ArunachalPradesh value under DeductInNorthEast,
		/// under Schedule80_IC of var3_current.
		/// </summary>
		private class seq3703_seq_ : System.Collections.IEnumerable
		{
			public seq3703_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3703_seq_.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3703_seq_ closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				/// <summary>
				/// States 1 and 2 return the stored nodes; state 3 builds and returns the value;
				/// state 0 returns false.
				/// </summary>
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						switch (m_nState)
						{
							case 1:
								m_nState = 2;
								m_current = m_closure.var1_create_attribute_qname;
								m_nPosition++;
								return true;
							case 2:
								m_nState = 3;
								m_current = m_closure.var2_create_attribute_qname;
								m_nPosition++;
								return true;
							
							case 3:
								m_nState = 0;
								// Takes the first Schedule80_IC, DeductInNorthEast and
								// ArunachalPradesh element in turn and parses the last one's text;
								// the value goes through integer and unsigned 64-bit forms, so
								// text 400 becomes the double 400 rendered as a string.
								m_current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ArunachalPradesh", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), m_closure.var3_current)))))))))))));
								m_nPosition++;
								return true;
								
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3703_seq_ m_closure;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the ArunachalPradesh lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

	
		/// <summary>
		/// Same ITR4 filtering as the other *_filter classes.
		/// </summary>
		private class seq3704_filter : System.Collections.IEnumerable
		{
			public seq3704_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3704_filter.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3704_filter closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						if (m_nState == 1)
						{
							m_nState = 2;
							// Builds the child enumerator from the first input item on the first
							// call.
							m_enum_Locals_6_Enumerator_7 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(m_closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (m_nState == 2)
						{
							while (m_enum_Locals_6_Enumerator_7.MoveNext())
							{
								// ITR4 elements with no Schedule80_IC child are skipped within the
								// same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)m_enum_Locals_6_Enumerator_7.Current)))
								{
									m_current = m_enum_Locals_6_Enumerator_7.Current;
									m_nPosition++;
									return true;
								}
							}
							m_nState = 3;
						}
						if (m_nState == 3)
						{
							m_nState = 0;
							// Ends the scan by releasing the child enumerator and dropping the
							// reference to it.
							Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_6_Enumerator_7);
							m_enum_Locals_6_Enumerator_7 = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_6_Enumerator_7);
					m_enum_Locals_6_Enumerator_7 = null;
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3704_filter m_closure;
				private System.Collections.IEnumerator m_enum_Locals_6_Enumerator_7;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		
		/// <summary>
		/// A three-item sequence ending with the Manipur value under DeductInNorthEast, under
		/// Schedule80_IC of var3_current.
		/// </summary>
		private class seq3705_seq_ : System.Collections.IEnumerable
		{
			public seq3705_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3705_seq_.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3705_seq_ closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						switch (m_nState)
						{
							case 1:
								m_nState = 2;
								m_current = m_closure.var1_create_attribute_qname;
								m_nPosition++;
								return true;
							case 2:
								m_nState = 3;
								m_current = m_closure.var2_create_attribute_qname;
								m_nPosition++;
								return true;
							
							case 3:
								m_nState = 0;
								// Same three-level first-element lookup and parse as the other
								// *_seq_ classes, with Manipur as the last element; text 120
								// yields the double 120 as a string, with no fractional part.
								m_current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Manipur", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), m_closure.var3_current)))))))))))));
								m_nPosition++;
								return true;
								
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3705_seq_ m_closure;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the Manipur lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

	
		/// <summary>
		/// Same ITR4 filtering as the other *_filter classes.
		/// </summary>
		private class seq3706_filter : System.Collections.IEnumerable
		{
			public seq3706_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3706_filter.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3706_filter closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						if (m_nState == 1)
						{
							m_nState = 2;
							m_enum_Locals_7_Enumerator_8 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(m_closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (m_nState == 2)
						{
							while (m_enum_Locals_7_Enumerator_8.MoveNext())
							{
								// A child is returned only if it has at least one Schedule80_IC
								// element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)m_enum_Locals_7_Enumerator_8.Current)))
								{
									m_current = m_enum_Locals_7_Enumerator_8.Current;
									m_nPosition++;
									return true;
								}
							}
							m_nState = 3;
						}
						if (m_nState == 3)
						{
							m_nState = 0;
							// The child enumerator is released here when the scan runs out, in the
							// call that returns false.
							Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_7_Enumerator_8);
							m_enum_Locals_7_Enumerator_8 = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_7_Enumerator_8);
					m_enum_Locals_7_Enumerator_8 = null;
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3706_filter m_closure;
				private System.Collections.IEnumerator m_enum_Locals_7_Enumerator_8;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		
		/// <summary>
		/// A three-item sequence ending with the Mizoram value under DeductInNorthEast, under
		/// Schedule80_IC of var3_current.
		/// </summary>
		private class seq3707_seq_ : System.Collections.IEnumerable
		{
			public seq3707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3707_seq_.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3707_seq_ closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						switch (m_nState)
						{
							case 1:
								m_nState = 2;
								m_current = m_closure.var1_create_attribute_qname;
								m_nPosition++;
								return true;
							case 2:
								m_nState = 3;
								m_current = m_closure.var2_create_attribute_qname;
								m_nPosition++;
								return true;
							
							case 3:
								m_nState = 0;
								// Same lookup chain with Mizoram as the last element; the parsed
								// decimal is turned into a whole number before the double
								// conversion, so text 60 yields the double 60 as a string.
								m_current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Mizoram", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), m_closure.var3_current)))))))))))));
								m_nPosition++;
								return true;
								
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3707_seq_ m_closure;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the Mizoram lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

	
		/// <summary>
		/// Same ITR4 filtering as the other *_filter classes.
		/// </summary>
		private class seq3708_filter : System.Collections.IEnumerable
		{
			public seq3708_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3708_filter.Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq3708_filter closure)
				{
					m_closure = closure;
				}
				
				public void Reset()
				{
					m_nState = 0;
					m_nPosition = 0;
				}
		
				public int Position { get { return m_nPosition; } }
		
				public object Current { get { return m_current; } }
			
				public bool MoveNext()
				{				
					while (m_nState != 0)
					{
						if (m_nState == 1)
						{
							m_nState = 2;
							// Only the first input item's ITR4 children are scanned.
							m_enum_Locals_8_Enumerator_9 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(m_closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (m_nState == 2)
						{
							while (m_enum_Locals_8_Enumerator_9.MoveNext())
							{
								// Skips ITR4 children that have no Schedule80_IC element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)m_enum_Locals_8_Enumerator_9.Current)))
								{
									m_current = m_enum_Locals_8_Enumerator_9.Current;
									m_nPosition++;
									return true;
								}
							}
							m_nState = 3;
						}
						if (m_nState == 3)
						{
							m_nState = 0;
							// Releases the child enumerator as soon as the scan ends.
							Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_8_Enumerator_9);
							m_enum_Locals_8_Enumerator_9 = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(m_enum_Locals_8_Enumerator_9);
					m_enum_Locals_8_Enumerator_9 = null;
				}
				
				private object m_current = null;
				private int m_nPosition = 0;
				private int m_nState = 1;
				private MappingMapToExcel_file_4.seq3708_filter m_closure;
				private System.Collections.IEnumerator m_enum_Locals_8_Enumerator_9;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		
		private partial class seq3709_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two attribute-name nodes and the start node; nothing is read here.
			/// </summary>
			public seq3709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each call gives a new enumerator in its starting state, so each walk starts from the
			/// first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq3709_seq_.Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the closure so the enumerator can reach the three stored nodes.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq3709_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// Number of items returned so far.
				/// </summary>
				public int Position { get { return pos; } }
		
				public object Current { get { return current; } }
			
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Starts at 1, matching the other *_seq_ enumerators, whose first call returns the
				/// first stored node.
				/// </summary>
				private int state = 1;
				private MappingMapToExcel_file_4.seq3709_seq_ closure;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node that the lookup for this sequence's value starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

	
	}
}
