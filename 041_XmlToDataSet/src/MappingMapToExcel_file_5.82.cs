/*
 * Builds lazy, pull-driven sequences over an XML tree that select ITR5 elements and read amounts
 * from their ScheduleCYLA section. Each nested class stores its constructor inputs and hands out
 * an Enumerator whose MoveNext is a small state machine: state 1 sets up, state 2 pulls and tests
 * items, state 3 releases the inner enumerator, and state 0 means finished. The filter classes are
 * chained: an inner filter yields ITR5 children of the first input item that have a ScheduleCYLA
 * child, and an outer filter wraps it and keeps only the items where a deeper path exists, such as
 * STCG or SpecifiedBusIncome. The seq_ classes yield exactly three values: a supplied attribute
 * node, a new attribute with the value "n", and a number read from a fixed ScheduleCYLA path and
 * written back as text. Nothing is computed until a caller calls MoveNext, and each call does only
 * enough work to produce one item.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region Contained types
	
		private partial class seq878_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls from a seq879_filter built over the same input and yields each item whose
				/// first ScheduleCYLA child has a SpecifiedBusIncome child. It returns true once
				/// per kept item and false after the inner sequence runs out.
				/// </summary>
				public bool MoveNext()
				{
					// The loop re-dispatches on state until a case returns, so the goto jumps and
					// the fall-through from setup to scanning all happen inside one call; state 0
					// ends the loop and returns false.
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// The inner enumerator is created lazily on the first call, so
							// building this enumerator costs nothing until it is first advanced.
							var2_filter = new MappingMapToExcel_file_5.seq879_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								// State stays 2 while scanning, so the next call resumes the scan
								// after the item just returned instead of repeating setup.
								state = 2;
				
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// First of ScheduleCYLA cannot come up empty here, because
								// seq879_filter only yields items that already have a ScheduleCYLA
								// child; the test only checks whether SpecifiedBusIncome exists
								// beneath it, and items without it are skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter.Current as IMFNode))) as IMFNode)))) break;
								state = 2;
							}
							// Position counts kept items only, so after the first kept item it
							// reads 1, even if several items were skipped before it.
							current = var2_filter.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
							// State is set to 0 before the inner enumerator is released, so any
							// later MoveNext leaves the while loop at once and returns false
							// without touching the null field.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if one exists, which lets a caller stop early
				/// without draining the sequence; it sets no state, so the caller must not advance
				/// the enumerator afterwards.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
	
			}
		}
		
		/// <summary>
		/// Yields the ITR5 children of the first item of the given sequence that have at least one
		/// ScheduleCYLA child. It is the inner stage used by seq878_filter.
		/// </summary>
		private class seq879_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read; any later items are ignored by the
			/// enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq879_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new, independent enumerator over the same stored input, so the
			/// sequence can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq879_filter.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; before the first MoveNext it is null.
				/// </summary>
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq879_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children, created in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				/// <summary>
				/// State 1 is the only entry state; 2 resumes the scan, 3 cleans up, 0 is finished.
				/// </summary>
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq879_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 puts the enumerator in its finished state, so MoveNext
				/// returns false from then on, and Position drops back to 0.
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
				/// Scans the ITR5 children of the first input item and returns true for each one
				/// that has a ScheduleCYLA child. For example, with three ITR5 children where only
				/// the second has ScheduleCYLA, the first call returns the second child with
				/// Position 1 and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// The cast to IMFNode gives null if the first item is not a node;
							// FilterElements then receives that null.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode)).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter_elements_qname.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// Exists is true when the filtered child sequence has at least one
								// element, so an ITR5 with several ScheduleCYLA children is still
								// yielded only once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter_elements_qname.Current as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
							// Reaching the end releases the child enumerator at once, before any
							// Dispose call.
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
		/// Yields three values in fixed order: the supplied attribute node, a new attribute named
		/// by the given QName with the value "n", and the amount at
		/// ScheduleCYLA/SpecifiedBusIncome/IncCYLA/IncOfCurYrAfterSetOff under the given node, as
		/// text.
		/// </summary>
		private class seq880_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through unchanged as the first yielded value.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the second value, an attribute whose value is always "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose first ScheduleCYLA child is the root of the path read for the third
			/// value.
			/// </summary>
			private IMFNode var3_current;
			
			public seq880_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq880_seq_.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq880_seq_ closure;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq880_seq_ closure)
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
				/// Each call advances one step; the third value is computed only when the caller
				/// asks for it, so callers that stop after two items never read the amount path.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// Position becomes 1 here, 2 after the created attribute, and 3 after
							// the amount.
							current = closure.var1_create_attribute_qname;
							pos++;
						  	return true;
						case 2: 
							state = 3;
							// A new attribute node is made on every walk of the sequence, not
							// shared between enumerators.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
						  	return true;
						// State 0 is set first, so the call after the third value returns false.
						case 3: 
							state = 0;
							// Each step takes the first match of the next element name and casts
							// it to IMFNode, then the text is parsed as a decimal and passed
							// through integer, unsigned long, decimal and double conversions
							// before being turned back into text. For example, an element text of
							// 1500 is parsed to 1500, keeps that value through each conversion,
							// and is written out from the double 1500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedBusIncome","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode))) as IMFNode))) as IMFNode))) as IMFNode))))))));
							pos++;
						  	return true;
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
		}
		
		/// <summary>
		/// Yields the ITR5 elements from seq882_filter whose first ScheduleCYLA child has an STCG
		/// child. It mirrors seq878_filter with STCG in place of SpecifiedBusIncome.
		/// </summary>
		private class seq881_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq881_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq881_filter.Enumerator(this);
			}
			
			/// <summary>
			/// Same state layout as the other filter enumerators: 1 builds the inner seq882_filter
			/// enumerator, 2 scans, 3 releases it, 0 ends.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq881_filter closure;
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq881_filter closure)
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
				/// Returns true for each item from the inner filter that passes the STCG test and
				/// false once the inner filter is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// Built on the first call only; later calls resume in state 2 with the
							// same inner enumerator.
							var2_filter = new MappingMapToExcel_file_5.seq882_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// Because seq882_filter already guarantees a ScheduleCYLA child,
								// First returns a node here and only the STCG check can reject the
								// item.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter.Current as IMFNode))) as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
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
		/// Yields the ITR5 children of the first input item that have a ScheduleCYLA child; it is
		/// the inner stage of seq881_filter and has the same logic as seq879_filter.
		/// </summary>
		private class seq882_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq882_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq882_filter.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq882_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq882_filter closure)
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
				/// An empty input sequence or an ITR5 list with no ScheduleCYLA child gives no
				/// items, and the first call returns false after passing through state 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// Only the first item of the stored sequence is searched for ITR5
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode)).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter_elements_qname.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// Items without ScheduleCYLA are skipped without changing
								// Position.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter_elements_qname.Current as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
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
		/// Yields the supplied attribute node, a new "n" attribute, and the amount at
		/// ScheduleCYLA/STCG/IncCYLA/IncOfCurYrUnderThatHead under the given node as text, always
		/// in that order and always three values.
		/// </summary>
		private class seq883_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq883_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq883_seq_.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq883_seq_ closure;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq883_seq_ closure)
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
				/// Steps 1 and 2 return stored or newly built values; only step 3 walks the tree.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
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
							// The path uses the first match at each level: first ScheduleCYLA,
							// then its first STCG, first IncCYLA and first
							// IncOfCurYrUnderThatHead, whose text goes through the same chain of
							// numeric conversions as in seq880_seq_.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode))) as IMFNode))) as IMFNode))) as IMFNode))))))));
							pos++;
						  	return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
	
			}
		}
		
		/// <summary>
		/// Yields the items from seq885_filter where the path
		/// ScheduleCYLA/STCG/IncCYLA/HPlossCurYrSetoff exists, taking the first match at each
		/// level.
		/// </summary>
		private class seq884_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq884_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq884_filter.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq884_filter closure;
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq884_filter closure)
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
				/// Returns one kept item per call and false once seq885_filter has no more items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// The inner stage already keeps only items with ScheduleCYLA and STCG,
							// so this stage adds the IncCYLA and HPlossCurYrSetoff checks on top.
							var2_filter = new MappingMapToExcel_file_5.seq885_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// The ScheduleCYLA and STCG steps always find a node here, because
								// seq885_filter only yields items that have both; IncCYLA may be
								// absent, and such items fail the test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter.Current as IMFNode))) as IMFNode))) as IMFNode))) as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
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
		/// Yields the items from seq886_filter whose first ScheduleCYLA child has an STCG child; it
		/// is the middle stage between seq884_filter and seq886_filter.
		/// </summary>
		private class seq885_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq885_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq885_filter.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq885_filter closure;
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq885_filter closure)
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
				/// Same scan-and-keep loop as seq881_filter, but it pulls from seq886_filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// Each outer enumerator owns its own chain of inner enumerators,
							// created here on the first call.
							var2_filter = new MappingMapToExcel_file_5.seq886_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// Rejects ITR5 elements whose ScheduleCYLA has no STCG child;
								// Position counts only the items kept.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter.Current as IMFNode))) as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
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
		/// Innermost filter of the seq884 chain: ITR5 children of the first input item that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq886_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq886_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq886_filter.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq886_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq886_filter closure)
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
				/// Returns true for each qualifying ITR5 child, in document order of the child
				/// sequence, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// If the first item has no ITR5 children, the scan ends on the first
							// call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Functions.Core.First(closure.var1_filter_elements_qname) as IMFNode)).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter_elements_qname.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// Only the existence of ScheduleCYLA is tested here; deeper checks
								// belong to the outer stages.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter_elements_qname.Current as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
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
		/// Yields the supplied attribute node, a new "n" attribute, and the amount at
		/// ScheduleCYLA/STCG/IncCYLA/HPlossCurYrSetoff under the given node as text, in that order.
		/// </summary>
		private class seq887_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq887_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq887_seq_.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq887_seq_ closure;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq887_seq_ closure)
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
				/// Advances one of three fixed steps per call and returns false on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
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
							// Reads the same element that seq884_filter tests for, so a node that
							// passes that filter has this path present; the text is parsed as a
							// decimal and converted through integer, unsigned long and double
							// before being written back as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)) as IMFNode))) as IMFNode))) as IMFNode))) as IMFNode))))))));
							pos++;
						  	return true;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
	
			}
		}
		
		/// <summary>
		/// Yields the items from seq889_filter where the path
		/// ScheduleCYLA/STCG/IncCYLA/BusLossSetoff exists, using the first match at each level.
		/// </summary>
		private class seq888_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq888_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq888_filter.Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq888_filter closure;
				System.Collections.IEnumerator var2_filter;
			
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq888_filter closure)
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
				/// Scans the inner seq889_filter sequence and returns each item that passes the
				/// BusLossSetoff path test, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch( state )
					{
						case 1: 
							state = 2;
							// Created lazily in state 1 from the stored input sequence.
							var2_filter = new MappingMapToExcel_file_5.seq889_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2: 
							for (;;)
							{
								state = 2;
				
								if ( !var2_filter.MoveNext() )
								{
									state = 3;
									goto case 3;
								}
								// Items are kept only when every level of the path is present; the
								// last level tested is BusLossSetoff.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/Corpmaster"), (var2_filter.Current as IMFNode))) as IMFNode))) as IMFNode))) as IMFNode)))) break;
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
						  	return true;
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner seq889_filter enumerator so an early stop frees the chain
				/// beneath it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
	
			}
		}
		
		private partial class seq889_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence handed on to the enumerator through the closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq889_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator bound to this instance, so each walk starts from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq889_filter.Enumerator(this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last value yielded by this enumerator, null before the first successful
				/// MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				int pos = 0;
				private MappingMapToExcel_file_5.seq889_filter closure;
				/// <summary>
				/// Inner enumerator that this filter pulls from.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
			
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs setup.
				/// </summary>
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_5.seq889_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state and sets Position back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reads 1 after the first yielded item and grows by one per item.
				/// </summary>
				public int Position 
				{
					get { return pos; }
				}
			
				/// <summary>
				/// Returns the stored last item and does not advance the enumerator.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
		
		#endregion
	}
}
