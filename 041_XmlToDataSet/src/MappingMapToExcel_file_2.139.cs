/*
 * Builds lazy, chained node sequences over an XML node tree. The innermost filter takes the first
 * item of its input and yields its ITR2 children that hold a ScheduleCFL element. Each outer
 * filter narrows that stream by testing a deeper path under the first ScheduleCFL: CurrentAYloss
 * or TotalLossCFSummary leading to LossSummaryDetail/BusLossOthThanSpecLossCF, or
 * TotalOfBFLossesEarlierYrs leading to LossSummaryDetail/LossFrmSpecBusCF. Each seq_ class yields
 * three items for one given node: a supplied attribute node, a new attribute holding "n", and that
 * node's amount text reformatted as a string. Every enumerator is a state machine that does no
 * work until its first MoveNext, when it builds its inner enumerator.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::Altova.Types;
	using global::System.ComponentModel;
	using global::Altova.Mapforce;
	using global::System.Xml;
	using global::Altova;
	using global::Altova.Functions;
	
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		private partial class seq1532_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR2 element from seq1533_filter whose first ScheduleCFL,
				/// first CurrentAYloss and first LossSummaryDetail lead to at least one
				/// BusLossOthThanSpecLossCF child. Items that fail the test are skipped inside the
				/// loop, so each true return means a match.
				/// </summary>
				public bool MoveNext()
				{
					// State 1 builds the inner enumerator, 2 pulls and tests items, 3 releases the
					// inner enumerator, and 0 means finished. Once state is 0, every further call
					// returns false without touching the inner sequence.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Building the inner filter here rather than in the constructor keeps
							// evaluation lazy, so the input sequence is not read until the first
							// MoveNext.
							var2_filter = new MappingMapToExcel_file_2.seq1533_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Each level takes only the first matching child, so a second
							// ScheduleCFL or CurrentAYloss under the same node is never examined.
							// An item that is not an IMFNode becomes null through the cast before
							// the first lookup.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode))) {
								// Leaving the switch with state still 2 makes the while loop fetch
								// the next inner item at once.
								break;
							}
							// pos counts only items that passed the test, so Position is 1 after
							// the first match and 2 after the second.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							// State becomes 0 before the inner enumerator is released, so later
							// calls return false instead of reaching the released reference.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a caller stops before state 3 is reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the CurrentAYloss chain: it passes on ITR2 elements from seq1534_filter
		/// whose first ScheduleCFL child has a CurrentAYloss child, and seq1532_filter consumes its
		/// output.
		/// </summary>
		private class seq1533_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Owning sequence, read only to fetch its input sequence when the inner filter is
				/// built.
				/// </summary>
				private MappingMapToExcel_file_2.seq1533_filter closure;
				private IEnumerator var2_filter;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 0 marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1533_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset the next MoveNext returns false at
				/// once instead of restarting. Position goes back to 0.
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
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The input sequence is forwarded unchanged to seq1534_filter, the
							// only stage in this chain that reads it.
							var2_filter = new MappingMapToExcel_file_2.seq1534_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Only the first ScheduleCFL child is checked for CurrentAYloss;
							// seq1534_filter has already passed only items with at least one
							// ScheduleCFL.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current as IMFNode)) as IMFNode))) {
								break;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
			/// <summary>
			/// Input sequence whose first item is searched for ITR2 children further down the
			/// chain; this stage only forwards it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1533_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator with its own state, so the sequence can be
			/// walked more than once and re-reads its input each time.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1533_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Innermost stage of the CurrentAYloss chain: it yields ITR2 children of the first input
		/// item that have at least one ScheduleCFL child.
		/// </summary>
		private class seq1534_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1534_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1534_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first item of the input is used, and later items are
							// ignored. ITR2 is looked up in a different namespace from ScheduleCFL
							// and the deeper elements.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// An item that is not an IMFNode becomes null through the cast before
							// the ScheduleCFL lookup.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode))) {
								break;
							}
							// The ITR2 element itself is yielded, not its ScheduleCFL child, so
							// each outer stage repeats the path starting at ScheduleCFL.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR2 child enumerator if enumeration stops before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			private IEnumerable var1_filter_elements_qname;
			public seq1534_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1534_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields exactly three items for var3_current, in a fixed order: the supplied attribute
		/// node, a new attribute named by var2_create_qname with value "n", and the
		/// BusLossOthThanSpecLossCF amount under ScheduleCFL/CurrentAYloss/LossSummaryDetail as a
		/// string.
		/// </summary>
		private class seq1535_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1535_seq_ closure;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// States run 1, 2, 3 and then 0, each returning one item, so pos ends at 3 and a
				/// fourth MoveNext returns false.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1535_seq_ closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// First item: the attribute node exactly as it was passed to the
							// constructor.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The literal "n" is boxed as the attribute value; the name comes from
							// the constructor argument.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Setting state to 0 before returning makes this the last item,
							// because the next call skips the loop.
							state = 0;
							// Takes the text of the first node on the first-child path, parses it
							// as a decimal, then converts to integer, to unsigned long, back to
							// decimal and to double, and formats that double. For text "1500" the
							// steps give decimal 1500, integer 1500, unsigned long 1500 and double
							// 1500 before formatting. The path is read only now, on the third
							// MoveNext.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Yielded first, as given.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in state 2.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Root for the amount path read in state 3.
			/// </summary>
			private IMFNode var3_current;
			public seq1535_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1535_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Outer stage of the TotalLossCFSummary chain: it passes on ITR2 elements from
		/// seq1537_filter whose first ScheduleCFL, first TotalLossCFSummary and first
		/// LossSummaryDetail lead to at least one BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1536_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1536_filter closure;
				private IEnumerator var2_filter;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1536_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The inner chain is built only on the first MoveNext, from the same
							// input this sequence was given.
							var2_filter = new MappingMapToExcel_file_2.seq1537_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Same test as in seq1532_filter except that TotalLossCFSummary
							// replaces CurrentAYloss at the second level.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode))) {
								break;
							}
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Final step: stop and release the inner filter, so later calls return
							// false.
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
			private IEnumerable var1_filter_elements_qname;
			public seq1536_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1536_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Innermost stage of the TotalLossCFSummary chain, with the same ITR2 and ScheduleCFL test
		/// as seq1534_filter but its own separate lookup.
		/// </summary>
		private class seq1537_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1537_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1537_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first input item is searched for ITR2 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Keeps ITR2 elements with at least one ScheduleCFL child; other
							// elements are skipped inside the loop.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode))) {
								break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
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
			private IEnumerable var1_filter_elements_qname;
			public seq1537_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1537_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-item output as seq1535_seq_, with the amount taken from
		/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1538_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1538_seq_ closure;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1538_seq_ closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute whose value is the boxed literal "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as in seq1535_seq_ but under
							// TotalLossCFSummary. For text "2750.00" the steps give decimal
							// 2750.00, integer 2750, unsigned long 2750, decimal 2750 and double
							// 2750 before formatting.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because there is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1538_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1538_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Outer stage of the TotalOfBFLossesEarlierYrs chain: it passes on ITR2 elements from
		/// seq1540_filter whose first ScheduleCFL, first TotalOfBFLossesEarlierYrs and first
		/// LossSummaryDetail lead to at least one LossFrmSpecBusCF child.
		/// </summary>
		private class seq1539_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1539_filter closure;
				private IEnumerator var2_filter;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1539_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The inner chain, seq1540_filter and then seq1541_filter, is built
							// only now.
							var2_filter = new MappingMapToExcel_file_2.seq1540_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Unlike the other two chains, the leaf tested here is
							// LossFrmSpecBusCF, not BusLossOthThanSpecLossCF.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode))) {
								break;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
			private IEnumerable var1_filter_elements_qname;
			public seq1539_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1539_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Middle stage of the TotalOfBFLossesEarlierYrs chain: it passes on ITR2 elements whose
		/// first ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1540_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1540_filter closure;
				private IEnumerator var2_filter;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1540_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Forwards this sequence's input unchanged to seq1541_filter, which
							// reads it.
							var2_filter = new MappingMapToExcel_file_2.seq1541_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Checks only the first ScheduleCFL; seq1541_filter guarantees that at
							// least one exists.
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current as IMFNode)) as IMFNode))) {
								break;
							}
							current = var2_filter.Current;
							pos++;
							return true;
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
			private IEnumerable var1_filter_elements_qname;
			public seq1540_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1540_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Innermost stage of the TotalOfBFLossesEarlierYrs chain: it yields ITR2 children of the
		/// first input item that have a ScheduleCFL child.
		/// </summary>
		private class seq1541_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1541_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1541_filter closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Only the first input item is searched for ITR2 children.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), Core.First(closure.var1_filter_elements_qname) as IMFNode).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current as IMFNode))) {
								break;
							}
							// The ITR2 element itself is yielded, so outer stages walk again from
							// ScheduleCFL.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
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
			private IEnumerable var1_filter_elements_qname;
			public seq1541_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1541_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Three-item output like seq1535_seq_, with the amount read from
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/LossFrmSpecBusCF.
		/// </summary>
		private class seq1542_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private MappingMapToExcel_file_2.seq1542_seq_ closure;
				private object current = null;
				private int pos = 0;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1542_seq_ closure)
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
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item: a new attribute whose value is the boxed literal "n".
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same decimal, integer, unsigned long, decimal, double and string
							// chain as the other seq_ classes, applied to the first
							// LossFrmSpecBusCF text under the first-child path.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)) as IMFNode)) as IMFNode)) as IMFNode)) as IMFNode)))))));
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
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the three values; no path is read until the third MoveNext.
			/// </summary>
			public seq1542_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1542_seq_.Enumerator(this);
			}
		}
		
		private partial class seq1543_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Owning sequence, whose input is read when enumeration starts.
				/// </summary>
				private MappingMapToExcel_file_2.seq1543_filter closure;
				private IEnumerator var2_filter;
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// Starts at 1; 0 marks the end, and it is also the value Reset sets.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq1543_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so MoveNext returns false after Reset rather than starting
				/// over.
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
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
			/// <summary>
			/// Input sequence kept for the enumerator; the constructor only stores it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1543_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator per call, so each enumeration keeps its own position and state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1543_filter.Enumerator(this);
			}
		}
	}
}
