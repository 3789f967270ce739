/*
 * Builds lazy sequences that walk an ITR5 XML tree and produce figures from the building part of
 * its depreciation schedule. The inner filters yield the ITR5 elements filtered from the first
 * input item that hold a ScheduleDEP. Each outer filter wraps one inner filter and keeps only the
 * elements whose first ScheduleDEP, then first SummaryFromDeprSch, contains a BuildingSummary, or
 * a FurnitureSummary in the case of seq3102_filter. Each seq_ type yields three items in fixed
 * order: a given attribute node, a new attribute named by a stored QName with the value "n", and
 * the text of one BuildingSummary total after a chain of numeric conversions. Every enumerator is
 * a small state machine (1 setup, 2 scan or next item, 3 cleanup or last item, 0 done) and reads
 * its source only as MoveNext is called.
 */
using System.Collections.Generic;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields, in order, the items from a seq3094_filter over the same input that pass the
		/// BuildingSummary test; nothing is read from the input until the first MoveNext.
		/// </summary>
		private class seq3093_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to the inner seq3094_filter, which reads only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3093_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// state drives MoveNext: 1 builds the inner enumerator, 2 scans it for the next match,
			/// 3 disposes it and reports the end, 0 means finished; each call resumes from the
			/// stored state.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Counts items returned so far, so Position is 1 after the first match and 2 after
				/// the second.
				/// </summary>
				private int pos = 0;
				private seq3093_filter closure;
				/// <summary>
				/// Owned by this enumerator: created in state 1 and released in state 3 or by
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3093_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so MoveNext after Reset returns false at once; a fresh
				/// GetEnumerator call is needed to scan again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					// Case 1 only breaks out of the switch, so the loop goes on into case 2 in the
					// same call, and the first MoveNext both builds the inner enumerator and
					// returns its first match.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter = new seq3094_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									// When the source is used up, state becomes 3 and the break
									// leaves only the inner while; the switch break that follows
									// lets the outer loop run case 3 in this same call.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// From the current item take the first ScheduleDEP, then its
									// first SummaryFromDeprSch, and keep the item only if that has
									// at least one BuildingSummary; the item is cast to a node, so
									// a non-node item throws InvalidCastException.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										// The matching item itself is yielded, not the
										// BuildingSummary found beneath it.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									// A failed test loops back for the next source item without
									// returning, so one call may skip any number of items.
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// The source is released as soon as it is exhausted, before false
								// is returned; later calls see state 0, skip the loop and return
								// false without touching it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller stop mid-scan and still release the inner enumerator; after a full
				/// run var2_filter is already null when this runs.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// A fixed sequence of exactly three items built from the values passed to the constructor,
		/// the third being the TotBuildng figure read under var3_current.
		/// </summary>
		private class seq3101_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as it is as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element under which ScheduleDEP, SummaryFromDeprSch, BuildingSummary and TotBuildng
			/// are looked up for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq3101_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3101_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the filters, state 0 ends the sequence, so after Reset no item is yielded
				/// again from this enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					// Each call returns one item and moves state 1 to 2 to 3 to 0; a fourth call
					// finds state 0, skips the loop and returns false, leaving pos at 3.
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The stored node is yielded as is.
								current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on each pass through state 2, with the
								// boxed string "n" as its value; it is not stored in the closure,
								// so a second enumerator yields a second, separate attribute.
								current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The first TotBuildng under the first BuildingSummary,
								// SummaryFromDeprSch and ScheduleDEP of var3_current is read as a
								// string, parsed as a decimal, turned into an integer, passed
								// through an unsigned long and back to decimal, then to double,
								// and finally rendered as a string; the value must therefore fit
								// the unsigned long range, which starts at 0.
								current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBuildng", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator or other resource.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item sequence as seq3101_seq_, except that the third item is read from
		/// DeprBlockTot10Percent instead of TotBuildng.
		/// </summary>
		private class seq3095_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item, yielded unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created fresh on each pass through state 2.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the ScheduleDEP path that supplies the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3095_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq3095_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3095_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields exactly three items, one per call; pos is 1, 2 and 3 after them and the
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute value is the boxed string "n", the same as in the
								// other seq_ types.
								current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq3101_seq_: node text to decimal,
								// to integer, through unsigned long, back to decimal, to double,
								// to string; only the last element name, DeprBlockTot10Percent,
								// differs.
								current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot10Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; the three items are built on demand and nothing is held
				/// open.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same BuildingSummary test as seq3093_filter, drawing its items from seq3097_filter
		/// instead.
		/// </summary>
		private class seq3096_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Forwarded to seq3097_filter when the first MoveNext runs.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3096_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3096_filter closure;
				/// <summary>
				/// Enumerator of seq3097_filter, owned here and disposed when it runs out or on
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3096_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Three-phase scan: setup in the first call, then one match per call, then a final
				/// call that disposes the source and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The source is built lazily here rather than in the constructor,
								// so an enumerator that is never moved never reads the input.
								var2_filter = new seq3097_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
									// Keeps the item only when its ScheduleDEP, then
									// SummaryFromDeprSch, has a BuildingSummary; items that fail
									// are skipped within this same call.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Disposed before returning false; var2_filter is set to null so
								// that Dispose does not hold on to it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the source if the scan is stopped before it ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields the ITR5 elements filtered from the first item of its input that have at least
		/// one ScheduleDEP element; it is the source used by seq3096_filter.
		/// </summary>
		private class seq3097_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read, in state 1; any later items are
			/// ignored.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3097_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3097_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 elements; created in state 1, released in state 3 or by
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3097_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same state scheme as the outer filters, with the ITR5 lookup as the source in
				/// place of an inner filter.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// First is applied to the whole input and the result is cast to a
								// node, so the input's first item must be a node; the ITR5
								// elements are then filtered from it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
									// An ITR5 element is kept only if FilterElements finds a
									// ScheduleDEP in it, which the outer filter's deeper
									// SummaryFromDeprSch and BuildingSummary test then relies on.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// The ITR5 element itself is yielded, so the outer filter
										// can start its path from ScheduleDEP.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// The ITR5 enumerator is released once exhausted; later calls
								// return false from state 0.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Early release for callers that stop before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same ITR5 and ScheduleDEP filter as seq3097_filter; it feeds seq3093_filter.
		/// </summary>
		private class seq3094_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only its first item is used, as the node the ITR5 elements are filtered from.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3094_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3094_filter closure;
				/// <summary>
				/// Created in state 1 from the first input item, released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3094_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The cast means the first input item has to be a node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
									// Items without a ScheduleDEP are skipped inside this loop, so
									// one MoveNext may pass over several ITR5 elements.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Released before returning false, so the end of the scan frees
								// the source even without a Dispose call.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Also used when a scan is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq3092_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same three steps as seq3101_seq_: the stored attribute node, a new attribute
				/// with value "n", then a converted total; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is created anew on each enumeration, named by
								// var2_create_qname.
								current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item comes from DeprBlockTot5Percent under the first
								// BuildingSummary, SummaryFromDeprSch and ScheduleDEP of
								// var3_current, through the same decimal, integer, unsigned long,
								// double and string conversions.
								current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot5Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because the enumerator opens no source that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields the items from seq3103_filter whose first ScheduleDEP, then first
		/// SummaryFromDeprSch, contains a FurnitureSummary.
		/// </summary>
		private class seq3102_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Forwarded to seq3103_filter on the first MoveNext.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3102_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3102_filter closure;
				/// <summary>
				/// Owned enumerator of seq3103_filter; released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3102_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same three-phase scan as the BuildingSummary filters: setup, one match per call,
				/// then release and false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Built in state 1 so that nothing is read before iteration
								// starts.
								var2_filter = new seq3103_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
									// Same path as the BuildingSummary filters, but the last
									// element tested is FurnitureSummary; the current item must be
									// a node for the cast.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Released as soon as the source is used up, and cleared so that
								// Dispose has nothing left to do.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller release the source before the scan ends.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		private partial class seq3103_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept until the enumerator reads it.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3103_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq3103_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the setup state, as in the other filters.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3103_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Like the other filters, state 0 ends the sequence rather than restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
		
		/// <summary>
		/// Same ITR5 and ScheduleDEP filter as seq3097_filter; it is the source of seq3099_filter.
		/// </summary>
		private class seq3100_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item is read, as the node the ITR5 elements are filtered from.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3100_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3100_filter closure;
				/// <summary>
				/// ITR5 element enumerator, created in state 1 and released in state 3 or by
				/// Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator(seq3100_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The first input item is cast to a node before the ITR5 elements
								// are filtered from it.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
									// Elements without a ScheduleDEP are passed over within the
									// same call.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Released before the end is reported; later calls return false
								// from state 0.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Early release path for abandoned scans.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Same three-item sequence as seq3101_seq_, with the third item read from
		/// DeprBlockTot100Percent.
		/// </summary>
		private class seq3098_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root of the path that supplies the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3098_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private int pos = 0;
				private seq3098_seq_ closure;
				int state = 1;
				
				public Enumerator(seq3098_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields exactly three items over three calls; pos goes 1, 2, 3, and the fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Value "n" is boxed before it is passed to CreateAttribute, as in
								// the other seq_ types.
								current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The DeprBlockTot100Percent text under the first BuildingSummary,
								// SummaryFromDeprSch and ScheduleDEP is parsed as a decimal, made
								// an integer, passed through an unsigned long, then converted to
								// double and rendered as a string.
								current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No resources to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same BuildingSummary test as seq3093_filter, drawing from seq3100_filter.
		/// </summary>
		private class seq3099_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed to seq3100_filter when the scan begins.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3099_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq3099_filter closure;
				/// <summary>
				/// Owned source enumerator; released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator(seq3099_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// First call builds the source and returns its first match; each later call
				/// returns the next match; the final call releases the source and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Built lazily, so the input is not touched until iteration
								// starts.
								var2_filter = new seq3100_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
									// An item is kept only if its ScheduleDEP, then
									// SummaryFromDeprSch, has a BuildingSummary; the item is cast
									// to a node.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										// The ITR5 element is yielded, not the BuildingSummary
										// under it.
										current = var2_filter.Current;
										pos++;
										return true;
									}
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Released and cleared before returning false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the source if iteration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	}
}
