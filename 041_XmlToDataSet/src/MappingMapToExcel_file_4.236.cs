/*
 * Lazily evaluated sequences that drive a mapping from an XML income-tax return tree to output
 * values. The *_filter pairs work together: an inner filter takes the first node of its input,
 * walks its ITR4 children and keeps those with a ScheduleDPM child. An outer filter wraps that
 * inner enumerator and passes on only returns whose ScheduleDPM/PlantMachinery holds a Rate30
 * element. Each *_seq_ class yields exactly three items: two prebuilt attribute nodes, then a
 * number read from ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail under a given node. Every
 * enumerator is a small state machine (1 start, 2 loop, 3 cleanup, 0 finished), driven only by
 * MoveNext.
 */
namespace XmlToDataSet
{
	#region usings

	using Altova;
	using Altova.Functions;
	using Altova.Mapforce;

	#endregion

	public partial class MappingMapToExcel_file_4
	{
		partial class seq2731_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls from a fresh seq2732_filter over the same input, so it sees ITR4 nodes
				/// that already have ScheduleDPM, and yields only those whose
				/// ScheduleDPM/PlantMachinery also has a Rate30 child. Returns false once the inner
				/// sequence runs dry or the state has reached 0.
				/// </summary>
				public bool MoveNext()
				{
					// A `break` in any case only leaves the switch, and the loop then runs the
					// newly set state in the same call. This lets state 1 set up the source and
					// fall straight into state 2, and lets state 2 skip rejected items without
					// returning.
					while (state != 0)
					switch (state) {
						// Runs only on the first MoveNext. Building the inner enumerator here
						// rather than in the constructor keeps evaluation lazy until the first
						// item is asked for.
						case 1:
							state = 2;
							var2_filter = new MappingMapToExcel_file_4.seq2732_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						// The loop state: it stays 2 while items are being rejected or returned,
						// so the next call resumes from the inner enumerator's position.
						case 2:
							state = 2;
							// When the inner sequence is exhausted, state 3 handles cleanup in
							// this same pass, before false is returned.
							if(!var2_filter.MoveNext())
							{
							    state = 3;
							    break;
							}
							// The Rate30 test only looks under the first ScheduleDPM, and then
							// under the first PlantMachinery within it. Example: a return whose
							// first PlantMachinery lacks Rate30 is skipped even if a later
							// PlantMachinery has one.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
							    // The match is yielded as the whole ITR4 node, not the Rate30
							    // element. Position counts yielded matches only, so after the
							    // second match it reads 2.
							    current = var2_filter.Current;
							    pos++;
							    return true;
							}
							break;
						// Terminal step: the inner enumerator is released and the field is
						// cleared, so a later Dispose call passes null to MFEnumerator.Dispose.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if iteration stopped early. After normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter: from the first node of the given sequence, yields each ITR4 child in the
		/// ITR4 namespace that has at least one ScheduleDPM child.
		/// </summary>
		class seq2732_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is ever used, as the parent whose ITR4
			/// children are scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the source without reading it. Nothing is evaluated until MoveNext runs.
			/// </summary>
			public seq2732_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds an independent enumerator, starting at state 1, over the same
			/// stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2732_filter.Enumerator(this);
			}
			
			/// <summary>
			/// Cursor over the filter. It holds its own child enumerator, so two enumerations of
			/// one seq2732_filter do not interfere with each other.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The last yielded node. It is null before the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// The number of items yielded so far, exposed as Position. It starts at 0 and
				/// reads 1 after the first match.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning sequence, which is read for its input in state 1.
				/// </summary>
				MappingMapToExcel_file_4.seq2732_filter closure;
				/// <summary>
				/// The child enumerator over ITR4 elements, created in state 1 and disposed and
				/// nulled in state 3 or in Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, so the first MoveNext performs setup. The value 0 means the
				/// sequence is finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2732_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it: every later
				/// MoveNext returns false. A new enumerator from GetEnumerator is needed to iterate
				/// again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position counts returned items, not scanned children. Rejected ITR4 nodes do not
				/// advance it.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields ITR4 children of the first input node that contain a ScheduleDPM element,
				/// one per call, and returns false when they run out.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets state 1 fall through into state 2, and lets rejected children
					// be skipped within a single call.
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input is used, cast to IMFNode. The ITR4
							// element name is matched in its own namespace, while ScheduleDPM
							// below is matched in the master namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							// When the child enumerator is exhausted, the state moves to 3, so
							// cleanup runs in this same pass before false is returned.
							if(!var2_filter_elements_qname.MoveNext())
							{
							    state = 3;
							    break;
							}
							// Existence of any ScheduleDPM child is enough. Its contents are
							// checked later by the outer filter.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
							    current = var2_filter_elements_qname.Current;
							    pos++;
							    return true;
							}
							break;
						// Cleanup happens once: after this the state is 0, and further calls
						// return false without touching the cleared field.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Frees the child enumerator when enumeration was abandoned before completion.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// A fixed three-item sequence. It yields two caller-supplied attribute nodes, then the
		/// WDVFirstDay figure of the given node's first Rate30 depreciation detail as a string.
		/// </summary>
		class seq2733_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first and second items yielded, returned as is. They are typed IMFNode, while
			/// the third item is a string.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose ScheduleDPM path supplies the third, computed item.
			/// </summary>
			IMFNode var3_current;
			
			public seq2733_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each enumerator is independent and starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2733_seq_.Enumerator(this);
			}
			
			/// <summary>
			/// Cursor over the three items. It holds no child enumerators, so its Dispose has
			/// nothing to release.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2733_seq_ closure;
				/// <summary>
				/// Steps 1, 2 and 3 each produce one item, and 0 marks the end.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2733_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Returns true three times, then false. The number is read from the XML only when
				/// the third item is requested, so an enumerator that is dropped after two items
				/// never reads it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						// The first item. Position becomes 1.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// The second item. Position becomes 2, and the next call computes the
						// value.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// The state is set to 0 before the value is built, so any later call
						// returns false even though this call yields an item.
						case 3:
							state = 0;
							// The path takes the first match at each level: ScheduleDPM,
							// PlantMachinery, Rate30, DepreciationDetail, WDVFirstDay. The
							// element's text is parsed as a decimal and passed through integer and
							// unsigned-long conversions, then back through decimal and double
							// before becoming a string, so only a whole-number value reaches the
							// output.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator owns no child enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter over seq2735_filter. It yields ITR4 nodes whose first
		/// ScheduleDPM/PlantMachinery contains Rate30, and matches the pairing of seq2731_filter
		/// with seq2732_filter.
		/// </summary>
		class seq2734_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2734_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2734_filter.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2734_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2734_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same scheme as the other outer filters: set up the inner filter once, loop,
				/// reject items without Rate30, and clean up at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// The inner filter receives the same stored input, so it picks ITR4
							// children of that input's first node.
							var2_filter = new MappingMapToExcel_file_4.seq2735_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							if(!var2_filter.MoveNext())
							{
							    state = 3;
							    break;
							}
							// Only the first ScheduleDPM and the first PlantMachinery are
							// examined. A Rate30 under any later sibling does not count.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
							    current = var2_filter.Current;
							    pos++;
							    return true;
							}
							break;
						case 3:
							state = 0;
							// The inner enumerator is disposed as soon as it runs out, rather than
							// waiting for the caller's Dispose.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration stopped before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields ITR4 children, of the first input node, that contain ScheduleDPM. It feeds
		/// seq2734_filter.
		/// </summary>
		class seq2735_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2735_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2735_filter.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2735_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2735_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// One child per call. Rejected children are skipped inside the loop, so a call
				/// returns only on a match or at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// Setup: the child enumerator is taken from the first input item's
							// ITR4 elements. Later calls resume from it.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
							    state = 3;
							    break;
							}
							// A match needs at least one ScheduleDPM child in the master
							// namespace.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
							    current = var2_filter_elements_qname.Current;
							    pos++;
							    return true;
							}
							break;
						case 3:
							state = 0;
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
		/// Three-item sequence like seq2733_seq_, but its third item is the AdditionsGrThan180Days
		/// figure from the same Rate30 DepreciationDetail path.
		/// </summary>
		class seq2736_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2736_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2736_seq_.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2736_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2736_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the two stored nodes, then the computed string. Each successful call
				/// advances Position by 1, so it reads 3 at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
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
							// The first element at each step of
							// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail/AdditionsGrThan180Days
							// is read as text. It then goes through the same decimal, integer,
							// unsigned-long and double chain to a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				/// <summary>
				/// Nothing to release, since no child enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter over seq2738_filter, with the same Rate30 test under the first ScheduleDPM
		/// and PlantMachinery.
		/// </summary>
		class seq2737_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2737_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2737_filter.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2737_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2737_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The state moves from 1 (build the inner filter) to 2 (test and yield each item)
				/// to 3 (dispose) to 0 (finished).
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// A new seq2738_filter is built per enumeration, so every pass
							// re-reads the input's first node.
							var2_filter = new MappingMapToExcel_file_4.seq2738_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							if(!var2_filter.MoveNext())
							{
							    state = 3;
							    break;
							}
							// Items whose first PlantMachinery has no Rate30 are dropped, and the
							// loop moves on to the next inner item in the same call.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
							    current = var2_filter.Current;
							    pos++;
							    return true;
							}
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
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner ITR4 and ScheduleDPM filter that feeds seq2737_filter.
		/// </summary>
		class seq2738_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2738_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2738_filter.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2738_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2738_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Scans ITR4 children of the input's first node and yields each one that has
				/// ScheduleDPM.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// Only the first item of the stored input is consulted. Any further
							// items in that sequence are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
							    state = 3;
							    break;
							}
							// The test is an existence check only. The content of ScheduleDPM is
							// not inspected here.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
							    current = var2_filter_elements_qname.Current;
							    pos++;
							    return true;
							}
							break;
						case 3:
							state = 0;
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
		/// Three-item sequence whose third item is the RealizationTotalPeriod figure under the
		/// first Rate30 DepreciationDetail of the given node.
		/// </summary>
		class seq2739_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2739_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2739_seq_.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2739_seq_ closure;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2739_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the stored nodes in order, then the computed value. After that the state
				/// is 0 and every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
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
							// Reads
							// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail/RealizationTotalPeriod,
							// taking the first element each time. The text then passes through the
							// same numeric conversion chain, so only whole-number values are
							// emitted as strings.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
		/// Outer filter over seq2741_filter that keeps only returns with Rate30 under their first
		/// ScheduleDPM/PlantMachinery.
		/// </summary>
		class seq2740_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2740_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2740_filter.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2740_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2740_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// The inner enumerator is created lazily on the first MoveNext, using
							// the same input sequence.
							var2_filter = new MappingMapToExcel_file_4.seq2741_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							if(!var2_filter.MoveNext())
							{
							    state = 3;
							    break;
							}
							// Each test walks ScheduleDPM, then PlantMachinery, then Rate30, using
							// the first match at the first two levels.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							{
							    current = var2_filter.Current;
							    pos++;
							    return true;
							}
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
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter for seq2740_filter. It yields ITR4 children of the input's first node that
		/// have ScheduleDPM.
		/// </summary>
		class seq2741_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2741_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2741_filter.Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2741_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2741_filter closure)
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
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					switch (state) {
						case 1:
							state = 2;
							// Builds the child enumerator once. State 2 then advances it one match
							// per call.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
							    state = 3;
							    break;
							}
							// Rejected children fall through to `break`, and the loop re-enters
							// state 2 for the next child.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
							    current = var2_filter_elements_qname.Current;
							    pos++;
							    return true;
							}
							break;
						case 3:
							state = 0;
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
		partial class seq2742_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first two items this sequence is built to yield, stored unchanged.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose ScheduleDPM data is read for the computed item.
			/// </summary>
			IMFNode var3_current;
			
			/// <summary>
			/// Only stores references, and no XML is read here, so building the sequence costs
			/// nothing until it is enumerated.
			/// </summary>
			public seq2742_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator at state 1 on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2742_seq_.Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item. It is null before the first successful
				/// MoveNext.
				/// </summary>
				object current;
				int pos;
				MappingMapToExcel_file_4.seq2742_seq_ closure;
				/// <summary>
				/// Starts at 1. Reset sets it to 0, which ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2742_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Clears the state and position instead of rewinding, so a fresh enumerator is
				/// needed to read the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
