/*
 * Lazily walks an XML input tree and produces small node sequences for the enclosing mapping
 * class. The *_filter enumerables form chains of three: an innermost link such as seq1914_filter
 * takes the first item of its input, lists that node's ITR6 children and keeps those with a
 * ScheduleDOA child. Each outer link pulls from the link beneath it and adds one more test, first
 * for a FurnitureFittings child under the first ScheduleDOA, then for a Rate10 child under that.
 * The *_seq_ enumerables yield three items each: a stored attribute node, a new attribute built
 * from a stored QName and the boxed text "n", and a string computed from one number found under
 * ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail. Each enumerator is a switch on an
 * integer state that advances one step per MoveNext call, with 0 meaning finished; filters own the
 * inner enumerator they open and dispose it when it runs dry or when they are disposed.
 */
using System;
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq1911_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields the closure's three values in a fixed order, one per call, and bumps pos
				/// each time, so Position reads 1, 2 and 3 after the three successful calls.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only matters for states that change without returning; every case
					// here returns, so each call runs one case.
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								// The state is moved forward before the value is set and returned,
								// so the next call resumes at the following item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// The second item is a freshly created attribute, so each
								// enumeration over this sequence builds a new node instead of
								// reusing one.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Descends ScheduleDOA, FurnitureFittings, Rate10,
								// DepreciationDetail and HalfRateDeprAmt from var3_current, taking
								// only the first match at each level; with two FurnitureFittings
								// children, only the first is followed. The element's text is
								// parsed as a decimal, then passed through integer, unsigned-long,
								// decimal and double conversions before it becomes a string. How
								// absent, non-numeric or negative text fares depends on those
								// CoreTypes conversions.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
				
					// Reached once state is 0, after the third item or after Reset, and on every
					// later call.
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
		/// Outer link of the first filter chain: yields the ITR6 nodes from seq1913_filter whose
		/// first ScheduleDOA and first FurnitureFittings also have a Rate10 child.
		/// </summary>
		private class seq1912_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed unchanged down to seq1913_filter; only its first item is used
			/// at the bottom of the chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1912_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Each call returns an independent enumerator with its own state, so the sequence can
			/// be walked more than once, and each walk reopens the whole chain.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State 1 opens the inner filter, state 2 pulls and tests candidates, state 3 releases
			/// the inner enumerator, and state 0 is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last node yielded; it keeps its value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of nodes yielded so far, exposed through Position.
				/// </summary>
				int pos = 0;
				private MappingMapToExcel_file_6.seq1912_filter closure;
				/// <summary>
				/// Inner enumerator owned by this one, created on the first MoveNext and nulled
				/// once disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1912_filter closure)
				{
					this.closure = closure;
				}
										
				/// <summary>
				/// Sets state to 0, so later MoveNext calls return false at once, and zeroes the
				/// yield count.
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
			
				public Object Current
				{
					get
					{
						return current;
					}
				}
			
				/// <summary>
				/// Streams matching nodes one at a time; nothing is evaluated until the first call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The inner chain is opened lazily here, not in the constructor,
								// so creating the enumerator costs nothing until it is advanced.
								var2_filter = new seq1913_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								// When a candidate fails the test, control falls through to the
								// break and the while loop runs state 2 again, so one call can
								// consume many inner items before it returns.
								if (var2_filter.MoveNext())
								{
									// The inner links already ensure ScheduleDOA and
									// FurnitureFittings exist, so this test only adds Rate10. For
									// example, an ITR6 whose FurnitureFittings holds no Rate10 is
									// skipped and the next candidate is pulled.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		// Inner sequence exhausted; the next loop pass runs the
							 		// cleanup state.
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								// Releases the inner enumerator as soon as it runs dry, not only
								// when Dispose is called.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				
					return false;
				}
			
				/// <summary>
				/// Covers a walk abandoned before exhaustion, so the owned inner enumerator is
				/// released either way.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		/// <summary>
		/// Middle link of the first chain: passes on the ITR6 nodes from seq1914_filter whose first
		/// ScheduleDOA child has a FurnitureFittings child.
		/// </summary>
		private class seq1913_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1913_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1913_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1913_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Opens the innermost link lazily on the first call, with the same
								// untouched input sequence.
								var2_filter = new seq1914_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (var2_filter.MoveNext())
								{
									// ScheduleDOA presence was already checked one level down, so
									// only FurnitureFittings is tested here, under the first
									// ScheduleDOA.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		/// Innermost link of the first chain: works on the first item of the input and yields its
		/// ITR6 children that have at least one ScheduleDOA child.
		/// </summary>
		private class seq1914_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1914_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1914_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1914_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Only the first input item is used, so with several input nodes
								// the rest are ignored. The ITR6 children of that node are the
								// candidates; the QName namespace here differs from the one used
								// for the schedule elements.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: 
								if (var2_filter_elements_qname.MoveNext())
								{
									// An ITR6 child without any ScheduleDOA is skipped, and the
									// loop moves on to the next ITR6 child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								// Releases the element enumerator once every ITR6 child has been
								// examined.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence whose third item is taken from the DepreciationAtFullRate element
		/// under the same schedule path; the caller supplies all three inputs through the
		/// constructor.
		/// </summary>
		private class seq1915_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned as-is as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the new attribute produced as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the schedule path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1915_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			/// <summary>
			/// Each enumerator reads the shared closure fields, so every walk sees the same inputs
			/// but recomputes the third value.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				int pos = 0;
				private MappingMapToExcel_file_6.seq1915_seq_ closure;
				/// <summary>
				/// Runs 1, 2, 3 and then 0; each value above 0 stands for the next item to produce.
				/// </summary>
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1915_seq_ closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// First item: the stored attribute node itself.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// Second item: a new attribute named by var2_create_qname, built
								// on every walk.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Resolves
								// ScheduleDOA/FurnitureFittings/Rate10/DepreciationDetail/DepreciationAtFullRate
								// from var3_current, taking the first match at each step, and
								// sends its text through the decimal, integer, unsigned-long,
								// decimal, double and string conversion chain. For example, if
								// var3_current has two ScheduleDOA children, only the first one's
								// subtree is read.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
				
					// After the third item, state 0 skips the loop, so the sequence holds exactly
					// three items.
					return false;
				}
			
				/// <summary>
				/// No inner enumerator is held, so this is empty.
				/// </summary>
				public void Dispose()
				{
				}
			
			}
		}
		/// <summary>
		/// Outer link of the second filter chain: built on seq1917_filter and keeps the ITR6 nodes
		/// that also have a Rate10 child under the first ScheduleDOA/FurnitureFittings.
		/// </summary>
		private class seq1916_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1916_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1916_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1916_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Lazily opens the middle link of this chain with the caller's
								// input sequence.
								var2_filter = new seq1917_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (var2_filter.MoveNext())
								{
									// Same Rate10 test as the first chain; only the inner link
									// type differs.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								// Cleanup happens before returning false, so the owned enumerator
								// does not outlive the walk.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				
					return false;
				}
			
				public void Dispose()
				{
					// Safe point for early termination: the inner enumerator is released and the
					// reference cleared.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		/// <summary>
		/// Middle link of the second chain: keeps the ITR6 nodes from seq1918_filter whose first
		/// ScheduleDOA has a FurnitureFittings child.
		/// </summary>
		private class seq1917_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1917_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1917_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1917_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Opens the innermost link of this chain only when first advanced.
								var2_filter = new seq1918_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (var2_filter.MoveNext())
								{
									// A node without FurnitureFittings under its first ScheduleDOA
									// is dropped, and the loop pulls again without returning.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		/// Innermost link of the second chain: the ITR6 children of the first input item that
		/// contain ScheduleDOA.
		/// </summary>
		private class seq1918_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1918_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1918_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1918_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// If the input yields several items, only the first is searched
								// for ITR6 children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: 
								if (var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR6 child only if some ScheduleDOA child exists;
									// the outer links rely on this when they take the first
									// ScheduleDOA.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Three-item sequence like seq1915_seq_, except that the third item reads
		/// DepreciationAtHalfRate instead of DepreciationAtFullRate.
		/// </summary>
		private class seq1919_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path resolved in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1919_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1919_seq_ closure;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1919_seq_ closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// First item returns the given attribute node unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// Second item is a new attribute with the stored QName and the
								// boxed text "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Follows the first ScheduleDOA, FurnitureFittings, Rate10 and
								// DepreciationDetail down to DepreciationAtHalfRate and converts
								// its text through the same numeric chain into a string. Only that
								// element's first occurrence is read.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Outer link of the third filter chain: wraps seq1921_filter and applies the Rate10 test
		/// to each candidate.
		/// </summary>
		private class seq1920_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1920_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1920_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1920_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Lazily opens the middle link of the third chain on the first
								// MoveNext.
								var2_filter = new seq1921_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (var2_filter.MoveNext())
								{
									// A candidate passes only when Rate10 exists under its first
									// ScheduleDOA and first FurnitureFittings; a failing one sends
									// the loop back to state 2.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								// Frees the inner chain when it is exhausted, then leaves state 0
								// so later calls return false.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		/// Middle link of the third chain: keeps the seq1922_filter items whose first ScheduleDOA
		/// has a FurnitureFittings child.
		/// </summary>
		private class seq1921_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1921_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				int pos = 0;
				private MappingMapToExcel_file_6.seq1921_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1921_filter closure)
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
			
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// Opens the innermost link of the third chain when first advanced.
								var2_filter = new seq1922_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2: 
								if (var2_filter.MoveNext())
								{
									// Tests FurnitureFittings under the first ScheduleDOA of each
									// candidate yielded by seq1922_filter.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("FurnitureFittings", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								else
								{
							 		state = 3;
								}
								break;
							case 3: 
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				
					return false;
				}
			
				public void Dispose()
				{
					// Releases the seq1922_filter enumerator if the walk stops early.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		private partial class seq1922_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence for the innermost link of the third chain, passed down unchanged from
			/// seq1920_filter through seq1921_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq1922_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Returns a fresh enumerator that starts at state 1, so each walk of the chain begins
			/// anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				int pos = 0;
				private MappingMapToExcel_file_6.seq1922_filter closure;
				/// <summary>
				/// Element enumerator owned by this enumerator; it stays null until the first
				/// advance creates it.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq1922_filter closure)
				{
					this.closure = closure;
				}
										
				/// <summary>
				/// Moves to the finished state and clears the yield count, without touching the
				/// element enumerator.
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
			
				public Object Current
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
