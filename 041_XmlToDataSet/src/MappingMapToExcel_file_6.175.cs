using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;
using Altova;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2046_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Resumes the filter where the previous call stopped. State 1 builds the
				/// enumerator over ITR6 children, state 2 keeps scanning it, and state 3 releases
				/// it. State 0 means finished, so every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Only states 0 to 3 are ever stored by this method, so each pass through the
					// switch jumps straight to a label. State 0 ends the loop and the method
					// reports no more items.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// Only the first node of the input sequence is searched, so ITR6 elements
						// under any later input node are never visited. The enumerator is kept in
						// a field so the scan can resume on the next call instead of starting
						// over.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Control falls into this label straight after the setup above on the
						// first call. On later calls, while state is 2, the switch jumps here
						// directly.
						case_2:
						while (true)
						{
							// State stays 2 during the scan, so when MoveNext is called again
							// after a match, scanning resumes at the next ITR6 element rather than
							// restarting from the first.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								goto case_3;
							}
							// An ITR6 element is yielded only if it has at least one ScheduleDOA
							// child in the Corpmaster namespace; others are skipped by looping
							// again. Example: of three ITR6 children where only the second has
							// ScheduleDOA, the first call returns the second and the next call
							// reaches case_3 and returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// State is still 2 here, so the next call continues with the element after
						// this one.
						current = var2_filter_elements_qname.Current;
						// pos counts yielded items, so Position is 1 after the first match and 2
						// after the second.
						pos++;
						return true;
						
						case_3:
						state = 0;
						// Releasing the inner enumerator and clearing the field once it is
						// exhausted leaves nothing for a later Dispose to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the ITR6 enumerator that the
				/// scan still holds.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields a fixed three-item sequence: the given attribute node, a new attribute with value
		/// "n", and a text value read from Rate20 depreciation data under var3_current.
		/// </summary>
		private class seq2047_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, passed through unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built in the second step; its value "n" is fixed.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleDOA, Ships, Rate20 and DepreciationDetail path is
			/// followed to get the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2047_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns an independent enumerator over the same three captured values, so
			/// the sequence can be walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2047_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the attribute. States 2 and 3 follow,
				/// and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2047_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false. To walk the sequence
				/// again, call GetEnumerator for a fresh enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Count of items yielded so far, reaching 3 after the last item.
				/// </summary>
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					// Each call runs exactly one labelled step and returns, so the three items
					// come out in a fixed order across three calls.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// State was set to 2 just above, so the next call produces the second
						// item.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						case_2:
						state = 3;
						// The attribute is built only when the second call reaches this step, not
						// in the constructor.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case_3:
						state = 0;
						// At each level the path takes the first match: the first ScheduleDOA, its
						// first Ships, first Rate20, first DepreciationDetail and first
						// AddlnDeprOnGT180DayAdditions. That node's text is parsed as a decimal.
						// It then passes through integer and unsigned long conversions before
						// becoming a double and then a string, so the result is built from the
						// whole-number form. For example, text "1500" stays 1500 at every step.
						// This work runs only when the third call arrives.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						// State is already 0, so any further call returns false without reading
						// the XML again.
						return true;
					}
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
		/// Keeps the ITR6 elements from seq2049_filter whose first ScheduleDOA has a first Ships
		/// with a Rate20 child. Stacked with seq2049_filter and seq2050_filter, each filter adds
		/// one more level of the path.
		/// </summary>
		private class seq2048_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged to seq2049_filter when the enumerator first runs.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2048_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2048_filter closure;
				/// <summary>
				/// Enumerator over seq2049_filter. It is created on the first MoveNext and released
				/// on exhaustion or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2048_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// The inner filter chain is built here, not in the constructor, so no XML
						// is read until the first MoveNext.
						var2_filter = new MappingMapToExcel_file_6.seq2049_filter(closure.var1_filter_elements_qname).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								goto case_3;
							}
							// Items from seq2049_filter already passed the ScheduleDOA and Ships
							// tests, so this step adds the Rate20 test. It looks only under the
							// first ScheduleDOA and that element's first Ships. Example: an ITR6
							// whose first Ships lacks Rate20 is skipped even if a later Ships has
							// one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR6 element itself, not the Rate20 node found under it.
						current = var2_filter.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// Clearing the field after release leaves nothing for a later Dispose to
						// release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before exhaustion release the inner filter enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The middle filter keeps the ITR6 elements from seq2050_filter whose first ScheduleDOA
		/// child has a Ships child.
		/// </summary>
		private class seq2049_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2049_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2049_filter closure;
				/// <summary>
				/// Enumerator over seq2050_filter, owned and released by this enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2049_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// Created on the first call only; later calls jump straight to case_2 and
						// continue with this same enumerator.
						var2_filter = new MappingMapToExcel_file_6.seq2050_filter(closure.var1_filter_elements_qname).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								goto case_3;
							}
							// Example: if seq2050_filter yields two ITR6 elements and only the
							// second has ScheduleDOA with Ships, the first call returns the second
							// and the next call ends the sequence.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// State stays 2, so the next call resumes the inner enumerator after this
						// element.
						current = var2_filter.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// The inner enumerator is released as soon as it runs out, not just on
						// Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// The innermost filter yields ITR6 children of the first input node that have a
		/// ScheduleDOA child, by the same steps as the seq2046_filter enumerator.
		/// </summary>
		private class seq2050_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2050_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2050_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; it stays open between calls so the scan can
				/// resume.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2050_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// Only the first node of the input is searched; ITR6 children of later
						// input nodes are not visited.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								goto case_3;
							}
							// An ITR6 element without any ScheduleDOA child is skipped, and the
							// loop moves on to the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// Leaving state at 2 makes the next call continue from the element after
						// this one.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// Releasing here on exhaustion means a later Dispose has nothing left to
						// release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item shape as seq2047_seq_, but the third item is read from
		/// AddlnDeprDuringYearAdditions instead.
		/// </summary>
		private class seq2051_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2051_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2051_seq_ closure;
				/// <summary>
				/// Starts at 1 and steps through 2 and 3 to 0, one state per item.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2051_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After this call MoveNext returns false; GetEnumerator is needed to walk the
				/// items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// First call: pass the given attribute node through unchanged.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						case_2:
						state = 3;
						// Second call: build the attribute named by var2_create_qname with fixed
						// value "n".
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case_3:
						state = 0;
						// Third call: follows the first match at each level down to
						// AddlnDeprDuringYearAdditions. Its text goes through the same decimal,
						// integer, unsigned long, double and string conversions as in
						// seq2047_seq_.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// Empty because only captured values are held, with no inner enumerator to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same Rate20 filter as seq2048_filter, layered over seq2053_filter and seq2054_filter.
		/// Each stack builds its own chain over the input it is given.
		/// </summary>
		private class seq2052_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2052_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2052_filter closure;
				/// <summary>
				/// Inner enumerator over seq2053_filter, created lazily on the first call.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2052_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// Built on the first call, so constructing this filter reads nothing.
						var2_filter = new MappingMapToExcel_file_6.seq2053_filter(closure.var1_filter_elements_qname).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								goto case_3;
							}
							// The Rate20 test looks only under the first ScheduleDOA and its first
							// Ships; the earlier filters already ensured both exist.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						// The ITR6 element is passed through; the caller reads deeper nodes from
						// it itself.
						current = var2_filter.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// Releases the inner chain once it is exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Keeps the ITR6 elements from seq2054_filter whose first ScheduleDOA has a Ships child.
		/// </summary>
		private class seq2053_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2053_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2053_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2053_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// Created once; state 2 keeps later calls on this same enumerator.
						var2_filter = new MappingMapToExcel_file_6.seq2054_filter(closure.var1_filter_elements_qname).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								goto case_3;
							}
							// Elements whose first ScheduleDOA lacks Ships are skipped, even if a
							// later ScheduleDOA has one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// Released on exhaustion; the field is cleared so Dispose has nothing left
						// to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Yields ITR6 children of the first input node that have a ScheduleDOA child, feeding
		/// seq2053_filter.
		/// </summary>
		private class seq2054_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2054_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2054_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2054_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// Only the first input node is searched for ITR6 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								goto case_3;
							}
							// If no ITR6 child has ScheduleDOA, the loop runs to the end and the
							// first call already returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// The ITR6 enumerator is released as soon as it runs out.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item shape as seq2047_seq_, with the third item read from TotalDepreciation
		/// under Rate20's DepreciationDetail.
		/// </summary>
		private class seq2055_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2055_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2055_seq_ closure;
				/// <summary>
				/// Steps 1 to 3 yield one item each, and 0 ends the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2055_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// The captured attribute node comes first, unchanged.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
						case_2:
						state = 3;
						// The new attribute has fixed value "n" and is built only when this step
						// runs.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
						case_3:
						state = 0;
						// Reads the first TotalDepreciation under the first ScheduleDOA, Ships,
						// Rate20 and DepreciationDetail of var3_current. It converts the text
						// through decimal, integer, unsigned long and double before producing a
						// string; for example, "1500" comes out from the value 1500.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same Rate20 filter as seq2048_filter, this time layered over seq2057_filter.
		/// </summary>
		private class seq2056_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2056_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2056_filter closure;
				/// <summary>
				/// Inner enumerator over seq2057_filter, owned by this enumerator until exhaustion
				/// or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2056_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								goto case_1;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						
						case_1:
						state = 2;
						// The inner filter is started on the first call only.
						var2_filter = new MappingMapToExcel_file_6.seq2057_filter(closure.var1_filter_elements_qname).GetEnumerator();
						case_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								goto case_3;
							}
							// Keeps an element only when Rate20 exists under its first
							// ScheduleDOA's first Ships; it yields the element itself.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						case_3:
						state = 0;
						// Releasing and clearing here leaves nothing for Dispose to release after
						// a full scan.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		private partial class seq2057_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence held for this filter; each GetEnumerator call gives an independent
			/// enumerator over it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2057_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				public object Current { get { return current; } }
				
				private MappingMapToExcel_file_6.seq2057_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the inner sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq2057_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// After Reset, state 0 makes MoveNext report no items; a fresh enumerator is
				/// needed to scan again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
			}
		}
	}
}
