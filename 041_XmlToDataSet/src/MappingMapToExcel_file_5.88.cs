/*
 * Walks an input node sequence down to ITR5 elements and, in three parallel chains, keeps only
 * those whose first ScheduleCYLA and its first TotalCurYr child carry a TotHPlossCurYr, TotBusLoss
 * or TotOthSrcLossNoRaceHorse element. It also builds three-item sequences that pair attribute
 * nodes with one of those figures as text. Each filter is an IEnumerable whose Enumerator is a
 * small state machine: state 1 opens the inner sequence, state 2 pulls from it until an item
 * passes the test, and state 3 disposes the inner enumerator and ends. Filters nest three deep, so
 * one MoveNext on the outermost pulls lazily through all of them, and each outer test applies
 * First only to elements an inner filter has already shown to exist.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using System.Collections.Generic;

#region Mapping-specific namespace
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		#region Filter
		private partial class seq945_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : object, IMFEnumerator
			{
				/// <summary>
				/// Returns true with Current set to the next ITR5 element from the seq946 chain
				/// whose ScheduleCYLA/TotalCurYr path holds a TotHPlossCurYr child. It returns
				/// false once the inner chain runs dry, and later calls also return false because
				/// state stays 0.
				/// </summary>
				public bool MoveNext()
				{
					// The outer loop lets state 1 fall through to state 2 in the same call, so the
					// first MoveNext both opens the inner chain and looks for a match.
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// The inner chain is built on the first MoveNext, not in the
							// constructor, so no element is touched until enumeration starts. It
							// is fed the same source sequence the closure holds.
							var2_filter = new seq946_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								// Restoring state 2 on each pass makes a later MoveNext resume
								// this inner loop right after the item last returned.
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							
								// seq946 has already proven that ScheduleCYLA and its TotalCurYr
								// exist, so each First here picks a real element and only the
								// TotHPlossCurYr test is new at this level. For example, an ITR5
								// whose TotalCurYr holds only TotBusLoss passes seq946 but is
								// skipped here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									// Position counts items yielded, not items inspected: skipped
									// elements leave pos unchanged, so after the first match it is
									// 1 however many elements were passed over.
									pos++;
									return true;
								}
							}
							break;
						
						// Reached once, when the inner chain is exhausted. The inner enumerator is
						// disposed and dropped here, so it is released even if the caller never
						// calls Dispose.
						case 3:
							state = 0;
							

							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				
				/// <summary>
				/// Releases the inner chain when the caller stops early. After state 3 the field is
				/// already null, so calling Dispose after normal completion hands null to
				/// MFEnumerator.Dispose.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		
		}
		
		
		
		/// <summary>
		/// Middle filter of the TotHPlossCurYr chain: it passes on those ITR5 elements from seq947
		/// whose first ScheduleCYLA has a TotalCurYr child, so the outer filter can take First of
		/// both without meeting an empty sequence.
		/// </summary>
		private class seq946_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source node sequence, handed unchanged down to seq947, where only its first item is
			/// read.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq946_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call makes a fresh Enumerator that shares this closure, so separate
			/// enumerations keep their own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq946_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				/// <summary>
				/// Last item yielded; it keeps that value after MoveNext returns false.
				/// </summary>
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				int pos;
				seq946_filter closure;
				
				/// <summary>
				/// Enumerator over seq947, created in state 1 and disposed in state 3 or by
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter;
				
				/// <summary>
				/// The value 1 means not started, 2 means pulling from the inner chain, 3 means
				/// finishing and 0 means finished. It starts at 1 so the first MoveNext opens the
				/// inner chain.
				/// </summary>
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// Opens the innermost filter, which is the only one that reads the
							// source sequence itself.
							var2_filter = new seq947_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							
								// Only the TotalCurYr step is checked here, because seq947
								// guarantees the ScheduleCYLA that First selects. With two
								// ScheduleCYLA children, only the first is examined, so a
								// TotalCurYr under the second does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
						
						case 3:
							state = 0;
							

							// Exhausting the inner chain ends this filter too, so the inner
							// enumerator is disposed before returning false.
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
		/// Innermost filter: it takes the first node of the source sequence, lists that node's ITR5
		/// children, and keeps those with at least one ScheduleCYLA child.
		/// </summary>
		private class seq947_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq947_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq947_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq947_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR5 children of the first source node, not over the source
				/// sequence itself.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// Only the first source node is searched; any other nodes in the
							// sequence are never read. ITR5 is matched in a different namespace
							// from the schedule elements below, so each QName must keep its own
							// namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
							
								// Exists needs only one ScheduleCYLA child. An ITR5 with none is
								// skipped, and the loop moves on to the next ITR5 child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
						
						case 3:
							state = 0;
							

							// Ends the chain at its root, so all three levels stop together once
							// the ITR5 children run out.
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
		
		
		
		#endregion
		
		
		
		
		#region Generate-sequence
		/// <summary>
		/// Yields exactly three items in fixed order: the attribute node passed in, a new attribute
		/// named by the given QName with the value "n", and the TotHPlossCurYr figure under the
		/// given node as text.
		/// </summary>
		private class seq948_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node handed back unchanged as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item's attribute, whose value is always the string "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node the figure is read from, through its first ScheduleCYLA, then first TotalCurYr,
			/// then first TotHPlossCurYr.
			/// </summary>
			IMFNode var3_current;
			public seq948_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq948_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq948_seq_ closure;
				
				
				
				int state = 1;
				
				/// <summary>
				/// Each call moves one step through states 1, 2 and 3 and returns true. The call
				/// after the third item sees state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							// The attribute is built when this item is reached, not when the
							// sequence is constructed.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							// The value is computed only when the third item is reached, so
							// var3_current is read at that point. The text is parsed as a decimal,
							// turned into an integer, then an unsigned long, and back through
							// decimal and double to a string. An integral figure such as 1500
							// keeps the value 1500 at every step, and the unsigned-long step means
							// the value has to be non-negative and within that type's range.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						// no default case necessary
						}
					}
					// Reached only when MoveNext is called again after the third item.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner sequence.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		
		}
		
		
		
		#endregion
		
		
		
		
		#region Filter
		/// <summary>
		/// Outer filter of the TotBusLoss chain, built like the TotHPlossCurYr one: it keeps ITR5
		/// elements from seq950 whose first ScheduleCYLA/TotalCurYr holds a TotBusLoss child.
		/// </summary>
		private class seq949_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq949_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq949_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq949_filter closure;
				
				IEnumerator var2_filter;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// Opens the middle filter on first use; the source sequence passes
							// through unchanged.
							var2_filter = new seq950_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							
								// Differs from the TotHPlossCurYr test only in the last element
								// name. The two First calls rely on seq950 and seq951 having
								// confirmed TotalCurYr and ScheduleCYLA.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLoss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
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
		/// Middle filter for TotBusLoss: it runs the same TotalCurYr test as seq946 but is fed by
		/// seq951, so this chain has its own enumerators.
		/// </summary>
		private class seq950_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq950_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq950_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq950_filter closure;
				
				IEnumerator var2_filter;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							var2_filter = new seq951_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							
								// An ITR5 whose first ScheduleCYLA lacks TotalCurYr is dropped
								// here and never reaches the TotBusLoss test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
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
		/// Innermost TotBusLoss filter, with the same logic as seq947: it yields the ITR5 children
		/// of the first source node that have a ScheduleCYLA.
		/// </summary>
		private class seq951_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq951_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq951_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq951_filter closure;
				
				IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// As in seq947, only the ITR5 children of the first source node are
							// enumerated.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
							
								// An ITR5 passes on the presence of any ScheduleCYLA child; its
								// contents are tested by the outer filters.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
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
		
		
		
		#endregion
		
		
		
		
		#region Generate-sequence
		/// <summary>
		/// Three-item sequence for the TotBusLoss figure. It has the same layout as seq948 and
		/// differs only in the element read for the third item.
		/// </summary>
		private class seq952_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			public seq952_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq952_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq952_seq_ closure;
				
				
				
				int state = 1;
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							// Uses the same conversion chain as seq948, so a TotBusLoss text of 0
							// stays 0 at each step. The figure comes from the first element at
							// each level of the ScheduleCYLA/TotalCurYr/TotBusLoss path.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLoss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						// no default case necessary
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
			}
		
		}
		
		
		
		#endregion
		
		
		
		
		#region Filter
		/// <summary>
		/// Outer filter of the TotOthSrcLossNoRaceHorse chain: it keeps ITR5 elements from seq954
		/// whose first ScheduleCYLA/TotalCurYr holds a TotOthSrcLossNoRaceHorse child.
		/// </summary>
		private class seq953_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq953_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq953_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq953_filter closure;
				
				IEnumerator var2_filter;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// Opens this chain's middle filter, which has its own enumerator
							// separate from the other two chains.
							var2_filter = new seq954_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							
								// Only the final element name differs from the other outer tests.
								// The two First calls rely on seq954 and seq955 having confirmed
								// TotalCurYr and ScheduleCYLA.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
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
		/// Middle filter for TotOthSrcLossNoRaceHorse, repeating the TotalCurYr test over results
		/// from seq955.
		/// </summary>
		private class seq954_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq954_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq954_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq954_filter closure;
				
				IEnumerator var2_filter;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							var2_filter = new seq955_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							
								// Only the first ScheduleCYLA of each ITR5 is examined, matching
								// the First used by the outer test and by seq956.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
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
		/// Innermost TotOthSrcLossNoRaceHorse filter: it yields the ITR5 children of the first
		/// source node that have a ScheduleCYLA child.
		/// </summary>
		private class seq955_filter : System.Collections.IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq955_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq955_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq955_filter closure;
				
				IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							
							state = 2;
							// Only the first source node is searched, as in the other two chains.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
							
								// Presence of one ScheduleCYLA child is enough to pass the ITR5
								// on.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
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
		
		
		
		#endregion
		
		
		
		
		#region Generate-sequence
		/// <summary>
		/// Three-item sequence for the TotOthSrcLossNoRaceHorse figure, with the same order as
		/// seq948: the given attribute node, an attribute with the value "n", and then the figure.
		/// </summary>
		private class seq956_seq_ : System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			public seq956_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : object, IMFEnumerator
			{
				public Enumerator(seq956_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				object current;
				// implment the current property
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				int pos;
				seq956_seq_ closure;
				
				
				
				int state = 1;
				
				public bool MoveNext()
				{
					while ( state != 0 )
					{
						switch(state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: 
							state = 3;
							// Built on demand as the second item, with the given QName and the
							// fixed value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3: 
							state = 0;
							// Reads the first TotOthSrcLossNoRaceHorse under the first
							// ScheduleCYLA/TotalCurYr and runs it through the same decimal,
							// integer, unsigned long, decimal, double and string chain. A figure
							// of 250 comes out as the value 250.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						// no default case necessary
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty, because no inner enumerator is ever opened here.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		
		}
		
		
		
		#endregion
		
		
		
		
		#region Filter
		private partial class seq957_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source node sequence kept for later enumeration; the constructor only stores the
			/// reference and reads nothing.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq957_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
		
		
		#endregion
	}
	

}
#endregion
