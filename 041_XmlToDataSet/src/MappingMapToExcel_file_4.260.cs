/*
 * Builds lazy sequences that read values from an XML tree whose elements sit in an ITR4 namespace
 * and a master namespace. Filter classes come in pairs. The inner one takes the first node of its
 * input, walks that node's ITR4 children and keeps those with a ScheduleDPM child. The outer one
 * then keeps only the nodes whose ScheduleDPM/PlantMachinery has a Rate100 child. The seq classes
 * each yield three items: two attribute nodes passed in, then a whole-number string read from one
 * element under ScheduleDPM/PlantMachinery/Rate100/DepreciationDetail of a given node. Each
 * enumerator is a state machine where state 1 means not started and 0 means finished.
 */
namespace XmlToDataSet {
using System.Web;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2982_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three values across successive calls. State 1 returns the first
				/// attribute node, state 2 the second, and state 3 the converted element text.
				/// After that, state 0 makes every later call fall to the default branch and return
				/// false. Position counts the items yielded, so it reads 3 after the last one.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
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
								// Setting state 0 before returning ends the sequence on the next
								// call, without a separate end check.
								state = 0;
								// Walks ScheduleDPM, PlantMachinery, Rate100, DepreciationDetail
								// and FullRateDeprAmt, taking the first match at each level. It
								// then turns the element text into a number and back into text.
								// Going through integer and unsigned long forms makes the written
								// value a whole number. For text 2500 the chain gives decimal
								// 2500, integer 2500, unsigned long 2500, and finally the string
								// form of the double 2500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
							default: return false;
						}
					}
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator and reads
				/// only closure fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter: re-enumerates the ITR4 elements picked by seq2984_filter and passes on
		/// only those whose first ScheduleDPM's first PlantMachinery has at least one Rate100
		/// child. The input is stored, not read, until enumeration starts.
		/// </summary>
		private class seq2983_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first node is the parent searched for ITR4 elements; it is handed
			/// unchanged to the inner filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2983_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Keeps the inner enumerator between calls, so each MoveNext resumes the scan where
			/// the previous match left off.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2983_filter closure;
				/// <summary>
				/// Null until the first MoveNext, and set back to null once the inner sequence runs
				/// dry or Dispose runs.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;

				/// <summary>
				/// 1 means not started, 2 means scanning the inner enumerator, 3 means cleanup, 0
				/// means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2983_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to state 0, which MoveNext treats as finished. Iterating again therefore
				/// takes a new enumerator from GetEnumerator. The inner enumerator is not released
				/// here.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				/// <summary>
				/// Number of nodes yielded so far, raised just before each true return.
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
				/// Each call loops until one node passes the test or the inner sequence ends. A
				/// break leaves the switch but stays in the while loop, falling to the lines below
				/// the switch that publish the match.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter is built lazily on the first call, so
								// constructing this object reads no XML.
								var2_filter = new seq2984_filter(closure.var1_filter_elements_qname).GetEnumerator();

								// Falls straight into scanning, so the very first call can already
								// return a match.
								goto case 2;
							}
							case 2:
							{
								// Keeping state 2 makes the next call continue the same inner
								// enumeration rather than starting over.
								state = 2;
								// When the inner sequence is exhausted, control passes to cleanup,
								// which releases it and reports the end.
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Core.First picks the first ScheduleDPM and the first
								// PlantMachinery under it. The node is kept when that
								// PlantMachinery has any Rate100 child. For example, an ITR4 whose
								// PlantMachinery holds no Rate100 is skipped, and the scan moves
								// to the next ITR4.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									break;

								// A rejected node loops back for the next inner item without
								// returning to the caller.
								goto case 2;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released as soon as it runs dry, not
								// only when the caller disposes this one.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default: return false;
						}

						// Reached only through the break above, so Current is always a node that
						// passed the Rate100 test.
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}

				/// <summary>
				/// Covers the case where the caller stops before the inner sequence is exhausted.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner filter: takes only the first node of its input, enumerates that node's ITR4
		/// children in the ITR4 namespace, and keeps each one that has at least one ScheduleDPM
		/// child.
		/// </summary>
		private class seq2984_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2984_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2984_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children, opened on the first MoveNext and released at
				/// the end or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2984_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first node of the input sequence is searched; any
								// further input nodes are ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Tests only for ScheduleDPM. The deeper PlantMachinery and
								// Rate100 check is left to the outer filter that consumes this
								// one.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									break;

								goto case 2;
							}
							case 3:
							{
								state = 0;
								// Frees the child enumerator once every ITR4 child has been
								// examined.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
							default: return false;
						}

						// Reached through the break, so the yielded node is an ITR4 element known
						// to have ScheduleDPM.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
					// Releases the child enumerator when enumeration is abandoned early.
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as the FullRateDeprAmt sequence, with AdditionsLessThan180Days
		/// supplying the third value.
		/// </summary>
		private class seq2985_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded, returned as given to the constructor.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded, right after the first.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which ScheduleDPM is searched to produce the numeric third item.
			/// </summary>
			private IMFNode var3_current;
			
			public seq2985_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2985_seq_ closure;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2985_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 makes MoveNext return false at once, so a reset enumerator yields
				/// nothing more.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// No XML is read until state 3, so the element lookup runs only if a caller asks
				/// for more than the two attribute nodes.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch(state)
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
								state = 0;
								// Same path and whole-number conversion as the FullRateDeprAmt
								// case, reading AdditionsLessThan180Days instead. Element text 40
								// comes out as the string form of 40.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
							default: return false;
						}
					}
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to free.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter paired with seq2987_filter, applying the same Rate100 test as
		/// seq2983_filter.
		/// </summary>
		private class seq2986_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2986_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2986_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2986_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Inner ITR4 filter, created on the first call from the stored
								// input.
								var2_filter = new seq2987_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Kept only when the first ScheduleDPM's first PlantMachinery has
								// a Rate100 child; other nodes are skipped.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									break;

								goto case 2;
							}
							case 3:
							{
								state = 0;
								// Cleanup on exhaustion: the inner enumerator is released and the
								// end is reported.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default: return false;
						}

						// Only matching nodes get here, through the break in the scan.
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
					// Frees the inner enumerator if scanning stopped before the end.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same as seq2984_filter: the first input node, its ITR4 children, and only those with a
		/// ScheduleDPM child.
		/// </summary>
		private class seq2987_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2987_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2987_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2987_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first input node is used as the parent of the ITR4
								// search.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A ScheduleDPM child is enough to pass here; Rate100 is checked
								// by seq2986_filter.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									break;

								goto case 2;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
							default: return false;
						}

						// Yields the ITR4 element itself, not its ScheduleDPM child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third value comes from RealizationPeriodLessThan180days.
		/// </summary>
		private class seq2988_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq2988_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2988_seq_ closure;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2988_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch(state)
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
								state = 0;
								// Follows ScheduleDPM, PlantMachinery, Rate100 and
								// DepreciationDetail to RealizationPeriodLessThan180days. The text
								// is then passed through the same integer-based conversion, so
								// text 7 is written as the string form of 7.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
							default: return false;
						}
					}
				}

				/// <summary>
				/// Nothing to dispose; all three values come from fields set in the constructor.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter over seq2990_filter, keeping ITR4 nodes whose PlantMachinery has Rate100.
		/// </summary>
		private class seq2989_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2989_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2989_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2989_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter is built only when enumeration actually begins.
								var2_filter = new seq2990_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleDPM and its first PlantMachinery are
								// examined, even if more exist.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									break;

								goto case 2;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default: return false;
						}

						// Position advances only for accepted nodes, not for skipped ones.
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner ITR4 filter, identical in behavior to seq2984_filter.
		/// </summary>
		private class seq2990_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2990_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2990_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2990_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// ITR4 children of the first input node, in the ITR4 namespace
								// rather than the master namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Children lacking ScheduleDPM are skipped by looping back into
								// case 2.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									break;

								goto case 2;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							}
							default: return false;
						}

						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third value comes from HalfRateDeprAmt.
		/// </summary>
		private class seq2991_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq2991_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2991_seq_ closure;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2991_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch(state)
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
								state = 0;
								// Reads HalfRateDeprAmt along the same ScheduleDPM,
								// PlantMachinery, Rate100, DepreciationDetail path, then converts
								// it to a whole-number string the same way as the other seq
								// classes.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
							default: return false;
						}
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter over seq2993_filter, applying the Rate100 test used by the other outer
		/// filters.
		/// </summary>
		private class seq2992_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2992_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2992_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2992_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }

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
					while (true)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Created lazily, so an enumerator that is never advanced never
								// reads the input.
								var2_filter = new seq2993_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 2;
							}
							case 2:
							{
								state = 2;
								if(!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// At least one Rate100 under the first PlantMachinery of the first
								// ScheduleDPM is required for the node to pass.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									break;

								goto case 2;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
							}
							default: return false;
						}

						// Current changes only when a match is returned; a false return leaves the
						// last match in place.
						current = var2_filter.Current;
						pos++;
						return true;
					}
				}

				public void Dispose()
				{
					// Releases the inner enumerator on early disposal.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		private partial class seq2993_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input whose first node is the parent of the ITR4 elements enumerated by this filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2993_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call returns a new enumerator starting at state 1, so separate enumerations do
			/// not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				// closure variables
				private MappingMapToExcel_file_4.seq2993_filter closure;
				/// <summary>
				/// ITR4 child enumerator, null until the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// Begins at 1, the not-started state.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2993_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator finished rather than restarted, because MoveNext treats
				/// state 0 as done.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
