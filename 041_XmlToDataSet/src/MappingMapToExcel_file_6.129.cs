/*
 * Builds lazy node sequences that pick ITR6 elements carrying ScheduleDPM data and read numeric
 * fields from the PlantMachinery/Rate60/DepreciationDetail branch beneath them. The filter classes
 * work in pairs. The inner one (seq1558, seq1561, seq1564, seq1567) takes the first item of its
 * input and keeps those ITR6 children that have a ScheduleDPM child. The outer one (seq1557,
 * seq1560, seq1563, seq1566) pulls from the inner one and keeps only entries whose first
 * ScheduleDPM/PlantMachinery has a Rate60 child. The classes seq1559, seq1562 and seq1565 each
 * yield three items for one node: a supplied node, a new "n" attribute, and one DepreciationDetail
 * field as a number string. Each enumerator is an explicit state machine advanced only by
 * MoveNext, where state 0 means finished.
 */
namespace XmlToDataSet
{
	#pragma warning disable 1591
	
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class seq1557_filter : global::System.Collections.IEnumerable
		{
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts in state 1, which builds the inner seq1558_filter enumerator. State 2
				/// then scans it for matches, and state 3 disposes it and reports the end. The
				/// first call runs states 1 and 2 together, because case 1 only breaks out of the
				/// switch and the while loop picks up state 2.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a step that changes state without returning, such as case 1 or
					// the exhausted scan in case 2, fall straight into the next state in the same
					// call.
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// The inner enumerator is created lazily on the first MoveNext, so
							// constructing this enumerator costs nothing until it is pulled.
							var2_filter = new seq1558_filter(closure.var1_filter_elements_qname).GetEnumerator();

							break;
						case 2:

							// Each call resumes the inner enumerator where the previous match left
							// it, so entries already yielded are not examined again.
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDPM and the first PlantMachinery below
								// the candidate are inspected. A Rate60 under a second
								// PlantMachinery does not make the entry pass. If either level is
								// empty, Exists sees no Rate60 and the entry is skipped.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									// The matching entry itself is yielded, not its Rate60
									// descendant, so later steps can navigate from the same ITR6
									// node.
									current = var2_filter.Current;
									// Position counts yielded items from one, so after the first
									// match Position is 1.
									pos++;

									return true;
								}
							}

							// The inner sequence is exhausted, so the next pass of the while loop
							// goes into cleanup in the same call.
							@state = 3;

							break;
						case 3:

							@state = 0;

							// The inner enumerator is released as soon as it is exhausted, not
							// only when Dispose is called. The null keeps a later Dispose from
							// acting on it twice.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;

							return false;
						}
					}


					// Reached only when the state is already 0, so every call after the end, or
					// after Reset, returns false.
					return false;
				}

				
				/// <summary>
				/// Can be called at any point, before or after the end. It releases whichever inner
				/// enumerator is live, and after the end the field is already null.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage of the seq1557_filter pipeline: it yields the ITR6 children of the first
		/// item in the given sequence that have at least one ScheduleDPM child.
		/// </summary>
		private class seq1558_filter : global::System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Only the first item of this sequence is used. Other items are never read.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the sequence without evaluating it, so the input is read only when an
			/// enumerator first moves.
			/// </summary>
			public seq1558_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator starting at state 1, so the same filter
			/// can be enumerated more than once.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last matching ITR6 element. It is meaningful only after MoveNext
				/// returned true.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				
				
				/// <summary>
				/// The owning filter, read for its input sequence when state 1 runs.
				/// </summary>
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1558_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children being scanned. It is created in state 1 and
				/// disposed and cleared in state 3 or by Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning the children, 3 means cleanup is pending,
				/// and 0 means finished.
				/// </summary>
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1558_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to 0, which ends the sequence instead of restarting it. After
				/// Reset, MoveNext returns false, and a fresh enumerator from GetEnumerator is
				/// needed to enumerate again.
				/// </summary>
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Works through the same three states as seq1557's enumerator. The first call
				/// takes the first input item, lists its ITR6 children, and moves straight into the
				/// scan.
				/// </summary>
				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// Takes only the first item of the input. For example, if the input
							// holds two document nodes, the ITR6 children of the second are never
							// visited.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

							break;
						case 2:

							while (var2_filter_elements_qname.MoveNext())
							{
								// An ITR6 child passes when it has any ScheduleDPM child at all.
								// What lies below ScheduleDPM is left to the outer filter.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;

									return true;
								}
							}

							// No child is left, so control drops into state 3 on the same call,
							// which disposes the child enumerator and returns false.
							@state = 3;

							break;
						case 3:

							@state = 0;

							// Cleanup runs once: state 0 is set first, so later calls skip the
							// switch entirely.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}


					return false;
				}

				
				/// <summary>
				/// Releases the child enumerator whether or not the scan has finished.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items for one node, in a fixed order: the supplied node, a newly
		/// created attribute with value "n", and the WDVFirstDay value of its Rate60 depreciation
		/// detail as a string.
		/// </summary>
		private class seq1559_seq_ : global::System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Passed back unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the "n" attribute built for the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleDPM path is followed for the third item. It is normally
			/// an ITR6 element such as those yielded by the filters.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1559_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Unlike the filter enumerators, this one holds no inner enumerator, so its Dispose
			/// has nothing to release.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1559_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 each produce one item and move to the next state. 0 means all three
				/// items have been returned.
				/// </summary>
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1559_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each call returns one item and advances the state by one. Three calls return
				/// true, and every call after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// The first item is the stored node itself, with no copying or
							// navigation.
							current = closure.var1_create_attribute_qname;

							pos++;

							return true;
						case 2:

							@state = 3;

							// A new attribute is made on every enumeration, so two enumerations of
							// the same sequence yield two distinct attribute nodes.
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));

							pos++;

							return true;
						case 3:

							// The state is cleared before the value is computed. If the conversion
							// below throws, the enumerator is already finished and a retry returns
							// false.
							@state = 0;

							// Takes the first WDVFirstDay under the first DepreciationDetail,
							// Rate60, PlantMachinery and ScheduleDPM, parses its text as a decimal
							// and reduces it to an integer. It then passes the value through
							// ulong, decimal and double before formatting it. For example, text
							// "1500" stays 1500 at every step and comes out as the double
							// formatting of 1500.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));

							pos++;

							return true;
						}
					}


					// Reached only in state 0, after the third item has been produced or after
					// Reset.
					return false;
				}

				
				/// <summary>
				/// Empty because the sequence holds only captured values and no enumerator that
				/// needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter with the same logic as seq1557_filter, built on seq1561_filter. It keeps
		/// ITR6 elements whose first ScheduleDPM/PlantMachinery has a Rate60 child.
		/// </summary>
		private class seq1560_filter : global::System.Collections.IEnumerable
		{
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1560_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1560_filter closure;
				/// <summary>
				/// Enumerator over seq1561_filter's results. It is created in state 1 and released
				/// in state 3 or by Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1560_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Ends the sequence rather than restarting it, as in the other enumerators of this
				/// file.
				/// </summary>
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// The inner filter receives the same input sequence this filter was
							// built with.
							var2_filter = new seq1561_filter(closure.var1_filter_elements_qname).GetEnumerator();

							break;
						case 2:

							while (var2_filter.MoveNext())
							{
								// Checks only the first ScheduleDPM and the first PlantMachinery.
								// An empty level rejects the entry instead of raising an error.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;

									return true;
								}
							}

							@state = 3;

							break;
						case 3:

							@state = 0;

							// Releases the inner enumerator as soon as it runs out, then clears
							// the field so Dispose does not release it again.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;

							return false;
						}
					}


					return false;
				}

				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter identical to seq1558_filter: ITR6 children of the input's first item that
		/// have a ScheduleDPM child.
		/// </summary>
		private class seq1561_filter : global::System.Collections.IEnumerable
		{
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1561_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1561_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1561_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// Only the first item of the input is navigated. The rest of the
							// sequence is ignored.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

							break;
						case 2:

							while (var2_filter_elements_qname.MoveNext())
							{
								// Passes any ITR6 child with at least one ScheduleDPM child.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;

									return true;
								}
							}

							@state = 3;

							break;
						case 3:

							@state = 0;

							// Cleanup happens once, because the state is set to 0 before the
							// enumerator is released.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}


					return false;
				}

				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1559_seq_, except that the third item reads
		/// AdditionsGrThan180Days from the Rate60 depreciation detail.
		/// </summary>
		private class seq1562_seq_ : global::System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Captures the three values. Nothing is evaluated until the enumerator moves.
			/// </summary>
			public seq1562_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1562_seq_ closure;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1562_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Returns the supplied node, then a new "n" attribute, then the converted
				/// AdditionsGrThan180Days value, and false afterwards.
				/// </summary>
				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							current = closure.var1_create_attribute_qname;

							pos++;

							return true;
						case 2:

							@state = 3;

							// The attribute is freshly created on each enumeration and is never
							// cached.
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));

							pos++;

							return true;
						case 3:

							@state = 0;

							// Same navigation and conversion chain as in seq1559_seq_. Only the
							// first matching element at each level is used, and the text goes
							// through decimal, integer, ulong, decimal and double before being
							// formatted as a string.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));

							pos++;

							return true;
						}
					}


					return false;
				}

				
				/// <summary>
				/// Nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter paired with seq1564_filter. It has the same Rate60 test as seq1557_filter
		/// and seq1560_filter.
		/// </summary>
		private class seq1563_filter : global::System.Collections.IEnumerable
		{
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1563_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1563_filter closure;
				/// <summary>
				/// Live enumerator over seq1564_filter's results while the state is 2.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1563_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// Built lazily on the first MoveNext from the stored input sequence.
							var2_filter = new seq1564_filter(closure.var1_filter_elements_qname).GetEnumerator();

							break;
						case 2:

							while (var2_filter.MoveNext())
							{
								// Rejects an entry when any level of ScheduleDPM, PlantMachinery
								// or Rate60 is missing under the first match of the level above.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;

									return true;
								}
							}

							@state = 3;

							break;
						case 3:

							@state = 0;

							// Disposal at exhaustion means a caller that reads to the end does not
							// have to call Dispose to free the inner enumerator.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;

							return false;
						}
					}


					return false;
				}

				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter identical to seq1558_filter, feeding seq1563_filter.
		/// </summary>
		private class seq1564_filter : global::System.Collections.IEnumerable
		{
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1564_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1564_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1564_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// Lists the ITR6 children of the first input item only.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

							break;
						case 2:

							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps a child when a ScheduleDPM child exists, and otherwise
								// moves on to the next child.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;

									return true;
								}
							}

							@state = 3;

							break;
						case 3:

							@state = 0;

							// Releases the child enumerator once, then clears it.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}


					return false;
				}

				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1559_seq_, whose third item reads RealizationTotalPeriod
		/// from the Rate60 depreciation detail.
		/// </summary>
		private class seq1565_seq_ : global::System.Collections.IEnumerable
		{
			
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleDPM path used by the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1565_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1565_seq_ closure;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1565_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields three items in order over three calls. State 0 then makes every further
				/// call return false.
				/// </summary>
				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							current = closure.var1_create_attribute_qname;

							pos++;

							return true;
						case 2:

							@state = 3;

							// The second item is a new attribute named by var2_create_qname with
							// the boxed value "n".
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));

							pos++;

							return true;
						case 3:

							@state = 0;

							// Follows ScheduleDPM, PlantMachinery, Rate60 and DepreciationDetail,
							// taking the first element at each step, down to
							// RealizationTotalPeriod. Its text then goes through the same numeric
							// chain as the other sequences before being returned as a string.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
								global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));

							pos++;

							return true;
						}
					}


					return false;
				}

				
				/// <summary>
				/// Nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter paired with seq1567_filter, with the same Rate60 test as the other outer
		/// filters.
		/// </summary>
		private class seq1566_filter : global::System.Collections.IEnumerable
		{
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1566_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1566_filter closure;
				private global::System.Collections.IEnumerator var2_filter;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1566_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// The inner filter is created from the stored input only when
							// enumeration begins.
							var2_filter = new seq1567_filter(closure.var1_filter_elements_qname).GetEnumerator();

							break;
						case 2:

							while (var2_filter.MoveNext())
							{
								// Looks for Rate60 under the first PlantMachinery of the first
								// ScheduleDPM of each inner result.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(
									global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;

									return true;
								}
							}

							@state = 3;

							break;
						case 3:

							@state = 0;

							// Frees the inner enumerator at the end of the scan and clears the
							// reference.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;

							return false;
						}
					}


					return false;
				}

				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter identical to seq1558_filter, feeding seq1566_filter.
		/// </summary>
		private class seq1567_filter : global::System.Collections.IEnumerable
		{
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1567_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1567_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1567_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					@state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (@state != 0)
					{
						switch (@state)
						{
						case 1:

							@state = 2;

							// Only the first input item is used as the parent whose ITR6 children
							// are listed.
							var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

							break;
						case 2:

							while (var2_filter_elements_qname.MoveNext())
							{
								// Any ScheduleDPM child is enough for the ITR6 element to pass
								// here.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;

									return true;
								}
							}

							@state = 3;

							break;
						case 3:

							@state = 0;

							// Releases the child enumerator a single time, since the state is set
							// to 0 before this point.
							global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;

							return false;
						}
					}


					return false;
				}

				
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1568_seq_ : global::System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Captured as a value for the sequence, like the first field of the other three-item
			/// sequences.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName captured for the sequence and stored without being evaluated.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node captured for the sequence, stored as given.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three arguments. No navigation or conversion happens at
			/// construction.
			/// </summary>
			public seq1568_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator bound to this sequence each time it is called.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item produced by the enumerator.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Count of items produced, starting at zero.
				/// </summary>
				private int pos;
				
				
				/// <summary>
				/// Owning sequence, through which the enumerator reads the captured values.
				/// </summary>
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq1568_seq_ closure;
				/// <summary>
				/// Starts at 1, the not-started state used by every enumerator in this file.
				/// </summary>
				private int @state = 1;
				
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq1568_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	}
}
