/*
 * Builds lazy sequences over ITR3 XML data with the Altova mapping runtime, in two shapes. The
 * filters come in pairs. seq976_filter, seq979_filter and seq982_filter take the first node of
 * their input, select the ITR3 elements under it, and keep those whose first ScheduleCYLA has an
 * STCG element. seq975_filter, seq978_filter and seq981_filter wrap one of these and also require
 * that the first ScheduleCYLA/STCG/IncCYLA path holds a given element: HPlossCurYrSetoff,
 * BusLossSetoff or OthSrcLossNoRaceHorseSetoff. Each seq_ class yields three items from one node:
 * a given attribute, a new attribute with the text "n", and one element's text under that same
 * path, turned into a whole-number string. The enumerators are state machines that compute an item
 * only when MoveNext reaches it.
 */
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq974_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the three values. The new attribute and the converted text are not built
			/// until an enumerator reaches them, so changes to the node behind var3_current before
			/// enumeration are seen in the third item.
			/// </summary>
			public seq974_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1. A second walk therefore
			/// yields the same first item, but builds a second new attribute and reads the third
			/// value again from var3_current.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq974_seq_.Enumerator(this);
			}
			/// <summary>
			/// Uses state 1, 2 and 3 to mark which of the three items comes next, and 0 to mark the
			/// end. current holds the item most recently yielded, and pos counts the items yielded
			/// so far.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq974_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item without a separate
				/// start step.
				/// </summary>
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq974_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so MoveNext returns false from then on instead of starting
				/// over. Only pos goes back to 0, and current keeps the last item.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items handed out by this enumerator: 0 before the first MoveNext,
				/// then 1, 2 and 3.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each case sets the next state before it returns, so every call moves the machine
				/// exactly one step. The while loop only keeps a finished enumerator (state 0) from
				/// entering the switch.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							// The first item is the attribute node given to the constructor,
							// passed on as the same reference.
							this.current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							// The second item is a new attribute node, named by var2_create_qname,
							// with the boxed string "n" as its value. A new node is made each time
							// an enumerator reaches this state.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Walks from var3_current through ScheduleCYLA, STCG and IncCYLA to
							// IncOfCurYrUnderThatHead, using First at every level, so only the
							// first match at each level is followed. The text is parsed as a
							// decimal, made an integer, then passed through ulong, decimal and
							// double before becoming a string. The integer step removes any
							// fraction first. For example, text "2500" stays 2500 through every
							// step and reaches DoubleToString as the double 2500.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0, which happens after the third item or after
					// Reset. Every later call also returns false.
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
		/// The outer stage of the HPlossCurYrSetoff filter. It passes along the ITR3 elements from
		/// seq976_filter whose first ScheduleCYLA/STCG/IncCYLA holds at least one
		/// HPlossCurYrSetoff. This is the path that seq977_seq_ reads its third item from.
		/// </summary>
		private class seq975_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence. It is handed unchanged to a new seq976_filter on each
			/// enumeration.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq975_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator in state 1. No inner enumerator exists until its first
			/// MoveNext.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq975_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq975_filter closure;
				/// <summary>
				/// Enumerator over the seq976_filter results. It is created on the first MoveNext
				/// and set back to null once it runs out or Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means inside the scan loop, 3 means the inner
				/// enumerator has run out, and 0 means done.
				/// </summary>
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq975_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Ends the sequence instead of restarting it. The inner enumerator is left as
					// it is, so Dispose is still needed to release it.
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// State 1 breaks out of the switch to build the inner enumerator. State 2 jumps
				/// back into the scan loop, so the next call goes on from the item after the one
				/// last yielded. State 3 jumps to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_4;
						case 3:
							goto label_23;
						default:
							continue;
						}
						state = 2;
						// A new seq976_filter is built on the same input, so each walk of this
						// filter runs the ITR3 selection again.
						this.var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq976_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						label_4:
						while (true)
						{
							// Keeps advancing the inner enumerator and skips items that fail the
							// test, until one passes or the inner sequence runs out.
							state = 2;
							if (!this.var2_filter.MoveNext())
							{
								// The inner enumerator has run out, so control goes to cleanup.
								// Cleanup then sets state 0 and returns false.
								state = 3;
								goto label_23;
							}
							// Follows only the first ScheduleCYLA, STCG and IncCYLA, and passes
							// the item if that IncCYLA has any HPlossCurYrSetoff. For example, an
							// ITR3 whose first IncCYLA lacks one is skipped, even if a later
							// IncCYLA has one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// Yields the matching ITR3 element itself. state stays 2, so the next call
						// resumes the scan.
						this.current = this.var2_filter.Current;
						pos++;
						return true;
						// Sets state to 0 before releasing the inner enumerator, so any later
						// MoveNext returns false without using it.
						label_23:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Lets a caller that stops early release the inner enumerator before it has
					// run out.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The inner stage of the HPlossCurYrSetoff filter, and the one that selects ITR3 elements.
		/// It keeps those whose first ScheduleCYLA holds an STCG element, so the outer stage only
		/// tests the deeper IncCYLA path.
		/// </summary>
		private class seq976_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used. It is cast to IMFNode, so that item
			/// must be a node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq976_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq976_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq976_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 elements from the first input node. It is null before
				/// the first MoveNext and after cleanup or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq976_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Uses the same three-state control flow as seq975_filter. The difference is that
				/// the enumerator walked here comes straight from FilterElements, not from another
				/// filter class.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_4;
						case 3:
							goto label_23;
						default:
							continue;
						}
						state = 2;
						// Takes First of the input, so any items after the first are ignored. It
						// then selects the elements with the qualified name ITR3 in the ITR3
						// namespace from that node.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						label_4:
						while (true)
						{
							state = 2;
							if (!this.var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_23;
							}
							// Passes an ITR3 element when its first ScheduleCYLA has at least one
							// STCG element. An ITR3 with no ScheduleCYLA at all is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR3 element. The scan resumes from the next element on the
						// following call.
						this.current = this.var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Sets state 0, then releases and clears the element enumerator, so a
						// finished enumerator holds nothing.
						label_23:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the element enumerator when enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Has the same three-item shape as seq974_seq_. The third item here is read from
		/// HPlossCurYrSetoff, which matches the test in seq975_filter.
		/// </summary>
		private class seq977_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute made for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the third item's path starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq977_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, so the attribute for the second item is made again on
			/// every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq977_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq977_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq977_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Leaves the machine finished, so a reset enumerator yields nothing more.
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Yields the given attribute, then the new "n" attribute, then the converted text,
				/// one per call. After that it returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							// The value "n" is fixed. Only the attribute name comes from the
							// caller.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Follows the first ScheduleCYLA, STCG and IncCYLA under var3_current
							// to HPlossCurYrSetoff. Its text goes through the same decimal,
							// integer, ulong, decimal and double conversions as seq974_seq_. For
							// example, text "750" ends as the double 750 before DoubleToString.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty, because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// The outer stage of the BusLossSetoff filter. It is built like seq975_filter, but it
		/// wraps seq979_filter and tests for BusLossSetoff, the element seq980_seq_ reads.
		/// </summary>
		private class seq978_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence, forwarded unchanged to seq979_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq978_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq978_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq978_filter closure;
				/// <summary>
				/// Enumerator over the seq979_filter results. It is null until the first MoveNext
				/// and again after cleanup or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq978_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Follows the same control flow as seq975_filter. State 1 builds the inner
				/// enumerator, state 2 resumes the scan, and state 3 cleans up.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_4;
						case 3:
							goto label_23;
						default:
							continue;
						}
						state = 2;
						// Each walk of this filter builds a new seq979_filter over the same input.
						this.var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq979_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						label_4:
						while (true)
						{
							state = 2;
							if (!this.var2_filter.MoveNext())
							{
								state = 3;
								goto label_23;
							}
							// Only the first IncCYLA under the first STCG under the first
							// ScheduleCYLA is examined. An item passes when that IncCYLA holds any
							// BusLossSetoff element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR3 element from the inner stage, not the BusLossSetoff
						// found under it.
						this.current = this.var2_filter.Current;
						pos++;
						return true;
						// state goes to 0 before the release, so later calls stop at the while
						// test.
						label_23:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator if the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The inner stage for the BusLossSetoff filter. It selects ITR3 elements from the first
		/// input node and keeps those whose first ScheduleCYLA holds STCG, with the same logic as
		/// seq976_filter.
		/// </summary>
		private class seq979_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq979_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq979_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq979_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 elements. It is built lazily on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq979_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// State 2 re-enters the loop at the point after the last ITR3 element yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_4;
						case 3:
							goto label_23;
						default:
							continue;
						}
						state = 2;
						// Only the first item of the input is read. It must be a node, because of
						// the IMFNode cast.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						label_4:
						while (true)
						{
							state = 2;
							if (!this.var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_23;
							}
							// Requires an STCG under the first ScheduleCYLA of the current ITR3
							// element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						this.current = this.var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Cleanup runs once, when the ITR3 elements run out. It releases and
						// clears the enumerator.
						label_23:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the ITR3 element enumerator on early disposal.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq974_seq_. The third item is read from BusLossSetoff, which
		/// matches the test in seq978_filter.
		/// </summary>
		private class seq980_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first item, returned as the same reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute with value "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The starting node for the BusLossSetoff path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq980_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq980_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq980_seq_ closure;
				/// <summary>
				/// The first MoveNext starts in case 1.
				/// </summary>
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq980_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// After this call the enumerator reports no further items.
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Moves through states 1, 2, 3 and then 0, yielding one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Reads the first ScheduleCYLA/STCG/IncCYLA/BusLossSetoff under
							// var3_current. Any fraction in its text is removed at the integer
							// step before the ulong and double conversions, so the string never
							// shows a fractional part.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// The outer stage of the OthSrcLossNoRaceHorseSetoff filter. It wraps seq982_filter and is
		/// built the same way as seq975_filter, and its test matches the path read by seq983_seq_.
		/// </summary>
		private class seq981_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq982_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq981_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq981_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq981_filter closure;
				/// <summary>
				/// Enumerator over the seq982_filter results. It is released and cleared when
				/// exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq981_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// State 1 builds the inner enumerator, state 2 resumes the scan, and state 3
				/// releases it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_4;
						case 3:
							goto label_23;
						default:
							continue;
						}
						state = 2;
						// A new inner stage is made per enumeration, so the ITR3 selection runs
						// again for every walk.
						this.var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq982_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						label_4:
						while (true)
						{
							state = 2;
							if (!this.var2_filter.MoveNext())
							{
								state = 3;
								goto label_23;
							}
							// Passes when the first IncCYLA, reached through the first STCG and
							// first ScheduleCYLA, holds any OthSrcLossNoRaceHorseSetoff element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR3 element and keeps state 2, so the following call
						// continues the scan.
						this.current = this.var2_filter.Current;
						pos++;
						return true;
						// Sets state to 0, then releases the inner enumerator and clears it.
						label_23:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator if iteration ends early.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The inner stage for the OthSrcLossNoRaceHorseSetoff filter. It selects the ITR3 elements
		/// that have ScheduleCYLA/STCG, with the same logic as seq976_filter.
		/// </summary>
		private class seq982_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq982_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq982_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq982_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 elements from the first input node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq982_filter closure)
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
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Follows the same three-state control flow as seq976_filter, with the element
				/// enumerator created on the first call.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							break;
						case 2:
							goto label_4;
						case 3:
							goto label_23;
						default:
							continue;
						}
						state = 2;
						// Uses only the First input item as the root for selecting ITR3 elements.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
						label_4:
						while (true)
						{
							state = 2;
							if (!this.var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label_23;
							}
							// Requires an STCG element under the first ScheduleCYLA.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						this.current = this.var2_filter_elements_qname.Current;
						pos++;
						return true;
						// After cleanup, the enumerator is finished and holds no element
						// enumerator.
						label_23:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the element enumerator on early disposal.
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq974_seq_. The third item is read from
		/// OthSrcLossNoRaceHorseSetoff, which matches the test in seq981_filter.
		/// </summary>
		private class seq983_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first item, returned as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for the second item's "n" attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The root node for the third item's path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq983_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq983_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq983_seq_ closure;
				/// <summary>
				/// Initial state 1 yields var1_create_attribute_qname first.
				/// </summary>
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq983_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Sets the machine to finished and pos back to 0.
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each call returns one of the three items in order. It returns false once state
				/// reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							this.state = 0;
							// Reads the first
							// ScheduleCYLA/STCG/IncCYLA/OthSrcLossNoRaceHorseSetoff text under
							// var3_current and converts it through decimal, integer, ulong,
							// decimal and double to a string. For example, text "40" ends as the
							// double 40.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator holds nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq984_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence this filter reads from.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq984_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call creates a new enumerator in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq984_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq984_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-yet-started state used by the other filter enumerators.
				/// </summary>
				private int state = 1;
				public	Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq984_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and pos back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The number of items this enumerator has yielded.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
