/*
 * Builds lazily evaluated sequences over an XML tree as small enumerator state machines that do no
 * work until MoveNext is first called. Three filter chains each start from the first item of a
 * source sequence and walk its ITR6 children. The innermost filter keeps children that have a
 * ScheduleDOA child, the middle one keeps those whose first ScheduleDOA has a Building child, and
 * the outer one keeps those whose first Building has a Rate10 child. The seq_ sequences each yield
 * three values in a fixed order: a supplied attribute node, a new attribute holding "n", and a
 * DepreciationDetail amount under ScheduleDOA, Building and Rate10 of a supplied node, rendered as
 * a string. Every enumerator reads its inputs through a closure reference and tracks its step in
 * state, where 0 means finished.
 */
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1787_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three values, one per call, and then false. State 1 gives the
				/// stored attribute node, state 2 a fresh attribute and state 3 the converted
				/// amount, while pos makes Position read 1, 2 and 3 in turn.
				/// </summary>
				public bool MoveNext() 
				{
					// Every case below returns, so this loop runs at most once per call, and state
					// 0 skips straight to the final false.
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// closure holds the values captured when the sequence was built;
								// every enumerator made from that sequence reads the same ones.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute named by the captured QName, with the boxed
								// string "n" as its value, is created each time this step runs, so
								// two enumerations yield two distinct attribute objects.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the text of the first HalfRateDeprAmt inside the first
								// DepreciationDetail, Rate10, Building and ScheduleDOA of
								// var3_current and parses it as a decimal. It passes the value
								// through integer, unsigned long and back to decimal, so any
								// fractional part is gone before the double is formatted as a
								// string. Setting state to 0 beforehand makes the next call return
								// false.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, whether after the third value or after Reset.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}

		/// <summary>
		/// Outermost filter of the first chain. It passes through ITR6 items from seq1789_filter
		/// whose first ScheduleDOA has a first Building that contains at least one Rate10 child.
		/// </summary>
		private class seq1788_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence is handed down unchanged through seq1789_filter to
			/// seq1790_filter; only its first item is ever used there.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			public seq1788_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator, so the whole chain is evaluated again from the
			/// source on every enumeration.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The last item that passed the test, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items returned so far.
				/// </summary>
				private int pos;
				private seq1788_filter closure;
				/// <summary>
				/// The inner enumerator over seq1789_filter. It is created in state 1 and nulled
				/// once it has been disposed.
				/// </summary>
				private IEnumerator var2_filter;	
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means cleanup,
				/// and 0 means done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1788_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, the same value as at the end of the sequence, so a MoveNext
				/// after Reset returns false. var2_filter is not touched here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Equals 1 after the first match, 2 after the second, and so on.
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
				/// State 1 builds the inner enumerator and loops again, because break only leaves
				/// the switch, not the while. State 2 pulls inner items until one passes the test.
				/// State 3 disposes the inner enumerator and reports the end.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Created on the first MoveNext rather than in the constructor, so
								// an enumerator that is never advanced does no work.
								var2_filter = new seq1789_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence is used up, the next pass of the while
								// loop in this same call performs the cleanup in state 3.
								if (var2_filter.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// First keeps only the first ScheduleDOA and the first Building
								// under it. For example, if an ITR6 item has two ScheduleDOA
								// children and only the second has Building and Rate10, the item
								// is dropped.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) 
								{
									// The item passes through unchanged; the filter never alters
									// nodes.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A failing item is skipped and the loop pulls the next one, so a
								// single MoveNext may consume many inner items.
								break;
							case 3:
								state = 0;
								// Releases the inner chain at the normal end. Nulling it keeps a
								// later Dispose from touching the finished enumerator again.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers enumeration that stops early, such as a break out of foreach, by
				/// releasing the inner chain down to the ITR6 enumerator.
				/// </summary>
				public void Dispose() 
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the first chain. It passes through ITR6 items from seq1790_filter whose
		/// first ScheduleDOA has at least one Building child.
		/// </summary>
		private class seq1789_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1789_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1789_filter closure;
				/// <summary>
				/// The inner enumerator over seq1790_filter, created on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;	
				private int state = 1;
				
				public Enumerator(seq1789_filter closure)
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
				/// Follows the same state steps as seq1788_filter's enumerator, differing only in
				/// the source it builds and the test it applies.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Feeds this filter from the innermost stage, which supplies only
								// ITR6 items that already have a ScheduleDOA.
								var2_filter = new seq1790_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (var2_filter.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA is searched for Building children;
								// Building under later ScheduleDOA elements does not count.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) 
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							// Reached after the inner enumerator reports its end; state 0 makes
							// any further call return false at once.
							case 3:
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Disposes the inner enumerator, which in turn is expected to dispose its ITR6
				/// enumerator.
				/// </summary>
				public void Dispose() 
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter. It walks the ITR6 children of the first item of the source and keeps
		/// those that have at least one ScheduleDOA child.
		/// </summary>
		private class seq1790_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1790_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1790_filter closure;
				/// <summary>
				/// The enumerator over the ITR6 children themselves, which is the bottom of the
				/// chain.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;	
				private int state = 1;
				
				public Enumerator(seq1790_filter closure)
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
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// First takes only the first source item, and any later items are
								// ignored. ITR6 is matched in its own namespace, while ScheduleDOA
								// and the deeper names share a second namespace, so both the local
								// name and the namespace must match.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (var2_filter_elements_qname.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Exists looks at all ScheduleDOA children, not just the first;
								// one is enough to keep the ITR6 item.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the ITR6 child enumerator when the children run out.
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
		/// Holds the inputs for the sequence that reads DepreciationAtFullRate; it yields the same
		/// three-value series as seq1787_seq_.
		/// </summary>
		private class seq1791_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded as-is as the first value.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the new attribute yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node under which ScheduleDOA is looked up for the third value.
			/// </summary>
			private IMFNode var3_current;
		
			/// <summary>
			/// The values are captured once and shared, unchanged, by every enumerator this
			/// sequence creates.
			/// </summary>
			public seq1791_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1791_seq_ closure;
			
				/// <summary>
				/// Steps 1, 2 and 3 yield the three values, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1791_seq_ closure)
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
				/// A third call yields the amount string, and a fourth and any later call return
				/// false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A fresh attribute holding "n" is built on each enumeration, not
								// cached.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same lookup and numeric conversions as the other seq_
								// sequences, but reads the DepreciationAtFullRate leaf. Any
								// fractional part is dropped by the integer step before the string
								// is formed.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty, because no inner enumerator is held.
				/// </summary>
				public void Dispose() 
				{
				}
			}
		}

		/// <summary>
		/// Outermost filter of a second, independent chain. It applies the same Rate10 test as
		/// seq1788_filter, but over seq1793_filter.
		/// </summary>
		private class seq1792_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1792_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1792_filter closure;
				/// <summary>
				/// The inner enumerator over seq1793_filter.
				/// </summary>
				private IEnumerator var2_filter;	
				private int state = 1;
				
				public Enumerator(seq1792_filter closure)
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
				/// State 1 builds the inner enumerator, state 2 filters its items, and state 3
				/// disposes it and ends.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Each chain builds its own inner enumerators, so enumerating this
								// one does not advance the first chain.
								var2_filter = new seq1793_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (var2_filter.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Checks for Rate10 under only the first Building of the first
								// ScheduleDOA, as in seq1788_filter.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) 
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup at the normal end; the same release also happens in
								// Dispose if enumeration stops early.
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner chain when enumeration is abandoned.
				/// </summary>
				public void Dispose() 
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the second chain. It keeps ITR6 items whose first ScheduleDOA has a
		/// Building child.
		/// </summary>
		private class seq1793_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1793_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1793_filter closure;
				private IEnumerator var2_filter;	
				private int state = 1;
				
				public Enumerator(seq1793_filter closure)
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
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Draws from seq1794_filter, the innermost stage of this chain.
								var2_filter = new seq1794_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (var2_filter.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Same test as seq1789_filter: at least one Building under the
								// first ScheduleDOA.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) 
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposes the seq1794_filter enumerator once it is used up.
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
		/// Innermost filter of the second chain. It keeps the ITR6 children of the first source
		/// item that have a ScheduleDOA child.
		/// </summary>
		private class seq1794_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1794_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1794_filter closure;
				private IEnumerator var2_filter_elements_qname;	
				private int state = 1;
				
				public Enumerator(seq1794_filter closure)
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
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Only the first item of the source sequence supplies the ITR6
								// children.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (var2_filter_elements_qname.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Any one ScheduleDOA child is enough to keep the item.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) 
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the ITR6 child enumerator at the end of the sequence.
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
		/// Holds the inputs for the sequence that reads DepreciationAtHalfRate; it yields the same
		/// three-value series as the other seq_ sequences.
		/// </summary>
		private class seq1795_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		
			/// <summary>
			/// The captured values stay fixed for every enumeration of this sequence.
			/// </summary>
			public seq1795_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1795_seq_ closure;
			
				private int state = 1;
				
				public Enumerator(seq1795_seq_ closure)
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
				/// Each call yields the next of the three values, and later calls return false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0) 
					{
						switch (state) 
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is built from the captured QName with the boxed
								// value "n" on each enumeration.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first DepreciationAtHalfRate under the first
								// DepreciationDetail, Rate10, Building and ScheduleDOA of
								// var3_current. It is then converted through decimal, integer,
								// unsigned long, decimal and double before being formatted as a
								// string.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() 
				{
				}
			}
		}

		/// <summary>
		/// Outermost filter of a third chain. It applies the Rate10 test over seq1797_filter.
		/// </summary>
		private class seq1796_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1796_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1796_filter closure;
				private IEnumerator var2_filter;	
				private int state = 1;
				
				public Enumerator(seq1796_filter closure)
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
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Builds its own seq1797_filter chain on the first MoveNext.
								var2_filter = new seq1797_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (var2_filter.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDOA and its first Building are inspected
								// for Rate10.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) 
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Disposes the inner chain once it has no more items.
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
		/// Middle filter of the third chain. It keeps ITR6 items whose first ScheduleDOA has a
		/// Building child.
		/// </summary>
		private class seq1797_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		
			public seq1797_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1797_filter closure;
				private IEnumerator var2_filter;	
				private int state = 1;
				
				public Enumerator(seq1797_filter closure)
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
					{
						switch (state) 
						{
							case 1:
								state = 2;
								// Draws from seq1798_filter.
								var2_filter = new seq1798_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (var2_filter.MoveNext() == false) 
								{
									state = 3;
									break;
								}
								// Items without Building under their first ScheduleDOA are skipped
								// within the same call.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) 
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// End-of-sequence cleanup for the seq1798_filter enumerator.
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

		private partial class seq1798_filter : IEnumerable
		{
			/// <summary>
			/// The source sequence, whose first item supplies the ITR6 children for this chain.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			public seq1798_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on every call, so each enumeration starts again from the
			/// source.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1798_filter closure;
				/// <summary>
				/// The enumerator over ITR6 children, created when enumeration begins.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;	
				/// <summary>
				/// Starts at 1, so the first MoveNext sets up the ITR6 enumeration.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1798_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Like the other enumerators, this leaves state at 0, so the sequence reads as
				/// finished afterwards.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The count of ITR6 items that passed the ScheduleDOA test so far.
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
			}
		}
	}
}
