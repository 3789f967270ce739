/*
 * Lazily walks XML input to find ITR4 elements that carry a ScheduleDOA section, and builds
 * three-item sequences that pair two supplied attribute nodes with a number read from the
 * ScheduleDOA/Building/Rate100/DepreciationDetail branch of a node. The filters are stacked in
 * chains: an innermost filter takes the first item of a given sequence and yields its ITR4
 * children that have ScheduleDOA, a middle filter keeps those whose ScheduleDOA has a Building,
 * and an outer filter further requires Rate100 under that Building. A filter enumerator is a small
 * state machine: state 1 opens its source, state 2 pulls and tests candidates, state 3 releases
 * the source, and state 0 means finished. No input is read until MoveNext is first called, and
 * each GetEnumerator call starts an independent walk.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections;

namespace XmlToDataSet
{
	/// <summary>
	/// This class contains the transformation code.
	/// THIS FILE MAY BE OVERWRITTEN BY MAPFORCE AT ANY TIME.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region auto-generated

		partial class seq3178_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns one ITR4 element per call from the seq3179_filter stage, keeping only
				/// those whose first ScheduleDOA child has at least one Building child; rejected
				/// candidates are skipped within the same call.
				/// </summary>
				public bool MoveNext()
				{
				
					// A break inside the switch leaves only the switch, not the while loop, so the
					// loop dispatches again on the new state; the method returns only when a match
					// is found or the state reaches 0.
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The inner filter is built on the first MoveNext rather than in a
							// constructor, so nothing is read until enumeration starts; it is
							// given the same captured source sequence.
							var2_filter = new seq3179_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							// An exhausted inner filter moves to state 3 for cleanup; otherwise
							// the test uses Core.First, so only the first ScheduleDOA child is
							// examined even when an element has several.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))
							{
								current = var2_filter.Current;
								// pos counts matches returned so far, so Position reads 1 after
								// the first match and 2 after the second.
								++pos;
								return true;
							}
							// A candidate without a Building leaves the state at 2, and the loop
							// pulls the next one.
							state = 2;
							break;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it is exhausted, and the
							// field is cleared so a later Dispose does not release the same object
							// again.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				
				/// <summary>
				/// Lets a consumer that stops early release the inner filter; after normal
				/// exhaustion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		



		/// <summary>
		/// Innermost filter: reads only the first item of the captured sequence and yields those of
		/// its ITR4 child elements that contain a ScheduleDOA child.
		/// </summary>
		class seq3179_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence kept as given and read again on every new enumeration; only its
			/// first item is ever used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3179_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator in state 1, so separate walks over one filter
			/// never share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last element returned; it keeps that value after MoveNext returns false.
				/// </summary>
				object current;
				int pos = 0;
				seq3179_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// 1 means not started, 2 scanning children, 3 cleanup due, 0 finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3179_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to finished rather than to the start, so after Reset MoveNext
				/// returns false until a new enumerator is obtained.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// Core.First takes only the first item of the source; the loop then
							// scans that item's ITR4 children, so any further items in the source
							// are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							// When children remain, Core.Exists on the ScheduleDOA children is the
							// test: an ITR4 element with none is rejected and scanning continues.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							// Cleanup runs once, on the call that finds the children exhausted;
							// that call still returns false.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					// Only the child enumerator is held, so this is the only cleanup needed.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		



		/// <summary>
		/// Yields exactly three items in fixed order: the first attribute node, the second
		/// attribute node, then a text value computed from the context node.
		/// </summary>
		class seq3180_seq_ : IEnumerable
		{
			/// <summary>
			/// The three nodes are only stored; the value for the third item is computed when
			/// MoveNext reaches it.
			/// </summary>
			public seq3180_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3180_seq_ closure;
				
				/// <summary>
				/// 1, 2 and 3 select which of the three items comes next; 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3180_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The first two steps return the stored attribute nodes directly,
							// moving pos to 1 and then 2.
							current =  closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current =  closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows the first match at each level, ScheduleDOA, Building,
							// Rate100, DepreciationDetail, then DepreciationAtHalfRate, takes its
							// text and parses it as a decimal. The result passes through integer,
							// unsigned-long, decimal and double conversions before being turned
							// back into the string returned as the third item.
							current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							++pos;
							return true;
						}
					// Reached once state 0 stops the loop, so an enumerator returns three items
					// and then false on every later call.
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Returned unchanged as the first item; the second field below is returned as the
			/// second item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node the depreciation value is read from; the path starts at its ScheduleDOA
			/// child.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
		


		/// <summary>
		/// Outer filter of its chain: yields ITR4 elements from seq3182_filter whose first
		/// ScheduleDOA has a first Building that contains a Rate100 child, the branch the seq_
		/// classes read their values from.
		/// </summary>
		class seq3181_filter : IEnumerable
		{
			/// <summary>
			/// The sequence is passed down to seq3182_filter, which passes it on to seq3183_filter,
			/// so every level works on the same source.
			/// </summary>
			public seq3181_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3181_filter closure;
				
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(seq3181_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The inner stages have already checked for ScheduleDOA and Building,
							// so this level only adds the Rate100 test.
							var2_filter = new seq3182_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							// The Rate100 test reads the first ScheduleDOA and then its first
							// Building; a Rate100 under a later Building does not count.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))
							{
								// The element itself is yielded, not its Rate100 child, so later
								// steps still navigate from the ITR4 level.
								current = var2_filter.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							// Exhaustion of the chain below ends this stage too; its inner
							// enumerator is released here.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					// Releasing this enumerator is the only step taken here; this code does not
					// itself reach the deeper stages.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Source sequence passed down unchanged when the enumerator opens its inner stage.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		



		/// <summary>
		/// Middle filter: keeps ITR4 elements from seq3183_filter whose first ScheduleDOA child has
		/// at least one Building child; behaves like seq3178_filter.
		/// </summary>
		class seq3182_filter : IEnumerable
		{
			public seq3182_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3182_filter closure;
				
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(seq3182_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The inner stage is created lazily on the first MoveNext, from the
							// sequence stored in this filter.
							var2_filter = new seq3183_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							// Pulling from seq3183_filter may itself skip several ITR4 children
							// before one is returned here.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))
							{
								// Matches are passed up one at a time; nothing is buffered between
								// stages.
								current = var2_filter.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					// Safe to call after exhaustion, because the field was cleared in state 3.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Source handed to seq3183_filter when enumeration starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		



		/// <summary>
		/// Innermost filter of the second chain, with the same behaviour as seq3179_filter: first
		/// source item, ITR4 children that have ScheduleDOA.
		/// </summary>
		class seq3183_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3183_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3183_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(seq3183_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// An empty source or a first item with no ITR4 children gives no
							// candidates, so the next step goes straight to cleanup.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							// The child enumerator is released on the call that reports the end.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		



		/// <summary>
		/// Same three-item shape as seq3180_seq_; only the element read for the third item differs.
		/// </summary>
		class seq3184_seq_ : IEnumerable
		{
			public seq3184_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3184_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq3184_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The first attribute node is returned as-is, with pos becoming 1.
							current =  closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current =  closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows the first match along ScheduleDOA, Building, Rate100 and
							// DepreciationDetail to AddlnDeprOnGT180DayAdditions, and converts its
							// text through the same decimal, integer, unsigned-long and double
							// chain into a string.
							current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							++pos;
							return true;
						}
					// Ends after the third item; later calls return false without recomputing the
					// value.
					return false;
				}
				
				public void Dispose()
				{
				}
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node holding the ScheduleDOA branch read for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
		


		/// <summary>
		/// Outer filter of another chain, built like seq3181_filter: requires Rate100 under the
		/// first Building of the first ScheduleDOA.
		/// </summary>
		class seq3185_filter : IEnumerable
		{
			public seq3185_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3185_filter closure;
				
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(seq3185_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// Opens seq3186_filter, which opens seq3187_filter in turn, so three
							// enumerators are live while this stage runs.
							var2_filter = new seq3186_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							// Candidates that fail the Rate100 test are dropped here, after
							// passing the ScheduleDOA and Building tests below.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							// Only this stage's own inner enumerator is released here.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Source passed on unchanged to seq3186_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		



		/// <summary>
		/// Middle filter, built like seq3182_filter: keeps ITR4 elements whose first ScheduleDOA
		/// has a Building child.
		/// </summary>
		class seq3186_filter : IEnumerable
		{
			public seq3186_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3186_filter closure;
				
				System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(seq3186_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// The inner stage is built only when enumeration begins.
							var2_filter = new seq3187_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))
							{
								// A match keeps the state at 2, so the next call resumes pulling
								// from the same inner enumerator.
								current = var2_filter.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner stage for a consumer that stops early.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		



		/// <summary>
		/// Innermost filter of this chain, behaving like seq3179_filter.
		/// </summary>
		class seq3187_filter : IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3187_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3187_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(seq3187_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// Only the first source item is examined, and only its ITR4 children
							// are scanned.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							else if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
							state = 2;
							break;
						case 3:
							state = 0;
							// The child enumerator is released once its children are exhausted.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		



		/// <summary>
		/// Same three-item shape as seq3180_seq_, with a different element read for the third item.
		/// </summary>
		class seq3188_seq_ : IEnumerable
		{
			public seq3188_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3188_seq_ closure;
				
				int state = 1;
				
				public Enumerator(seq3188_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
				
					while (this.state != 0)
						switch (this.state)
						{
						case 0:
							return false;
						case 1:
							state = 2;
							// Steps 1 and 2 return the stored attribute nodes without touching the
							// context node.
							current =  closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current =  closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows the first match along ScheduleDOA, Building, Rate100 and
							// DepreciationDetail to AddlnDeprOnLessThan180DayAdditions, then
							// applies the same numeric conversion chain before returning the text.
							current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							++pos;
							return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node the third item is read from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
		


		partial class seq3189_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence kept for the inner stage that this filter's enumerator opens.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3189_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call hands out a fresh enumerator in state 1, bound to this filter's source.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq3189_filter closure;
				
				/// <summary>
				/// Holds the inner filter enumerator while this stage is being walked.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				/// <summary>
				/// Starts at 1, the not-yet-opened state.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3189_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Marks the enumerator finished and clears the count; it does not reopen the
					// inner stage.
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{					
					get { return this.pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
			}
		}
		#endregion
		
	}
}
