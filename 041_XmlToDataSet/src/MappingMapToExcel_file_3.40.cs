/*
 * Builds lazily evaluated sequences for one mapping. Filter pairs pick ITR3 elements out of an
 * input, and sequence classes emit attribute-and-value triples for totals found under Schedule80G.
 * Each inner filter (seq383, seq386, seq389, seq392) takes the first item of its input, walks that
 * item's ITR3 child elements and keeps those that have a Schedule80G child. Each outer filter
 * (seq382, seq385, seq388, seq391) builds its own inner filter over the same input and keeps only
 * the elements whose first Schedule80G holds a given donation category child. The seq_ classes
 * yield a supplied node, then a new attribute with value n, then a total turned into number text.
 * Every enumerator is a switch-driven state machine where state 1 is the start and 0 means
 * finished, and no work happens until MoveNext is called.
 */
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq381_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, as state moves 1 to 2 to 3 to 0. pos
				/// reads 1, 2 and 3 after the three successful calls, and a fourth call returns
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
							// The node given to the constructor is passed through unchanged as the
							// first item.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built each time this state runs, so two
							// enumerators over the same sequence yield two separate attribute
							// nodes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// State is cleared before the value is computed, so if the conversion
							// chain throws, later MoveNext calls return false instead of retrying.
							state = 0;
							// Descends from closure.var3_current to the first Schedule80G, then
							// its first Don100Percent, then its first TotEligibleDon100Percent,
							// and reads that node's text. The text is parsed as a decimal and
							// passed through integer, ulong, decimal and double conversions before
							// becoming a string. For example, the text 1500 keeps the value 1500
							// at every step before it is written back out as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Reached when MoveNext is entered with state already 0, either after the
					// third item or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no nested enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 elements chosen by seq383_filter whose first Schedule80G child contains
		/// a Don50PercentNoApprReqd element.
		/// </summary>
		private class seq382_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed untouched to seq383_filter; only its first item is ever read
			/// there.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq382_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that reads this object's input
				// through its closure field.
				return new MappingMapToExcel_file_3.seq382_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq382_filter closure;
				/// <summary>
				/// Holds the seq383_filter enumerator between MoveNext calls, so the scan resumes
				/// where the previous match left off.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means exhausted and needing cleanup,
				/// and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq382_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false at once rather than
				/// restarting the scan; var2_filter is left as it was.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far by this enumerator.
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
				/// Pulls candidates from an inner seq383_filter enumerator and returns true on the
				/// first one that passes the test. The inner enumerator's position carries the scan
				/// across calls, and it is disposed once nothing remains.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is created on the first MoveNext call only, so the
							// input is not read before enumeration starts.
							var2_filter = new MappingMapToExcel_file_3.seq383_filter(closure.var1_filter_elements_qname).GetEnumerator();
							// break leaves the switch but not the while, so the same call goes
							// straight on to case 2.
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Only the first Schedule80G of the candidate is examined. A later
								// Schedule80G sibling holding the category child does not make the
								// candidate pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// Current keeps the ITR3 element itself, not the matched
									// Schedule80G or category node.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner sequence is exhausted, and the loop moves on to cleanup
							// within the same call.
							state = 3;
							break;
						case 3:
							state = 0;
							// Released here on normal completion; Dispose covers callers that stop
							// early.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops before exhaustion release the inner enumerator. Nulling
				/// the field avoids holding it afterwards.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 children of the first input item that have at least one Schedule80G
		/// child, in document order.
		/// </summary>
		private class seq383_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used as the parent whose ITR3 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq383_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq383_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq383_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq383_filter closure)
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
							// Takes the first input item, casts it to a node and enumerates its
							// ITR3 child elements. Any further input items are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// Resumes the ITR3 enumeration on each call; each passing element
							// returns immediately.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Existence of any Schedule80G child is enough; its content is not
								// inspected at this stage.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							// State 0 is set before disposing, so later calls return false without
							// touching the nulled field.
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
					// Releases the child-element enumerator if enumeration is abandoned early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item pattern as seq381_seq_, but the total is TotDon50PercentNoApprReqd under
		/// Don50PercentNoApprReqd.
		/// </summary>
		private class seq384_seq_ : IEnumerable
		{
			/// <summary>
			/// First item yielded, returned exactly as supplied.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which Schedule80G is looked up for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq384_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq384_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq384_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq384_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// After Reset, state 0 keeps MoveNext from yielding anything again.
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
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Builds a fresh attribute on each call to this state, named by
							// var2_create_qname with the boxed value n.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The first matching node is taken at each of the three levels. The
							// text of TotDon50PercentNoApprReqd is parsed as a decimal and
							// converted through integer, ulong, decimal and double before being
							// written as a string; text reading 2500 yields the value 2500 along
							// the way.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					// Only reached once all three items have been yielded or after Reset.
					return false;
				}

				/// <summary>
				/// Empty, because this enumerator holds only values and no nested enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same structure as seq382_filter over a seq386_filter, keeping ITR3 elements whose first
		/// Schedule80G has a Don50PercentNoApprReqd child.
		/// </summary>
		private class seq385_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq385_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq385_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq385_filter closure;
				/// <summary>
				/// Inner seq386_filter enumerator kept across calls to continue the scan.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq385_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Resets only state and pos; the inner enumerator is not disposed here.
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
							// The inner filter is built lazily on the first call from the same
							// input sequence.
							var2_filter = new MappingMapToExcel_file_3.seq386_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Tests the first Schedule80G under the candidate for any
								// Don50PercentNoApprReqd child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// No candidates remain, so control falls through to cleanup on the
							// next loop pass.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner enumerator once it reports no more items.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Cleanup for callers that stop before the sequence ends.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same selection as seq383_filter: ITR3 children of the first input item that contain
		/// Schedule80G.
		/// </summary>
		private class seq386_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq386_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq386_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq386_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq386_filter closure)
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
							// Enumerates the ITR3 children of the first input item only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps the element if it has at least one Schedule80G child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
					// Lets early-exiting callers release the child-element enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose total is TotEligibleDon50Percent under Don50PercentNoApprReqd
		/// inside Schedule80G.
		/// </summary>
		private class seq387_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq387_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq387_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq387_seq_ closure;
				/// <summary>
				/// Initial state 1 means the supplied node is yielded first.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq387_seq_ closure)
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
				/// Yields the node, then the attribute, then the total text, then returns false
				/// from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item, passed through without copying or checks.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item, a new attribute carrying the value n.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first Schedule80G, first Don50PercentNoApprReqd and
							// first TotEligibleDon50Percent, then parses the text as a decimal and
							// converts it through integer, ulong, decimal and double into a
							// string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon50Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same structure as seq382_filter but keeps ITR3 elements whose first Schedule80G has a
		/// Don100PercentApprReqd child.
		/// </summary>
		private class seq388_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq388_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq388_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq388_filter closure;
				/// <summary>
				/// Holds the seq389_filter enumerator across MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq388_filter closure)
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
							// Creates the inner seq389_filter on first use.
							var2_filter = new MappingMapToExcel_file_3.seq389_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Examines the first Schedule80G only, requiring at least one
								// Don100PercentApprReqd child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Disposes the exhausted inner enumerator before reporting the end.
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
		/// Yields ITR3 children of the first input item that contain a Schedule80G child.
		/// </summary>
		private class seq389_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq389_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq389_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq389_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq389_filter closure)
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
							// Only the first input item is used as the parent for the ITR3 lookup.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Presence of Schedule80G is the sole test here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
		/// Three-item sequence whose total is TotDon100PercentApprReqd under Don100PercentApprReqd
		/// inside Schedule80G.
		/// </summary>
		private class seq390_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq390_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq390_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq390_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq390_seq_ closure)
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
							// The supplied node is returned first and unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A fresh attribute with value n is created each time this state runs.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first match at each of the three levels, parses the text
							// as a decimal and returns it as text after the integer, ulong,
							// decimal and double conversions.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Same structure as seq382_filter over a seq392_filter, keeping ITR3 elements whose first
		/// Schedule80G has a Don100PercentApprReqd child.
		/// </summary>
		private class seq391_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq391_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq391_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq391_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq391_filter closure)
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
							// Inner filter built lazily over the same input sequence.
							var2_filter = new MappingMapToExcel_file_3.seq392_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Matches on the first Schedule80G having any
								// Don100PercentApprReqd child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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
					// Lets early-exiting callers release the inner enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields ITR3 children of the first input item that have a Schedule80G child.
		/// </summary>
		private class seq392_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq392_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_3.seq392_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq392_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq392_filter closure)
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
							// Enumerates the ITR3 children of the first input item.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps only elements holding at least one Schedule80G child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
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

		private partial class seq393_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged by this sequence's enumerator at the start.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name used when this sequence builds its attribute item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which this sequence's values are looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq393_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call starts a new enumerator sharing these three constructor values.
				return new MappingMapToExcel_file_3.seq393_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq393_seq_ closure;
				/// <summary>
				/// State 1 marks an enumerator that has not yet yielded anything.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq393_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Moves straight to the finished state rather than back to the start, and
					// zeroes the yield count.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded since creation or since Reset.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
			}
		}
	}
}
