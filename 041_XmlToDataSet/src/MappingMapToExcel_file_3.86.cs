/*
 * Builds lazy sequences that find ITR3 elements in an input tree and turn values nested under
 * their ScheduleCYLA child into output items. The filter classes take the first node of an input
 * sequence, walk its ITR3 children, and yield only those whose first ScheduleCYLA child holds an
 * HP element. seq935_filter and seq938_filter run seq936_filter and seq939_filter first, then also
 * require a further element under HP/IncCYLA. seq932, seq934, seq937 and seq940 each yield three
 * items in a fixed order: a node passed in by the caller, a new attribute with the given name and
 * the text "n", and a number read from a nested element and written out as a string. Each
 * enumerator is a switch-driven state machine that computes an item only when MoveNext asks for
 * it, and state 0 means finished.
 */
using Altova;
using Altova.Types;
using System.Web;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq932_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three inputs. Nothing is evaluated until an enumerator runs, so
			/// var3_current is searched only when the third item is requested.
			/// </summary>
			public seq932_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call hands out a fresh enumerator starting at state 1. The same sequence can
			/// therefore be walked again, and each walk builds a new attribute and reads the value
			/// again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item. A MoveNext that returns false does not
				/// overwrite it, so the last item stays readable.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. Position is 1 after the first successful
				/// MoveNext and 3 after the last one here.
				/// </summary>
				private int pos;
				private seq932_seq_ closure;
				
				/// <summary>
				/// Keeps a reference to the owning sequence, whose fields supply every yielded
				/// value.
				/// </summary>
				public Enumerator(seq932_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State 1 is the start and 2 and 3 produce the next two items. State 0 has no
				/// case, so it falls out of the switch and returns false.
				/// </summary>
				private int state = 1;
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
				/// Each successful call runs exactly one case and moves state forward. Three calls
				/// yield node, attribute and number string, and the fourth finds state 0 and
				/// returns false.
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
							// The caller's node is yielded as is, ahead of anything this sequence
							// creates.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// A new attribute object is built on every pass through state 2, so
							// two walks of the same sequence yield two distinct attributes.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Descends from var3_current through ScheduleCYLA, Salary and IncCYLA
							// to IncOfCurYrAfterSetOff, taking only the first match at each level.
							// The text is then parsed as a decimal and passed through integer and
							// unsigned-long conversions before becoming a double and a string. For
							// text "1500", every step keeps 1500.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						}
						// Reached only once state holds a value with no case, which in practice
						// means 0 after the third item.
						return false; //end of function graph reached.
					}
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		
		}
		
		/// <summary>
		/// Yields, in document order, the ITR3 children of the first input node whose first
		/// ScheduleCYLA child contains at least one HP element.
		/// </summary>
		private class seq933_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence. Only its first item is ever read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq933_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq933_filter closure;
				
				public Enumerator(seq933_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				/// <summary>
				/// The inner enumerator over ITR3 children. It is created in state 1 and released
				/// and set to null in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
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
				/// A match returns at once and leaves state at 2, so the next call resumes the loop
				/// at the following ITR3 instead of starting over.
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
							// Core.First means any later items in the input sequence are never
							// searched. With two input documents, only the first one's ITR3
							// children are considered.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						// Falls straight into the matching loop, so the first call can already
						// return a result.
						goto case 2;
						case 2:
						{
							while (true)
							{
								state = 2;
								// When the ITR3 children run out, state is set to 3 so that the
								// code after the loop goes to cleanup rather than yielding.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCYLA is tested. An ITR3 whose first
								// ScheduleCYLA lacks HP is skipped even if a later one has it.
								// With three ITR3 children where only the second passes, the first
								// call yields the second, and the next call rejects the third and
								// returns false.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							// State 3 here means the loop ended because the children were used up,
							// not because one matched.
							if (state == 3)
							{
								goto case 3;
							}
							// The ITR3 element itself is yielded, not its HP descendant, so
							// callers navigate down again.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 3:
						{
							// State 0 makes every later call return false without touching the
							// enumerator that was just released.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
						return false;
						}
						return false; //end of function graph reached.
					}
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the sequence is used
				/// up. After state 3 the field has already been cleared.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		
		}
		
		/// <summary>
		/// Same three-item shape as seq932_seq_. The third value comes from IncOfCurYrUnderThatHead
		/// under ScheduleCYLA/HP/IncCYLA instead of under Salary.
		/// </summary>
		private class seq934_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The node yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute created as the second item.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// The root from which the third item's element path is searched.
			/// </summary>
			private IMFNode var3_current;
			
			public seq934_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq934_seq_ closure;
				
				public Enumerator(seq934_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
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
				/// Produces the three items in the same order as seq932_seq_, one per call, and
				/// then returns false.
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Path ScheduleCYLA → HP → IncCYLA → IncOfCurYrUnderThatHead, first
							// match at each level. Text "250" passes through the decimal, integer,
							// unsigned-long and double steps as 250 and is returned as its string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
				}
			}
		
		}
		
		/// <summary>
		/// Narrows the output of seq936_filter. An ITR3 is yielded only if it passes the HP test
		/// and its first ScheduleCYLA/HP/IncCYLA path also contains BusLossSetoff.
		/// </summary>
		private class seq935_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq935_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq935_filter closure;
				
				public Enumerator(seq935_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				/// <summary>
				/// The enumerator over a seq936_filter built from the same input. That filter
				/// manages its own inner enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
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
					while (true)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// A new seq936_filter is built on each walk, so the HP test runs again
							// every time this sequence is enumerated.
							var2_filter = new seq936_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Second test on an ITR3 that already has an HP element.
								// ScheduleCYLA, HP and IncCYLA are each resolved to their first
								// match before BusLossSetoff is looked for.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							if (state == 3)
							{
								goto case 3;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Releases the nested filter's enumerator once it is used up. The
							// field is cleared so Dispose does not act on it again.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		
		}
		
		/// <summary>
		/// Applies the same ITR3-with-HP test as seq933_filter and acts as the first stage for
		/// seq935_filter.
		/// </summary>
		private class seq936_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq936_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq936_filter closure;
				
				public Enumerator(seq936_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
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
					while (true)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Only the first node of the input sequence is searched for ITR3
							// children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Passes only ITR3 elements whose first ScheduleCYLA has an HP
								// child. The others are skipped inside this one call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							if (state == 3)
							{
								goto case 3;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
						return false;
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		
		}
		
		/// <summary>
		/// Three-item sequence whose third value is read from BusLossSetoff, the element
		/// seq935_filter requires to exist.
		/// </summary>
		private class seq937_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq937_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq937_seq_ closure;
				
				public Enumerator(seq937_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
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
				/// Yields the stored node, then a new attribute, then the converted number, and
				/// then returns false.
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Path ScheduleCYLA → HP → IncCYLA → BusLossSetoff, first match at
							// each level, converted through decimal, integer, unsigned long and
							// double to a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
				}
			}
		
		}
		
		/// <summary>
		/// Narrows seq939_filter's output to ITR3 elements whose first ScheduleCYLA/HP/IncCYLA path
		/// also holds OthSrcLossNoRaceHorseSetoff.
		/// </summary>
		private class seq938_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq938_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq938_filter closure;
				
				public Enumerator(seq938_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				/// <summary>
				/// The enumerator over the inner seq939_filter. It is cleared once used up or
				/// disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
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
					while (true)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// The inner filter receives this filter's input sequence unchanged, so
							// both stages read the same first node.
							var2_filter = new seq939_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Checks for OthSrcLossNoRaceHorseSetoff only under the first
								// ScheduleCYLA, HP and IncCYLA of the candidate ITR3.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
								{
									break;
								}
								state = 2;
							}
							if (state == 3)
							{
								goto case 3;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
						}
						return false;
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		
		}
		
		/// <summary>
		/// Applies the same ITR3-with-HP test as seq933_filter and acts as the first stage for
		/// seq938_filter.
		/// </summary>
		private class seq939_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq939_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq939_filter closure;
				
				public Enumerator(seq939_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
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
					while (true)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Takes the ITR3 children of the first input node only. Later input
							// items are ignored.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR3 is kept only if its first ScheduleCYLA contains an HP
								// element.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							if (state == 3)
							{
								goto case 3;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
						return false;
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		
		}
		
		/// <summary>
		/// Three-item sequence whose third value comes from OthSrcLossNoRaceHorseSetoff, the
		/// element seq938_filter tests for.
		/// </summary>
		private class seq940_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq940_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq940_seq_ closure;
				
				public Enumerator(seq940_seq_ closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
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
				/// One item per call in the fixed order node, new attribute, number string, and
				/// then false.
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Path ScheduleCYLA → HP → IncCYLA → OthSrcLossNoRaceHorseSetoff,
							// first match at each level. Text "0" stays 0 through every conversion
							// before being turned into a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						}
						return false; //end of function graph reached.
					}
				}
				
				public void Dispose()
				{
				}
			}
		
		}
		
		/// <summary>
		/// Applies the ITR3-with-HP test again: first input node only, first ScheduleCYLA only.
		/// </summary>
		private class seq941_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq941_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq941_filter closure;
				
				public Enumerator(seq941_filter closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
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
					while (true)
					{
						switch (state)
						{
						case 1:
						{
							state = 2;
							// Builds the candidate list from the ITR3 children of the first input
							// node.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						goto case 2;
						case 2:
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Rejects an ITR3 whose first ScheduleCYLA has no HP child and
								// moves on to the next one in the same call.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
									break;
								}
								state = 2;
							}
							if (state == 3)
							{
								goto case 3;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						}
						return false;
						}
						return false; //end of function graph reached.
					}
				}
				
				/// <summary>
				/// Releases the ITR3 enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		
		}
		
		private partial class seq942_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored for the enumerator, which reads it through its closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			
			/// <summary>
			/// Captures the inputs without evaluating anything. Work is deferred to the enumerator.
			/// </summary>
			public seq942_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Every call starts an independent walk from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last yielded item.
				/// </summary>
				private object current;
				/// <summary>
				/// How many items have been yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, which provides the captured inputs.
				/// </summary>
				private seq942_seq_ closure;
				
				public Enumerator(seq942_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starts at 1, so the first MoveNext begins at the first item.
				/// </summary>
				private int state = 1;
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
			}
		
		}
	}
}
