/*
 * Builds lazily evaluated sequences over an income-tax return XML tree and picks out numeric
 * values from it. Two kinds of enumerable appear. Filter classes walk the ITR4 elements found
 * under the first item of an input sequence and yield only those whose ScheduleCYLA contains a
 * given element. The seq_ classes yield two nodes passed to them, then one number read as text
 * from a fixed element path under a third node. Each class hands its constructor arguments to a
 * nested Enumerator through a closure reference, and the enumerator advances an integer state
 * field on each MoveNext, so no tree reading happens until enumeration starts. The filters for the
 * loss set-off fields wrap a BusProfExclSpecProf filter, so their items pass both tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1009_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items in order: the first stored node, the second stored
				/// node, then a number read as text from the HP branch of ScheduleCYLA. Position
				/// ends at 3, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						// State 0 is reached after the third item or by Reset; from then on the
						// sequence reports no more items.
						case 0:
							return false;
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
							// Reads the text of IncOfCurYrAfterSetOff under IncCYLA, HP and
							// ScheduleCYLA below var3_current, taking the first match at each
							// level. It then passes the text through decimal, integer, unsigned
							// long, decimal and double before turning it back into text. For the
							// text 1234 each step keeps the value 1234. A fractional part cannot
							// survive the integer step, so 1234.56 comes out as a whole number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		
		/// <summary>
		/// Filters the ITR4 elements under the input's first item down to those that have at least
		/// one BusProfExclSpecProf element under their first ScheduleCYLA. The ITR4 elements
		/// themselves are yielded unchanged.
		/// </summary>
		private class seq1010_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence supplied by the caller. Only its first item is read, as the node
			/// under which ITR4 elements are sought.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1010_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			
			/// <summary>
			/// Each call returns a fresh Enumerator that shares this object as its closure, so
			/// separate passes over the same input run independently and re-read the tree.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// State 1 means not started, 2 means iterating the source, 3 means the source is
				/// exhausted and cleanup is pending, and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1010_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset jumps to the finished state rather than back to state 1, so a reset
				/// enumerator yields nothing more. To enumerate again, call GetEnumerator on the
				/// owning sequence.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
						
				/// <summary>
				/// Counts the items returned so far: 0 before the first successful MoveNext, 1
				/// after the first item, and back to 0 after Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1010_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 candidates. It is created in state 1 and released
				/// either in state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// The while loop lets a state that only sets up, rejects a candidate or cleans up
				/// move on to the next step within the same call. Each call returns true once per
				/// accepted element and false once the source runs out. After that, state 0 skips
				/// the loop and every later call returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Built once, on the first call. Only the first item of the input
								// is looked at, so any further items in the input never contribute
								// candidates.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// An exhausted source switches to state 3, and the break lets the
								// loop run the cleanup in this same call.
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									break;
								}
								// Keeps this ITR4 element only if a BusProfExclSpecProf element
								// exists under its first ScheduleCYLA. Otherwise the break leaves
								// state at 2, and the loop pulls the next candidate without
								// returning.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it is exhausted, and
								// the field is nulled, so a later Dispose finds no live enumerator
								// left.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. After a
				/// full run the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Sequence of three values: the two nodes given to the constructor, then the whole-number
		/// text of IncOfCurYrUnderThatHead under ScheduleCYLA, BusProfExclSpecProf and IncCYLA
		/// below var3_current.
		/// </summary>
		private class seq1011_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node where the value path starts. It is read only when the third item is requested,
			/// not in the constructor, so the tree must still be usable at that point.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1011_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				/// <summary>
				/// States 1 and 2 yield the two stored nodes, state 3 yields the computed text, and
				/// state 0 is finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1011_seq_ closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1011_seq_ closure;
				
				/// <summary>
				/// States 1 and 2 hand back the stored nodes unchanged, and state 3 computes the
				/// text. No loop is needed here, because every state either returns an item or
				/// reports the end.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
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
							// Descends through BusProfExclSpecProf under the first ScheduleCYLA,
							// the same path that seq1010_filter tests, before reading
							// IncOfCurYrUnderThatHead. The conversion chain turns text such as
							// 5000 into the text of the whole number 5000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Two-stage filter. It runs seq1013_filter over the same input, so every candidate already
		/// has BusProfExclSpecProf under ScheduleCYLA. It then keeps only those whose IncCYLA there
		/// contains HPlossCurYrSetoff.
		/// </summary>
		private class seq1012_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1012_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1012_filter closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1012_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built lazily on the first call and receives
								// the raw input sequence, not items of this filter.
								var2_filter = (new seq1013_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext()))
								{
									state = 3;
									break;
								}
								// Only the first match is followed at each of ScheduleCYLA,
								// BusProfExclSpecProf and IncCYLA, so an HPlossCurYrSetoff under a
								// second IncCYLA would not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
			}
		}
		
		
		/// <summary>
		/// Same test as seq1010_filter. This separate class serves as the first stage of
		/// seq1012_filter.
		/// </summary>
		private class seq1013_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1013_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1013_filter closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1013_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
			}
		}
		
		
		/// <summary>
		/// Yields the two stored nodes, then the whole-number text of HPlossCurYrSetoff, the
		/// element whose presence seq1012_filter checks.
		/// </summary>
		private class seq1014_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1014_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1014_seq_ closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1014_seq_ closure;
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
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
							// Descends ScheduleCYLA, BusProfExclSpecProf, IncCYLA and
							// HPlossCurYrSetoff from var3_current, taking the first match at each
							// level. For the text 750 the conversions yield the text of 750.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Like seq1012_filter, but the second stage keeps candidates whose IncCYLA under
		/// BusProfExclSpecProf holds OthSrcLossNoRaceHorseSetoff. The first stage comes from
		/// seq1016_filter.
		/// </summary>
		private class seq1015_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1015_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1015_filter closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1015_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first stage is created only when enumeration starts and is
								// fed the same input sequence this filter received.
								var2_filter = (new seq1016_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext()))
								{
									state = 3;
									break;
								}
								// Candidates without that element are skipped by the break, which
								// leaves state at 2 so the loop tries the next one in this same
								// call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
			}
		}
		
		
		/// <summary>
		/// First-stage filter for seq1015_filter, repeating the BusProfExclSpecProf test of
		/// seq1010_filter.
		/// </summary>
		private class seq1016_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1016_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1016_filter closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1016_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
			}
		}
		
		
		/// <summary>
		/// Three-item sequence whose last item is the whole-number text of
		/// OthSrcLossNoRaceHorseSetoff, read at the path that seq1015_filter tests.
		/// </summary>
		private class seq1017_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1017_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1017_seq_ closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1017_seq_ closure;
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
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
							// The value passes through integer and unsigned long before the double
							// step, so a value such as 99.9 leaves as a whole number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// Another copy of the BusProfExclSpecProf test with no second stage. Its items are the
		/// ITR4 elements that have that element under their first ScheduleCYLA.
		/// </summary>
		private class seq1018_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1018_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}			
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1018_filter closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1018_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									break;
								}
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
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
			}
		}
		
		
		/// <summary>
		/// Three-item sequence ending with IncOfCurYrAfterSetOff read under BusProfExclSpecProf,
		/// where seq1009_seq_ reads the same element name under HP instead.
		/// </summary>
		private class seq1019_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1019_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos = 0;
				int state = 1;
				
				public Enumerator(seq1019_seq_ closure)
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
				
				public Object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private seq1019_seq_ closure;
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 0:
							return false;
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
							// Each intermediate First keeps only the first match, so with two
							// ScheduleCYLA elements only the first one's value is read.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		
		
		private partial class seq1020_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Declared with the same type and name as the input-sequence field of the other filter
			/// classes above.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
