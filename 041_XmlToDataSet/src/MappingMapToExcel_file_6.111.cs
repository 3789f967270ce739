/*
 * Builds lazy enumerators that read values below ScheduleDPM/PlantMachinery/Rate15 and hand them
 * on as items. The _filter classes work in pairs. The inner one takes the first node of its input,
 * walks that node's ITR6 children and passes on those that have a ScheduleDPM child. The outer one
 * wraps it and keeps only nodes that also contain ScheduleDPM/PlantMachinery/Rate15. Each _seq_
 * class yields exactly three items from a node: a stored attribute node, a new attribute whose
 * value is "n", and one DepreciationDetail value as text. Every enumerator is a small state
 * machine in which state 0 means finished and MoveNext does its work on demand.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		
		private partial class seq1401_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call creates a fresh Enumerator starting in state 1, so the sequence can be
			/// enumerated more than once. Every enumeration reads the closure fields again and
			/// recomputes the third item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields one item per MoveNext call. The state field records which of the three items
			/// comes next (1, 2 or 3), and 0 means the sequence is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1401_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, so the MoveNext loop does not run and
				/// MoveNext returns false. The position counter goes back to 0.
				/// </summary>
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items returned so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Null before the first MoveNext. After the sequence ends it still holds the third
				/// item, because the final false return does not clear it.
				/// </summary>
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each case sets the next state before it returns, so the next call resumes at the
				/// following item; with state 0 the while loop is skipped. Trace: calls 1, 2 and 3
				/// return true with the stored attribute, the "n" attribute and the number text,
				/// and call 4 returns false.
				/// </summary>
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the attribute node held by the closure, passed
								// on as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Creates a new attribute, named by var2_create_qname, whose value
								// is the boxed string "n". A new one is made on every enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Starting at var3_current, walks
								// ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail/AddlnDeprDuringYearAdditions
								// and takes the first match at each level. The text is then
								// converted through decimal, integer, unsigned long, decimal and
								// double, and back to a string. The whole chain runs only on the
								// third MoveNext, so any failure while reading or parsing surfaces
								// at that call, not when the enumerator is created.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					
					// Reached only when state is 0: either all three items have been yielded or
					// Reset was called.
					return false;
				}
				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerators.
				/// </summary>
				public virtual void Dispose()
				{
				}
				
				private object current;
				private int pos;
				/// <summary>
				/// Read at each step, so a change to the closure fields between MoveNext calls
				/// shows in the items yielded later.
				/// </summary>
				private seq1401_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item.
				/// </summary>
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Outer filter: passes on, in their original order, the nodes from seq1403_filter that
		/// also contain ScheduleDPM/PlantMachinery/Rate15.
		/// </summary>
		private class seq1402_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged to the inner filter, which uses only its first
			/// node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1402_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// States: 1 opens the inner enumerator, 2 pulls and tests inner items, 3 disposes the
			/// inner enumerator and ends the sequence, and 0 is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1402_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// A single call may run several cases: it moves from 1 to 2 and, when the inner
				/// sequence runs dry, from 2 to 3 before it returns false.
				/// </summary>
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only opens the inner enumerator and breaks out of the switch.
								// The while loop then goes straight on to case 2 in the same call.
								var2_filter = new seq1403_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									// Set on every turn so that, after a match, the next call
									// resumes inside this loop.
									state = 2;
									if (!var2_filter.MoveNext())
									{
										// The inner sequence is exhausted. State 3 makes the while
										// loop run the cleanup case in this same call.
										state = 3;
										break;
									}
									// Keeps the node only if Rate15 exists under its first
									// ScheduleDPM and that element's first PlantMachinery. A
									// Rate15 under a later sibling is not seen. Example: if the
									// first PlantMachinery has no Rate15, the node is skipped and
									// the loop pulls the next inner item.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
									{
										// Returns from inside the for loop with state still 2, so
										// the next call continues with the next inner item.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								state = 0;
								// Releases the drained inner enumerator and nulls the field, which
								// leaves nothing open for a later Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator opened in
				/// case 1.
				/// </summary>
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq1402_filter closure;
				private int state = 1;
				
				/// <summary>
				/// Assigned in case 1 on the first MoveNext. It is null before that and after the
				/// sequence ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}
		
		/// <summary>
		/// Inner filter: reads the first node of the input and yields, in document order, those of
		/// its ITR6 children that have at least one ScheduleDPM child.
		/// </summary>
		private class seq1403_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is ever read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1403_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same state layout as the outer filter, with the element enumerator over ITR6
			/// children standing in for the inner filter.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1403_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// First keeps only the first input item, so any further items are
								// ignored. The ITR6 name is in the ITR6 namespace, while every
								// other name in the path is in the Corpmaster namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										// No ITR6 children are left; the while loop moves on to
										// cleanup in state 3.
										state = 3;
										break;
									}
									// A child with no ScheduleDPM is skipped. A child with several
									// ScheduleDPM elements is still yielded only once.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										// The ITR6 element itself is yielded, not its ScheduleDPM
										// child, so the outer filter and the _seq_ classes begin
										// their paths from it.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								state = 0;
								// Releases the element enumerator at the end of the sequence and
								// nulls it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Covers early abandonment, when the element enumerator is still open.
				/// </summary>
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private object current;
				private int pos;
				private seq1403_filter closure;
				private int state = 1;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1401_seq_, with the closure values supplied through the
		/// constructor and the third item read from TotalDepreciation.
		/// </summary>
		private class seq1404_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Start of the element path for the third item. ScheduleDPM must be a direct child of
			/// this node.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the three values; nothing is read or created until an enumerator is
			/// moved.
			/// </summary>
			public seq1404_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// State 1 yields the stored attribute, 2 the "n" attribute, 3 the TotalDepreciation
			/// text, and 0 is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1404_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The stored attribute node is passed on as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The attribute created here is new on each enumeration, so two
								// passes give two distinct attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion chain as seq1401_seq_ (decimal, integer,
								// unsigned long, decimal, double, string), applied to the first
								// TotalDepreciation under the first DepreciationDetail of the
								// Rate15 path.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Holds no enumerator, so there is nothing to dispose.
				/// </summary>
				public virtual void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq1404_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Same outer filter as seq1402_filter, wrapping seq1406_filter and applying the identical
		/// ScheduleDPM/PlantMachinery/Rate15 test.
		/// </summary>
		private class seq1405_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed to seq1406_filter on the first MoveNext; only its first node matters.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1405_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1405_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter is built only when MoveNext is first called,
								// and it is not returned from this call: the while loop goes on to
								// case 2.
								var2_filter = new seq1406_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Only the first ScheduleDPM and its first PlantMachinery are
									// checked for a Rate15 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								state = 0;
								// Cleanup after the inner filter is drained. Dispose called
								// afterwards finds a null field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Releases the inner filter if enumeration stops before state 3.
				/// </summary>
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq1405_filter closure;
				private int state = 1;
				
				private System.Collections.IEnumerator var2_filter;
			}
		}
		
		/// <summary>
		/// Inner filter paired with seq1405_filter: first input node, then its ITR6 children that
		/// contain ScheduleDPM.
		/// </summary>
		private class seq1406_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1406_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1406_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is used as the parent
								// whose ITR6 children are listed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Existence test only; the ScheduleDPM elements found here are
									// not kept, and the path is walked again by the outer filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								state = 0;
								// End of the ITR6 children: the element enumerator is disposed and
								// the sequence reports false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private object current;
				private int pos;
				private seq1406_filter closure;
				private int state = 1;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		
		/// <summary>
		/// Three-item sequence like seq1404_seq_, with the third item read from
		/// ExpdrOnTrforSaleAsset under the Rate15 DepreciationDetail.
		/// </summary>
		private class seq1407_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Stores the attribute node, the name for the "n" attribute and the start node for the
			/// element path.
			/// </summary>
			public seq1407_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1407_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The first match is taken at each level of
								// ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail/ExpdrOnTrforSaleAsset.
								// The text goes through the same decimal, integer, unsigned long,
								// decimal, double and string chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// No inner enumerator exists, so disposal is empty.
				/// </summary>
				public virtual void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq1407_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Outer filter over seq1409_filter, passing on nodes that contain
		/// ScheduleDPM/PlantMachinery/Rate15.
		/// </summary>
		private class seq1408_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1408_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1408_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Opened lazily; the same call continues into case 2 through the
								// while loop.
								var2_filter = new seq1409_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// A node is yielded at most once, however many Rate15 elements
									// it has.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								state = 0;
								// Drained: dispose the inner filter, null it and end the sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Safe to reach after case 3 has already run only in the sense that the field is
				/// then null; the same call is made either way.
				/// </summary>
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq1408_filter closure;
				private int state = 1;
				
				private System.Collections.IEnumerator var2_filter;
			}
		}
		
		/// <summary>
		/// Inner filter paired with seq1408_filter, listing the ITR6 children of the first input
		/// node that have ScheduleDPM.
		/// </summary>
		private class seq1409_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1409_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1409_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Created on the first MoveNext from the first input node only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// Skips ITR6 children without a ScheduleDPM child and yields
									// the rest in order.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								// The element enumerator is released once its children run out.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					
					return false;
				}
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				private object current;
				private int pos;
				private seq1409_filter closure;
				private int state = 1;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		
		/// <summary>
		/// Three-item sequence whose third item comes from CapGainUs50 under the Rate15
		/// DepreciationDetail.
		/// </summary>
		private class seq1410_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Values are stored as given; the path and conversion run only on the third MoveNext.
			/// </summary>
			public seq1410_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1410_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// This chain goes through a signed long (DecimalToLong,
								// LongToDecimal), where the other three _seq_ classes go through
								// an unsigned long. The rest of the path and the steps to double
								// and string are the same.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Nothing is opened by this enumerator, so there is nothing to release.
				/// </summary>
				public virtual void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq1410_seq_ closure;
				private int state = 1;
			}
		}
		
		/// <summary>
		/// Outer filter whose inner enumerator comes from seq1412_filter over the same input. It
		/// yields those of its nodes that contain ScheduleDPM/PlantMachinery/Rate15.
		/// </summary>
		private class seq1411_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1411_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1411_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state > 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner enumerator is created only on the first MoveNext and
								// is kept in var2_filter until state 3 or Dispose.
								var2_filter = new seq1412_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							
							case 2:
							{
								for (; ; )
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// The Rate15 test follows the first ScheduleDPM and the first
									// PlantMachinery, in the same way as the other outer filters.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							}
							
							case 3:
							{
								state = 0;
								// Disposes and nulls the inner enumerator when it runs out, then
								// reports the end of the sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the sequence ends.
				/// </summary>
				public virtual void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq1411_filter closure;
				private int state = 1;
				
				/// <summary>
				/// Null until the first MoveNext and again after state 3 has run.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}
	}
}
