/*
 * Lazy sequences over an XML node tree that pick out ITR4 elements whose ScheduleDOA has a
 * Building with a Rate10 child, and that produce three-item groups holding a depreciation figure
 * from under that path. The filter classes nest in threes: the innermost reads the first node of
 * its source, lists its ITR4 children and keeps those with ScheduleDOA; the middle keeps those
 * whose first ScheduleDOA has a Building; the outer keeps those whose first Building has Rate10.
 * The seq_ classes hold two prebuilt attribute nodes and a context node. They yield the two nodes,
 * then a number read as text from ScheduleDOA/Building/Rate10/DepreciationDetail under the context
 * node. The enumerators are int-driven state machines in which 1 means not started, 2 means
 * looping, 3 means the inner source is spent and 0 means finished; an enumerator that owns an
 * inner enumerator disposes of it at the end or in Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3097_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Hands out exactly three items, one per call: the first attribute node, the
				/// second, and then the converted number, as state steps 1, 2, 3 and 0. Once state
				/// is 0 the loop is skipped, so the fourth call and every later one return false.
				/// pos ends at 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks from var3_current, taking the first match at each step:
								// ScheduleDOA, Building, Rate10, DepreciationDetail and then
								// FullRateDeprAmt. Later siblings with the same name are ignored.
								// The text is parsed as a decimal and passed through integer,
								// ulong, decimal and double before it is formatted as a string.
								// For "5000" the value stays 5000 at each stage, and any fraction
								// is gone before the ulong step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// There is nothing to release, because this enumerator holds no inner enumerator;
				/// it only returns closure values or values computed on the spot.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// The outermost filter of the first chain passes on nodes from seq3099_filter only when
		/// the first ScheduleDOA's first Building has at least one Rate10 child. The nodes
		/// themselves pass through unchanged.
		/// </summary>
		private class seq3098_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// This source is handed untouched down to seq3099_filter and then to seq3100_filter,
			/// which is the only one that reads it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The constructor only stores the source. No XML is read until an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq3098_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds a fresh Enumerator with its own inner chain, so separate passes
				// do not share position.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1 means the inner enumerator is not yet created, 2 means items are being pulled
				/// from it, 3 means it ran dry and awaits disposal, and 0 means finished.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// This counts the nodes yielded so far and is exposed through Position. It is 1
				/// after the first match.
				/// </summary>
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3098_filter closure;
				/// <summary>
				/// This is the enumerator of seq3099_filter. It is created on the first MoveNext
				/// and set to null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Reset sets state to 0, not 1, so a MoveNext after Reset returns false instead of
				/// starting over. var2_filter is left as it is and is released only by Dispose.
				/// </summary>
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
				/// MoveNext pulls from the inner enumerator until a node passes the Rate10 test and
				/// returns true with that node in Current. When the inner enumerator runs dry,
				/// MoveNext goes to state 3, disposes of it and returns false; any later call then
				/// finds state 0 and returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Building the inner chain here, rather than in the constructor, keeps the
						// pipeline lazy. seq3099_filter builds seq3100_filter in the same way, and
						// only that one reads the source.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3099_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// This test goes one level deeper than seq3099_filter's: from the first
						// ScheduleDOA to its first Building, it asks whether any Rate10 exists.
						// For example, if there are two Building elements and only the second
						// holds Rate10, the node is rejected.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							// The ITR4-level node is passed on, not the Rate10 element it was
							// tested by.
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					// This is reached only through the break above. It releases the inner chain as
					// soon as it is exhausted rather than leaving that to Dispose.
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public Enumerator(seq3098_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Dispose releases the inner chain when enumeration stops before the end. After a
				/// normal finish, var2_filter is already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// The middle filter passes on nodes from seq3100_filter whose first ScheduleDOA child has
		/// at least one Building child.
		/// </summary>
		private class seq3099_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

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
				/// <summary>
				/// This follows the same state scheme as seq3098_filter's enumerator: 1 is not
				/// started, 2 is looping, 3 is inner exhausted and 0 is finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3099_filter closure;
				/// <summary>
				/// This holds seq3100_filter's enumerator, which is created lazily and nulled on
				/// disposal.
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

				/// <summary>
				/// MoveNext skips nodes that fail the Building test and returns the first one that
				/// passes. Once the inner sequence ends it disposes of it and returns false from
				/// then on.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3100_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// Only the first ScheduleDOA is checked, so a Building under a second
						// ScheduleDOA does not let the node through.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						// Moving to 0 before disposal makes repeated calls return false without
						// touching the disposed enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public Enumerator(seq3099_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Dispose releases seq3100_filter's enumerator if enumeration was abandoned while
				/// it was still active.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// The innermost filter takes only the first node of its source and lists that node's ITR4
		/// children in the ITR4 namespace. It yields those that have at least one ScheduleDOA child
		/// in the master namespace.
		/// </summary>
		private class seq3100_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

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
				private int state = 1;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3100_filter closure;
				/// <summary>
				/// This enumerates ITR4 child elements directly, not another filter, which makes
				/// this class the bottom of the chain.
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

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first node of var1_filter_elements_qname is read. If the source
						// holds two document nodes, ITR4 elements under the second never enter the
						// chain.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// This is an existence test only: one ScheduleDOA is enough, and further
						// ones neither help nor hurt.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						// The ITR4 enumerator is released as soon as it is exhausted, and the
						// state is then left at 0 for good.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public Enumerator(seq3100_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Dispose releases the ITR4 child enumerator when iteration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// This has the same three-item shape as seq3097_seq_, but the third item is read from
		/// AdditionsLessThan180Days.
		/// </summary>
		private class seq3101_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// This field and the next are yielded as the same references in first and second
			/// place. They are not inspected or changed here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the context node from which the ScheduleDOA path is walked. It is read only
			/// when the third MoveNext runs.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				/// <summary>
				/// This field steps through the items still to emit, in order: 1 is the first
				/// attribute, 2 the second attribute, 3 the number and 0 done.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3101_seq_ closure;

				public void Reset()
				{
					// Once state is 0, MoveNext skips its loop, so no further items come out after
					// Reset.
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
				/// Each call emits one item and advances state. The path walk and number conversion
				/// are deferred to the third call.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The same walk as in seq3097_seq_ ends at
								// AdditionsLessThan180Days. For text "120000" the result is the
								// number 120000 formatted as a string, and any fractional digits
								// are gone before the ulong step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public Enumerator(seq3101_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Dispose is empty because no inner enumerator is held; the items come straight
				/// from the closure fields.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// This is the outer filter of the second chain. Its Rate10 test matches seq3098_filter's,
		/// but it is built on seq3103_filter and seq3104_filter.
		/// </summary>
		private class seq3102_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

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
				private int state = 1;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3102_filter closure;
				/// <summary>
				/// This is seq3103_filter's enumerator, built on the first MoveNext.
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
					if (state == 1)
					{
						state = 2;
						// Building the chain is deferred to the first MoveNext, so constructing
						// this filter reads nothing.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3103_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// The node passes only if the first ScheduleDOA's first Building contains
						// at least one Rate10.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						// Setting the state to 0 first means later calls return false without
						// reaching the nulled enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public Enumerator(seq3102_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Dispose releases the inner chain when a caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// This is the middle filter of the second chain. It keeps nodes whose first ScheduleDOA
		/// has a Building child.
		/// </summary>
		private class seq3103_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3103_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3103_filter closure;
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
					if (state == 1)
					{
						state = 2;
						// seq3104_filter's enumerator is created here, on the first MoveNext, and
						// nowhere earlier.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3104_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// A Building under a ScheduleDOA other than the first is not seen by this
						// test.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public Enumerator(seq3103_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Dispose()
				{
					// Dispose releases seq3104_filter's enumerator if it is still active.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// This is the innermost filter of the second chain. It takes the first source node, lists
		/// its ITR4 children and keeps those with ScheduleDOA.
		/// </summary>
		private class seq3104_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3104_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3104_filter closure;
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
					if (state == 1)
					{
						state = 2;
						// Only the first node of the stored source is used as the parent for the
						// ITR4 lookup.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// A single ScheduleDOA child is enough for the ITR4 element to be yielded.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						// The ITR4 enumerator is released as soon as it is exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public Enumerator(seq3104_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// This is the three-item sequence whose third item comes from
		/// RealizationPeriodLessThan180days under the same Rate10/DepreciationDetail path.
		/// </summary>
		private class seq3105_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the context node for the third item's path walk. It is untouched until the
			/// third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3105_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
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
				/// <summary>
				/// The state follows the emit order: 1 first node, 2 second node, 3 number, 0
				/// exhausted.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3105_seq_ closure;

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
				/// This returns true three times and false from the fourth call on. Position then
				/// stays at 3.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The first-match walk ends at RealizationPeriodLessThan180days.
								// For "250" the output is 250 as text, since whole numbers keep
								// their value through the integer, ulong, decimal and double
								// conversions.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public Enumerator(seq3105_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// There is no inner enumerator to close, so Dispose does nothing.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// This is the outer filter of the third chain. It passes nodes from seq3107_filter whose
		/// first ScheduleDOA's first Building has Rate10.
		/// </summary>
		private class seq3106_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3106_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3106_filter closure;
				/// <summary>
				/// This is seq3107_filter's enumerator, created lazily and nulled on disposal.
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
					if (state == 1)
					{
						state = 2;
						// Here the third chain is assembled one level at a time: seq3107_filter
						// creates seq3108_filter when it is first advanced.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3107_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// Only the first ScheduleDOA and its first Building are checked for
						// Rate10.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						// The inner chain is disposed once, at the moment it runs out.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public Enumerator(seq3106_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Dispose()
				{
					// Dispose releases the inner chain if iteration was abandoned before state
					// reached 0.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// This is the middle filter of the third chain. It keeps nodes whose first ScheduleDOA
		/// contains a Building.
		/// </summary>
		private class seq3107_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3107_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3107_filter closure;
				/// <summary>
				/// This holds seq3108_filter's enumerator from the first MoveNext until it is
				/// exhausted or disposed.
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
					if (state == 1)
					{
						state = 2;
						// The stored source is passed on untouched, so seq3108_filter decides
						// which nodes the chain starts from.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_4.seq3108_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter.MoveNext())
						{
							state = 3;
							break;
						}
						// The test stops at Building. The Rate10 check is left to seq3106_filter
						// above.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public Enumerator(seq3107_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Dispose releases seq3108_filter's enumerator when iteration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		private partial class seq3108_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the source sequence given by seq3107_filter, kept for the enumerator to
			/// read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The constructor only stores the source; nothing is enumerated here.
			/// </summary>
			public seq3108_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator over the same stored source.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// This uses the same state numbering as the other filter enumerators and starts at
				/// 1 so the first MoveNext can set up.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3108_filter closure;
				/// <summary>
				/// This holds the ITR4 child enumerator, matching the field that seq3104_filter's
				/// enumerator uses for the same purpose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// The constructor keeps the owning filter so the enumerator can reach its source.
				/// </summary>
				public Enumerator(seq3108_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset drops to state 0 and zeroes the count; it does not go back to the initial
				/// state of 1.
				/// </summary>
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
