/*
 * Defines lazy sequence classes for MappingMapToExcel_file_4 that walk a return XML tree and yield
 * nodes and values from its depreciation schedule. The filter classes work in pairs. An inner
 * filter takes the first node of its input, lists that node's ITR4 child elements and keeps only
 * those with a ScheduleDEP child. An outer filter wraps the inner one and keeps only the entries
 * whose first ScheduleDEP, then first SummaryFromDeprSch, contains a PlantMachinerySummary
 * element, or a BuildingSummary element for seq3424_filter. Each seq_ class yields exactly three
 * items: two nodes given to its constructor, then a converted number read from one summary
 * element. Each MoveNext here is a state machine driven by an integer state, where 1 means not
 * started and 0 means finished.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.Schema;
	
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3415_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls ITR4 elements from a new seq3416_filter over the same input and returns
				/// only the ones that hold a PlantMachinerySummary under their first ScheduleDEP
				/// and first SummaryFromDeprSch. The while loop lets state 1, rejected items and
				/// the exhausted case carry on to the next step within one call, so a call returns
				/// only on an accepted item or at the end.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so a call made after the end skips the loop and
					// returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built on the first MoveNext rather than in
								// the constructor, so no input is read until iteration starts.
								@var2_filter = new MappingMapToExcel_file_4.seq3416_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 2:
								// When the inner sequence runs out, the state moves to 3 and the
								// loop runs again to clean up before returning false.
								if (!@var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDEP and the first SummaryFromDeprSch are
								// examined at each level, so a PlantMachinerySummary under a
								// second one does not make the item pass.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter.Current)))))))
								{
									// State stays 2 after an accepted item, so the next call
									// resumes with the inner enumerator's following element.
									current = @var2_filter.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted, and
								// the field is cleared so that a later Dispose finds nothing left
								// to release.
								MFEnumerator.Dispose(@var2_filter);
								@var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Dispose releases the inner enumerator whether iteration ended or the caller
				/// stopped early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);
					@var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the ITR4 child elements of the first node of a given sequence that contain at
		/// least one ScheduleDEP child, and serves as the inner stage of seq3415_filter.
		/// </summary>
		private class seq3416_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever read, through Core.First, so any
			/// further items are ignored.
			/// </summary>
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3416_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR4 elements. It is created in state 1 and
				/// released in state 3 or by Dispose.
				/// </summary>
				private IEnumerator @var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq3416_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// States: 1 not started, 2 iterating over ITR4 children, 3 exhausted and awaiting
				/// cleanup, 0 finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Reset puts the enumerator in the finished state, so MoveNext returns false after
				/// it, and it sets pos back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Position counts accepted items only. For example, if three ITR4 children exist
				/// and only the second has a ScheduleDEP, Position is 1 after the single successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only direct ITR4 children of the first input node are listed.
								@var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.@var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR4 element with no ScheduleDEP child is skipped, and the
								// loop moves on to the next one in the same call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter_elements_qname.Current)))
								{
									current = @var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								MFEnumerator.Dispose(@var2_filter_elements_qname);
								@var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
			
			public seq3416_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Produces a fixed three-item sequence: two attribute nodes, then a string built from the
		/// DeprBlockTot80Percent value found under the captured node.
		/// </summary>
		private class seq3417_seq_ : IEnumerable
		{
			/// <summary>
			/// The first two fields are returned unchanged as the first and second items.
			/// </summary>
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			/// <summary>
			/// The node from which the ScheduleDEP path is resolved when the third item is
			/// requested.
			/// </summary>
			private IMFNode @var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3417_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq3417_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// No loop is needed because every state returns directly. Calls one to three
				/// return true with pos at 1, 2 and 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							state = 3;
							current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							// The state is set to 0 before the value is computed, so if the
							// conversion chain throws, later calls return false instead of
							// retrying.
							state = 0;
							// The path descends ScheduleDEP, SummaryFromDeprSch,
							// PlantMachinerySummary and DeprBlockTot80Percent, taking the first
							// match at each level. The element text is parsed as a decimal and
							// passed through integer, unsigned long, decimal and double
							// conversions before it is turned back into a string, so the output is
							// the string form of that double and not the original text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot80Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// Only the nodes are stored here. The third item is evaluated lazily, so the captured
			/// node is read when the third MoveNext runs.
			/// </summary>
			public seq3417_seq_(IMFNode @var1_create_attribute_qname, IMFNode @var2_create_attribute_qname, IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_attribute_qname = @var2_create_attribute_qname;
				this.@var3_current = @var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Outer filter with the same logic as seq3415_filter. It wraps seq3419_filter and keeps
		/// the ITR4 elements whose first ScheduleDEP and first SummaryFromDeprSch contain a
		/// PlantMachinerySummary.
		/// </summary>
		private class seq3418_filter : IEnumerable
		{
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3418_filter closure;
				private IEnumerator @var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq3418_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built lazily on the first MoveNext, over the same input sequence
								// this filter was given.
								@var2_filter = new MappingMapToExcel_file_4.seq3419_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Any item that fails this check is skipped without returning, and
								// the loop fetches the next inner item.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter.Current)))))))
								{
									current = @var2_filter.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								// Releases the exhausted inner enumerator before reporting the
								// end.
								MFEnumerator.Dispose(@var2_filter);
								@var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);
					@var2_filter = null;
				}
			}
			
			public seq3418_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Inner stage for seq3418_filter: the ITR4 children of the first input node that have a
		/// ScheduleDEP child.
		/// </summary>
		private class seq3419_filter : IEnumerable
		{
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3419_filter closure;
				private IEnumerator @var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq3419_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is searched.
								@var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.@var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An element passes when at least one ScheduleDEP child exists.
								// Its contents are checked by the outer filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter_elements_qname.Current)))
								{
									current = @var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								MFEnumerator.Dispose(@var2_filter_elements_qname);
								@var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
			
			public seq3419_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq3417_seq_, except that the third item comes from the
		/// DeprBlockTot100Percent element.
		/// </summary>
		private class seq3420_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3420_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq3420_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each state returns at once: the two stored nodes first, then the computed
				/// string, then false from the fourth call onward.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							state = 3;
							current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							// Marked finished before the conversion runs, so a failure there still
							// leaves the enumerator at its end.
							state = 0;
							// The DeprBlockTot100Percent text goes through the same parse and
							// conversion chain as in seq3417_seq_, using the first match at every
							// path step.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// The node arguments are stored as given. The third item is read from the third one
			/// only on demand.
			/// </summary>
			public seq3420_seq_(IMFNode @var1_create_attribute_qname, IMFNode @var2_create_attribute_qname, IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_attribute_qname = @var2_create_attribute_qname;
				this.@var3_current = @var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Outer filter pairing with seq3422_filter. It accepts ITR4 elements whose first
		/// ScheduleDEP and first SummaryFromDeprSch contain a PlantMachinerySummary.
		/// </summary>
		private class seq3421_filter : IEnumerable
		{
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3421_filter closure;
				private IEnumerator @var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq3421_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is created only when iteration starts.
								@var2_filter = new MappingMapToExcel_file_4.seq3422_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The check follows first matches only, so only one ScheduleDEP
								// and one SummaryFromDeprSch per ITR4 element are looked at.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter.Current)))))))
								{
									current = @var2_filter.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								// Cleanup runs once, on reaching state 3, and the cleared field
								// stops Dispose from acting on it again.
								MFEnumerator.Dispose(@var2_filter);
								@var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);
					@var2_filter = null;
				}
			}
			
			public seq3421_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Inner stage for seq3421_filter, selecting the ITR4 children of the first input node that
		/// have a ScheduleDEP child.
		/// </summary>
		private class seq3422_filter : IEnumerable
		{
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3422_filter closure;
				private IEnumerator @var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq3422_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// ITR4 children are listed under the first input node only.
								@var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.@var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An element without a ScheduleDEP child is passed over inside the
								// same call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter_elements_qname.Current)))
								{
									current = @var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								MFEnumerator.Dispose(@var2_filter_elements_qname);
								@var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
			
			public seq3422_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq3417_seq_, whose third item comes from the TotPlntMach
		/// element under PlantMachinerySummary.
		/// </summary>
		private class seq3423_seq_ : IEnumerable
		{
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3423_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq3423_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The item order is fixed: first attribute node, second attribute node, then the
				/// TotPlntMach string.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.@var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							state = 3;
							current = closure.@var2_create_attribute_qname;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Takes the first ScheduleDEP, SummaryFromDeprSch,
							// PlantMachinerySummary and TotPlntMach in turn, then applies the same
							// decimal, integer, unsigned long and double conversions before
							// producing the string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotPlntMach", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), closure.@var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// The nodes are captured here, and evaluation is deferred to MoveNext.
			/// </summary>
			public seq3423_seq_(IMFNode @var1_create_attribute_qname, IMFNode @var2_create_attribute_qname, IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_attribute_qname = @var2_create_attribute_qname;
				this.@var3_current = @var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Outer filter pairing with seq3425_filter. Unlike the other outer filters, it requires a
		/// BuildingSummary element under the first ScheduleDEP and first SummaryFromDeprSch.
		/// </summary>
		private class seq3424_filter : IEnumerable
		{
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3424_filter closure;
				private IEnumerator @var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq3424_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is instantiated on the first MoveNext over this
								// filter's input sequence.
								@var2_filter = new MappingMapToExcel_file_4.seq3425_filter(closure.@var1_filter_elements_qname).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The existence test here is for BuildingSummary, not
								// PlantMachinerySummary.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter.Current)))))))
								{
									current = @var2_filter.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								// The inner enumerator is disposed once exhausted, and the field
								// is cleared afterwards.
								MFEnumerator.Dispose(@var2_filter);
								@var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter);
					@var2_filter = null;
				}
			}
			
			public seq3424_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Inner stage for seq3424_filter: the ITR4 children of the first input node that have a
		/// ScheduleDEP child.
		/// </summary>
		private class seq3425_filter : IEnumerable
		{
			private IEnumerable @var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3425_filter closure;
				private IEnumerator @var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq3425_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The search covers only the direct ITR4 children of the first
								// input node.
								@var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.@var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!@var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Passing elements are returned in document order as listed by
								// Core.FilterElements.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)@var2_filter_elements_qname.Current)))
								{
									current = @var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
								
							case 3:
								state = 0;
								MFEnumerator.Dispose(@var2_filter_elements_qname);
								@var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
			
			public seq3425_filter(IEnumerable @var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = @var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		private partial class seq3426_seq_ : IEnumerable
		{
			/// <summary>
			/// Two attribute nodes and a context node, captured like those of the other seq_
			/// classes.
			/// </summary>
			private IMFNode @var1_create_attribute_qname;
			private IMFNode @var2_create_attribute_qname;
			private IMFNode @var3_current;
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3426_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq3426_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1, the not-started state, like the other enumerators here.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Reset moves to the finished state and clears the counter. Position reports that
				/// counter.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			
			/// <summary>
			/// Only stores the nodes. No input is read during construction.
			/// </summary>
			public seq3426_seq_(IMFNode @var1_create_attribute_qname, IMFNode @var2_create_attribute_qname, IMFNode @var3_current)
			{
				this.@var1_create_attribute_qname = @var1_create_attribute_qname;
				this.@var2_create_attribute_qname = @var2_create_attribute_qname;
				this.@var3_current = @var3_current;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator, so separate iterations keep their own state and
			/// counters.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
	}
}
