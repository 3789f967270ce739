/*
 * Lazily walks an XML tree to pick out ITR5 elements that carry depreciation data, and builds
 * short three-item sequences whose last item is a ScheduleDEP amount rewritten as a whole-number
 * string. The plain filters take the first node of a supplied IEnumerable, enumerate its ITR5
 * children, and yield only those that have a ScheduleDEP child. seq3105_filter and seq3108_filter
 * wrap such a filter and add a further test, requiring an IntangibleAssetSummary or a ShipsSummary
 * under the first SummaryFromDeprSch. The seq_ classes yield a stored attribute node, a new
 * attribute valued "n" and the converted amount, in that order. Each enumerator is a resumable
 * state machine, and nothing is evaluated until MoveNext is called.
 */
using System.Collections;
using Altova.Types;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{			
		private partial class seq3103_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Resumes from `state` and returns on the next ITR5 child that has a ScheduleDEP
				/// child, so each call does only as much source work as one result needs. State 1
				/// means not started, 2 means inside the scan loop, 3 means the source is
				/// exhausted, and 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// After the end has been reached, state is 0, so repeated calls skip the loop
					// and keep returning false.
					while(state != 0)
					{
						// The switch picks where to resume. Only state 1 falls through to the
						// setup code below it.
						switch (state)
						{
							// First call: break leaves the switch so that the source enumerator is
							// created below.
							case 1:
								break;
							// Later calls jump back into the scan loop, keeping the source
							// enumerator's position from the previous match.
							case 2:
								goto L0;
							// A source already found empty goes straight to the cleanup that ends
							// the sequence.
							case 3:
								goto L1;
							// An unlisted state restarts the while without changing anything.
							default:
								continue;
						}
						// Set before the source is opened, so a later call that resumes here lands
						// in the loop and does not rebuild the enumerator.
						state = 2;
						
						// Only the first node of the closure's sequence is searched. Its ITR5
						// children, matched by local name and namespace, are the candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						// Label for resuming the scan on the second and later calls.
						L0:;
						
						// Skips candidates until one passes the test, or until the source runs
						// out.
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A candidate passes when it has at least one ScheduleDEP child in the
							// second namespace. An ITR5 element without one is skipped and never
							// reaches the caller.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The matching ITR5 node itself is yielded, not its ScheduleDEP child.
						current = var2_filter_elements_qname.Current;
						// Position counts the matches yielded so far; after the first match it is
						// 1.
						pos++;
						return true;
						// End of the sequence: the state becomes 0 and the source enumerator is
						// released before false is returned.
						L1:;
						// The field is cleared after release, so the released enumerator is not
						// kept for the caller's own Dispose call.
						state = 0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the source enumerator when a caller stops early, before MoveNext has
				/// reached the end-of-sequence cleanup.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items built from the values passed to its constructor. The third
		/// item reads FurnitureSummary under the first ScheduleDEP's first SummaryFromDeprSch of
		/// the stored context node.
		/// </summary>
		private class seq3104_seq_ : IEnumerable
		{
			/// <summary>
			/// Node handed back as-is as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name used for the second item, whose value is always "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node below which the amount is looked up; it is read only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3104_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every call returns a new enumerator starting at state 1, so the sequence can be
			/// walked more than once over the same captured values.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds no inner enumerator, so it needs no cleanup between items.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3104_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq3104_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State 1, 2 and 3 select the first, second and third item; 0 means the three
				/// items have been returned.
				/// </summary>
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items returned so far, from 0 up to 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call returns one item and advances the state. The fourth call finds state 0
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the stored node, unchanged.
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							// Second item: a new attribute node is created on every walk, so two
							// enumerators of the same sequence do not share it.
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							// Third item: the amount is computed now, at the moment it is
							// requested, from the context node's current content.
							case 3:
							state = 0;
							// The node text is parsed as a decimal, reduced to an integer, passed
							// through an unsigned long and back, then written out through a
							// double. Traced: the text "1500" becomes 1500 at each step and ends
							// as the string "1500". Only the first match is used at each of the
							// three element levels.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty, because this enumerator opens nothing that would need releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the ITR5 elements produced by a seq3106_filter over the same input whose first
		/// SummaryFromDeprSch, under the first ScheduleDEP, has an IntangibleAssetSummary child.
		/// </summary>
		private class seq3105_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged to the inner filter. Only its first node is searched there.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3105_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3105_filter closure;
				/// <summary>
				/// Inner filter enumerator. It stays open across calls so that scanning resumes
				/// after the last match.
				/// </summary>
				private IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq3105_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Uses the same states as the other filters: 1 not started, 2 scanning, 3
				/// exhausted, 0 done.
				/// </summary>
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The inner filter has already dropped ITR5 elements without a
						// ScheduleDEP, so the test below is applied only to elements that have
						// one.
						var2_filter = new seq3106_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleDEP and its first SummaryFromDeprSch are
							// examined. An IntangibleAssetSummary under a later ScheduleDEP does
							// not make the element pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// The ITR5 element is yielded, not the summary node that was found.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						// The inner enumerator is released as soon as it runs out, so its own
						// enumerator is released through the same path.
						state = 0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner filter when a caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as the first filter in this class: ITR5 children of the input's first
		/// node that have a ScheduleDEP child. Here it serves as the inner source for
		/// seq3105_filter.
		/// </summary>
		private class seq3106_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3106_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3106_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_5.seq3106_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						
						// The enumerator is created only on the first MoveNext call, so
						// constructing the filter or calling GetEnumerator reads nothing.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:;
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Passing only requires that a ScheduleDEP exists. Its contents are
							// not checked here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;return false;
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
		/// Same three-item shape as seq3104_seq_, except that the amount comes from
		/// IntangibleAssetSummary, the element that seq3105_filter tests for.
		/// </summary>
		private class seq3107_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3107_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3107_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq3107_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Same conversion chain as the furniture amount: the first
							// IntangibleAssetSummary's text goes from decimal to integer, through
							// unsigned long and double, to a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current))))))))))))))));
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
		/// Yields the ITR5 elements from a seq3109_filter whose first SummaryFromDeprSch, under the
		/// first ScheduleDEP, has a ShipsSummary child.
		/// </summary>
		private class seq3108_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3108_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3108_filter closure;
				private IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq3108_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// A new inner filter is built on the first call only. Resumed calls reuse
						// it through the L0 label.
						var2_filter = new seq3109_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:;
						
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// As in seq3105_filter, only the first match at each level is looked
							// at before the ShipsSummary existence test.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;return false;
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
		/// Inner source for seq3108_filter. It yields ITR5 children of the input's first node that
		/// contain a ScheduleDEP.
		/// </summary>
		private class seq3109_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3109_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3109_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_5.seq3109_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						
						// FilterElements matches by namespace as well as by local name, so an ITR5
						// element in another namespace is not a candidate.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:;
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;return false;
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
		/// Three-item sequence whose last item is the ShipsSummary amount, read below the context
		/// node along the same path that seq3108_filter tests.
		/// </summary>
		private class seq3110_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3110_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3110_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq3110_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// The ShipsSummary text goes through the same
							// decimal-to-integer-to-string chain. A value such as "250" comes out
							// as "250".
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current))))))))))))))));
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
		/// Independent copy of the ScheduleDEP filter that is not wrapped by any filter shown here.
		/// It yields ITR5 children of the input's first node that have a ScheduleDEP.
		/// </summary>
		private class seq3111_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3111_filter (IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3111_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_5.seq3111_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						
						// Only the first item of the supplied sequence is used; any further items
						// are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						L0:;
						
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// This is the only test, so every ITR5 element with a ScheduleDEP
							// child is yielded, whatever that child contains.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:;
						state = 0;Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;return false;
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
		/// Three-item sequence whose last item is the TotalDepreciation amount under the first
		/// ScheduleDEP's first SummaryFromDeprSch of the context node.
		/// </summary>
		private class seq3112_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3112_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq3112_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq3112_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// TotalDepreciation is read and converted like the other amounts.
							// Because the value passes through an integer stage, digits after the
							// decimal point are not carried into the resulting string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/Corpmaster") , ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/Corpmaster") , closure.var3_current))))))))))))))));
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
		private partial class seq3113_seq_ : IEnumerable
		{
			/// <summary>
			/// The fields mix attribute and element names, prebuilt element and attribute nodes,
			/// and one element sequence in var22. Each holds a value for the enumerator to emit or
			/// search.
			/// </summary>
			private QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private QName var12_create_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_element_qname;
			private Altova.Mapforce.IMFNode var18_create_element_qname;
			private Altova.Mapforce.IMFNode var19_create_element_qname;
			private Altova.Mapforce.IMFNode var20_create_element_qname;
			private Altova.Mapforce.IMFNode var21_create_element_qname;
			/// <summary>
			/// The only field that is a sequence rather than a single node or name. It matches the
			/// IEnumerable input type that the filters above take.
			/// </summary>
			private IEnumerable var22_filter_elements_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private QName var24_create_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
		}
	}
}
