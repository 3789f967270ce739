
/*
 * Lazily enumerated sequences for a mapping class. Three identical filter chains narrow the ITR4
 * children of the first input item in three steps: those with a ScheduleDOA child, then those
 * whose first ScheduleDOA has IntangibleAssets, then those whose first IntangibleAssets has
 * Rate25. Three fixed sequences each yield two caller-supplied attribute nodes and then a string
 * value: either the constant 25 or a number read from the Rate25/DepreciationDetail path below a
 * given node. Every enumerator is a small state machine. Work starts on the first MoveNext, and
 * each filter pulls from the next inner one only as items are requested.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Mappings
		/// <summary>
		/// Yields exactly three items: the two attribute nodes passed to the constructor, in order,
		/// and then the string form of the constant 25.
		/// </summary>
		private class seq3270_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes are stored as given and handed out unchanged as the first and second
			/// items on every enumeration.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq3270_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call builds a new enumerator that starts at state 1, so two enumerations of the
			/// same instance do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// State 1 yields the first node, state 2 the second, state 3 the constant, and state 0
			/// means finished; each successful MoveNext advances one state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts items returned so far, so Position is 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				private int pos = 0;
				private seq3270_seq_ closure;
		
				public Enumerator(seq3270_seq_ closure)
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
					// Every case here returns, so the loop body runs at most once per call; once
					// state is 0 the loop is skipped and every later call returns false.
					while (state != 0) {
						switch (state) {
						case 1:	state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:	state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:	state = 0;
							// The decimal 25 goes through double and then to text, so this third
							// item is a string, not a node like the first two.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(25m));
							pos++;
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Outermost of one filter chain: it passes on only those items from seq3272_filter whose
		/// first ScheduleDOA child's first IntangibleAssets child has at least one Rate25 child.
		/// </summary>
		private class seq3271_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3271_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3271_filter closure;
				/// <summary>
				/// Enumerator over seq3272_filter; it is null until the first MoveNext and is set
				/// back to null after it is disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
		
				public Enumerator(seq3271_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The inner chain is built on the first MoveNext, not in the
							// constructor, so creating the sequence reads nothing from the input
							// until enumeration begins.
							var2_filter = new seq3272_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// When the inner sequence runs out, state 3 is set and the loop
							// continues straight into cleanup in the same call.
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Only the first ScheduleDOA and its first IntangibleAssets are
							// inspected, so a Rate25 under a second IntangibleAssets does not make
							// an item pass. The cast throws if the current item is a non-null
							// object that is not a node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								// A matching item is returned unchanged; the filter only drops
								// items and never transforms them.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// This break leaves only the switch, so the while loop pulls the next
							// inner item, and a run of failing items is skipped within one call.
							break;
						case 3:
							state = 0;
							// The inner enumerator is disposed as soon as it is exhausted, and
							// state 0 makes every later MoveNext return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Covers callers that stop before the end: the inner enumerator is released here,
				/// since state 3 would not be reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Middle step of the first chain: it keeps items from seq3273_filter whose first
		/// ScheduleDOA child has at least one IntangibleAssets child.
		/// </summary>
		private class seq3272_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3272_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3272_filter closure;
				System.Collections.IEnumerator var2_filter;
		
				public Enumerator(seq3272_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Built lazily on the first MoveNext, as in seq3271_filter, so the
							// innermost filter starts only when this one is first advanced.
							var2_filter = new seq3273_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// The ScheduleDOA child is known to exist from the inner filter, so
							// this test fails only when that first ScheduleDOA has no
							// IntangibleAssets child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Innermost step of the first chain: it reads the ITR4 children of the first input item
		/// and keeps those that have at least one ScheduleDOA child.
		/// </summary>
		private class seq3273_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3273_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3273_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 elements found below the first input item; it is
				/// created on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
		
				public Enumerator(seq3273_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input sequence is used. If the input
							// holds two root nodes, the ITR4 children of the second are never
							// examined.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Any number of ScheduleDOA children, one or more, is enough to pass;
							// outer filters then look only at the first one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Yields three items: the two attribute nodes, then the WDVFirstDay value under the node
		/// given as the third argument, converted to a string.
		/// </summary>
		private class seq3274_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the path in the third item; it is read only when the third item is
			/// produced, not when the sequence is constructed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq3274_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3274_seq_ closure;
		
				public Enumerator(seq3274_seq_ closure)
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
					while (state != 0) {
						switch (state) {
						case 1:	state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:	state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:	state = 0;
							// The first match is taken at each level of ScheduleDOA,
							// IntangibleAssets, Rate25, DepreciationDetail and WDVFirstDay. Its
							// text is parsed as decimal, made an integer, then an unsigned long,
							// then decimal again, then double, then string. A whole-number text
							// such as 1200 keeps its value through every step, and only the type
							// changes. Text that is not a number makes the parse step fail here,
							// during MoveNext.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Outermost of the second filter chain, with the same Rate25 test as seq3271_filter but
		/// built on seq3276_filter.
		/// </summary>
		private class seq3275_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3275_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3275_filter closure;
				/// <summary>
				/// Enumerator over seq3276_filter; it exists only between the first MoveNext and
				/// disposal.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
		
				public Enumerator(seq3275_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Creating the inner filter here, on the first call, starts the whole
							// second chain down to the ITR4 lookup.
							var2_filter = new seq3276_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Same nested test as in seq3271_filter: first ScheduleDOA, then first
							// IntangibleAssets, then any Rate25. Items without it are skipped by
							// the break that follows.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the inner chain once it reports no more items. Each inner
							// filter in turn released its own enumerator when it finished.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Middle step of the second chain: it keeps items from seq3277_filter whose first
		/// ScheduleDOA child contains IntangibleAssets.
		/// </summary>
		private class seq3276_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3276_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3276_filter closure;
				System.Collections.IEnumerator var2_filter;
		
				public Enumerator(seq3276_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The innermost filter is constructed only when this enumerator is
							// first advanced.
							var2_filter = new seq3277_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// An item fails when its first ScheduleDOA lacks IntangibleAssets,
							// even if a later ScheduleDOA has one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Innermost step of the second chain: ITR4 children of the first input item that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq3277_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3277_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3277_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
		
				public Enumerator(seq3277_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// As in seq3273_filter, only the first input item is searched for ITR4
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Items without ScheduleDOA are dropped here, so the outer filters can
							// take the first ScheduleDOA of every item they see.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Disposes the enumerator over the ITR4 elements if enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Same shape as seq3274_seq_, but the third item comes from AdditionsGrThan180Days instead
		/// of WDVFirstDay.
		/// </summary>
		private class seq3278_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleDOA children start the path; only the first match at each level
			/// is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq3278_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3278_seq_ closure;
		
				public Enumerator(seq3278_seq_ closure)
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
					while (state != 0) {
						switch (state) {
						case 1:	state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:	state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:	state = 0;
							// The path ends at AdditionsGrThan180Days under the first
							// DepreciationDetail of the first Rate25. The text goes through the
							// same decimal, integer, unsigned long, decimal, double and string
							// steps, so a value such as 500 comes out as text with the same
							// number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Outermost of the third filter chain, built on seq3280_filter; it passes on items whose
		/// first IntangibleAssets contains Rate25.
		/// </summary>
		private class seq3279_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3279_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3279_filter closure;
				/// <summary>
				/// Enumerator over seq3280_filter; it is null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
		
				public Enumerator(seq3279_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The third chain is built here on demand; no input is read until this
							// line runs.
							var2_filter = new seq3280_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Each level repeats the lookup from the item itself: the first
							// ScheduleDOA, then the first IntangibleAssets, then any Rate25.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Once the inner filter is exhausted it is disposed, and state 0 ends
							// this enumerator too.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Middle step of the third chain: it keeps items from seq3281_filter whose first
		/// ScheduleDOA has IntangibleAssets.
		/// </summary>
		private class seq3280_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3280_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3280_filter closure;
				System.Collections.IEnumerator var2_filter;
		
				public Enumerator(seq3280_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The innermost filter of this chain is created only when this
							// enumerator is first advanced.
							var2_filter = new seq3281_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// A failing item is not returned; the break makes the loop fetch the
							// next one from seq3281_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
		
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			} // Enumerator
		}
		
		/// <summary>
		/// Innermost step of the third chain: it reads the ITR4 children of the first input item
		/// and keeps those with ScheduleDOA.
		/// </summary>
		private class seq3281_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq3281_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq3281_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
		
				public Enumerator(seq3281_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first input item is searched, so an empty input or extra
							// input items add no ITR4 elements beyond those of that first item.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Passing items go up to seq3280_filter unchanged, in document order
							// as the element enumerator yields them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
		
				/// <summary>
				/// Releases the enumerator over the ITR4 elements when the caller disposes before
				/// the sequence is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			} // Enumerator
		}
		#endregion

	}
}
