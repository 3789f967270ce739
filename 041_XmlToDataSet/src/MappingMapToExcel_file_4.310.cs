/*
 * Defines lazy sequences that walk an XML node tree along the path ITR4, ScheduleDCG,
 * SummaryFromDeprSchCG, and then BuildingSummaryCG or FurnitureSummary. The filter classes work in
 * pairs. The inner one takes the first node of its input and yields each ITR4 child that has a
 * ScheduleDCG child. The outer one wraps the inner one and keeps only the nodes whose first
 * SummaryFromDeprSchCG holds the wanted summary element. The _seq_ classes yield three items: two
 * attribute nodes given to their constructor, then one number read from under a third node and
 * turned into a whole-number string. The enumerators run as state machines inside MoveNext, where
 * state 0 means finished.
 */
using System.Collections;
using System.Data.OleDb;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3479_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields one item per call. State 1 gives the first attribute node and state 2
				/// gives the second. State 3 gives the computed value and drops to state 0, after
				/// which the while loop is skipped and every later call returns false. Position
				/// reads 1, 2 and 3 after the three successful calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2: 
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3: 
							state = 0;
							// Finds DeprBlockTot5Percent by taking the first matching child at
							// each level below the closure's node: ScheduleDCG,
							// SummaryFromDeprSchCG, BuildingSummaryCG, then the target. Its text
							// is parsed as a decimal, passed through integer and long conversions,
							// then back through decimal and double to a string, so no fractional
							// part survives. For text 1500 the chain gives decimal 1500, integer
							// 1500, double 1500, then that double's string form.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot5Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					// Reached only when state is already 0, so the sequence stays exhausted after
					// its third item.
					return false;
				}
				/// <summary>
				/// Nothing to release here, because this enumerator holds no inner enumerator and
				/// only reads fields of its closure.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer filter of a pair. It runs seq3481_filter over the same input and passes on only
		/// those ITR4 nodes that have a BuildingSummaryCG child under their first ScheduleDCG's
		/// first SummaryFromDeprSchCG.
		/// </summary>
		private class seq3480_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first node is used, and it is read by the inner filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3480_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call gets a new enumerator that starts in state 1, so the same sequence can
				// be walked more than once.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3480_filter closure;
				/// <summary>
				/// State 1 creates the inner enumerator, 2 scans it, 3 releases it, and 0 means
				/// finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq3480_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, which MoveNext treats as finished, and clears the count of
				/// yielded items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far. It becomes 1 after the first accepted node.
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
				/// Inner enumerator over seq3481_filter. It is created in state 1 and released
				/// either in state 3 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;
				public bool MoveNext()
				{
					// Case 1, and any case 2 step that rejects a node, breaks out of the switch.
					// Control then loops back through the while instead of returning, so one call
					// can skip any number of rejected nodes before it yields or ends.
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// Because the inner filter runs first, every candidate already has a
							// ScheduleDCG child before the deeper test below is made.
							var2_filter = (new seq3481_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2: 
							// When the inner sequence runs out, moves to the cleanup state instead
							// of returning here. The next pass of the while loop does the release.
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Only the first ScheduleDCG and, under it, the first
							// SummaryFromDeprSchCG are tested. A BuildingSummaryCG under a later
							// sibling of either does not make the node pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							// Nulls the field after the release so that no finished enumerator
							// stays referenced.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Needed when a caller stops early, because state 3 then never runs and the inner
				/// enumerator would otherwise be left open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter. It takes the first node of its input, enumerates that node's ITR4
		/// children, and yields each one that has at least one ScheduleDCG child. The ITR4 name
		/// uses its own namespace, while the deeper elements use the shared master namespace.
		/// </summary>
		private class seq3481_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3481_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3481_filter closure;
				int state = 1;
				public Enumerator(seq3481_filter closure)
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
				/// Enumerator over the ITR4 children of the input's first node, held between calls
				/// so each MoveNext resumes where the last one stopped.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// The ITR4 search starts from the first node of the input sequence.
							// Any further nodes in that sequence are never looked at.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2: 
							// Exhausting the ITR4 children leads to state 3, which releases this
							// enumerator and reports the end.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// Exists only checks that a ScheduleDCG child is present. Its contents
							// are examined later by the outer filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							// Nulls the field after releasing it, so a later Dispose call does not
							// find a live enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the ITR4 enumerator when iteration is abandoned before state 3.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq3479_seq_. The third item comes from DeprBlockTot10Percent
		/// instead.
		/// </summary>
		private class seq3482_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item, followed by the second attribute node below.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the ScheduleDCG path is searched to build the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				// The closure is shared by every enumerator it creates. Enumerators only read its
				// fields, so several can run over it independently.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3482_seq_ closure;
				int state = 1;
				public Enumerator(seq3482_seq_ closure)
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
				/// The fixed order of states 1, 2 and 3 decides the item order: first attribute,
				/// second attribute, computed value. No state yields twice.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2: 
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3: 
							state = 0;
							// Follows the path ScheduleDCG, SummaryFromDeprSchCG,
							// BuildingSummaryCG and DeprBlockTot10Percent, taking the first match
							// at each level. It applies the same parse and integer conversion
							// chain, so text 250 ends as the string form of the double 250.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot10Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}
				/// <summary>
				/// Has no inner enumerator to release, so this is empty.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer filter identical in logic to seq3480_filter. It keeps ITR4 nodes that have a
		/// BuildingSummaryCG under their first ScheduleDCG's first SummaryFromDeprSchCG, and it
		/// feeds from seq3484_filter.
		/// </summary>
		private class seq3483_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3483_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3483_filter closure;
				int state = 1;
				public Enumerator(seq3483_filter closure)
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
				/// Holds the seq3484_filter enumerator across calls until it is exhausted or
				/// disposed.
				/// </summary>
				IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// State 1 only builds the inner enumerator and loops on. No item is
							// produced until a case 2 test passes.
							var2_filter = (new seq3484_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2: 
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// The first-child rule applies at each level, so only one
							// SummaryFromDeprSchCG per ITR4 node is checked for BuildingSummaryCG.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							// Releases the inner filter's enumerator, which in turn holds the ITR4
							// child enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter paired with seq3483_filter. It yields the ITR4 children of the input's
		/// first node that have a ScheduleDCG child.
		/// </summary>
		private class seq3484_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3484_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3484_filter closure;
				int state = 1;
				public Enumerator(seq3484_filter closure)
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
				IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// The ITR4 elements are listed under the first input node only. If the
							// input sequence is empty, the result depends on First and
							// FilterElements.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2: 
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// Rejected nodes fall through to break, and the while loop then tries
							// the next ITR4 child in the same call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the ITR4 child enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq3479_seq_. Its third item is read from
		/// DeprBlockTot100Percent.
		/// </summary>
		private class seq3485_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// All three nodes are stored for the enumerator to read. The third one is searched
			/// only when the third item is requested.
			/// </summary>
			public seq3485_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3485_seq_ closure;
				int state = 1;
				public Enumerator(seq3485_seq_ closure)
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
				/// Each successful call moves state forward by one and increments pos, so a full
				/// walk yields three items and leaves Position at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2: 
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3: 
							state = 0;
							// Reaches DeprBlockTot100Percent by first-child steps through
							// ScheduleDCG, SummaryFromDeprSchCG and BuildingSummaryCG. It then
							// converts the text through decimal, integer, long, decimal and double
							// to a string, which removes any fraction. For text 80 the result is
							// the string form of the double 80.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer filter with the same BuildingSummaryCG test as seq3480_filter, built over
		/// seq3487_filter.
		/// </summary>
		private class seq3486_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3486_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3486_filter closure;
				int state = 1;
				public Enumerator(seq3486_filter closure)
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
				IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// Wraps seq3487_filter, so the deeper BuildingSummaryCG test runs only
							// on ITR4 nodes that already have a ScheduleDCG child.
							var2_filter = (new seq3487_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2: 
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// A node passes when FilterElements finds one or more
							// BuildingSummaryCG children under the first SummaryFromDeprSchCG of
							// its first ScheduleDCG.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							// Moving to state 0 first means a later MoveNext skips the loop and
							// returns false without touching the released enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter for seq3486_filter. It selects ITR4 children of the first input node that
		/// have a ScheduleDCG child.
		/// </summary>
		private class seq3487_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3487_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3487_filter closure;
				int state = 1;
				public Enumerator(seq3487_filter closure)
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
				IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// Only the first node of the input is searched. That node's ITR4
							// children become the candidates checked in state 2.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2: 
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// Passing nodes are yielded as they are, and the outer filter runs its
							// own test on them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is read from TotBuildng under BuildingSummaryCG.
		/// </summary>
		private class seq3488_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3488_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3488_seq_ closure;
				int state = 1;
				public Enumerator(seq3488_seq_ closure)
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
				/// Returns true three times and false on every call after that. The first two items
				/// are the stored attribute nodes, unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2: 
							state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3: 
							state = 0;
							// Takes the first TotBuildng under the first BuildingSummaryCG,
							// SummaryFromDeprSchCG and ScheduleDCG of the closure's node. Its text
							// goes through the decimal and integer conversion chain, so text
							// 12000.75 would lose its fractional part before reaching the double
							// and string steps.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBuildng", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer filter over seq3490_filter. Unlike the other outer filters, it keeps ITR4 nodes
		/// whose first ScheduleDCG's first SummaryFromDeprSchCG has a FurnitureSummary child.
		/// </summary>
		private class seq3489_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3489_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3489_filter closure;
				int state = 1;
				public Enumerator(seq3489_filter closure)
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
				IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1: 
							state = 2;
							// The inner enumerator comes from seq3490_filter, built over the same
							// input sequence.
							var2_filter = (new seq3490_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2: 
							if (!var2_filter.MoveNext()) { state = 3; break; }
							// Same first-child path as the building filters, but the final
							// existence test is for FurnitureSummary instead of BuildingSummaryCG.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3: 
							state = 0;
							// Releases the seq3490_filter enumerator once it is exhausted, then
							// reports the end of this sequence.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Covers iteration abandoned before exhaustion, when the state 3 release is
					// never reached.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		private partial class seq3490_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence whose first node is the starting point for the ITR4 search, as in the
			/// other inner filters.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3490_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq3490_filter closure;
				/// <summary>
				/// Enumerator over ITR4 child elements, kept between MoveNext calls so the scan can
				/// resume.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the ITR4 enumerator. Reset sets it to
				/// 0, the finished state.
				/// </summary>
				int state = 1;
				public Enumerator(seq3490_filter closure)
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
			}
		}
	}
}
