/*
 * Lazily evaluated sequences that read short-term capital gain amounts from ITR5 tax XML and emit
 * them, with attribute data, for output. Each filter pair works in two stages. The inner stage
 * takes the first item of its input, yields its ITR5 child elements that contain a ScheduleCG
 * element, and the outer stage keeps only those whose first ScheduleCG has a ShortTermCapGain
 * child. Each seq type holds a context node and yields exactly three items in a fixed order: a
 * given node, an attribute built from a given name, and one amount read from that node as a number
 * string. Nothing is evaluated until MoveNext runs, and each GetEnumerator call starts an
 * independent pass over the same constructor arguments.
 */
namespace XmlToDataSet {
	using System.Collections;
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq566_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Walks states 1, 2 and 3, yielding one item on each call, then sets state 0 so
				/// every later call returns false. The yield order is the contract with the
				/// consumer, so reordering the cases changes the output.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is always the boxed string "n"; only its name
							// comes from the constructor.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first ScheduleCG, then ShortTermCapGain, then OtherAsset,
							// then BalSCG element below the context node, reads its text and
							// parses it as a decimal. The value is then passed through integer and
							// long types and back through decimal to double before being
							// formatted. A long holds no fraction, so any fractional part in the
							// source text is gone from the string produced here.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BalSCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is already 0, either after the third item or after
					// Reset.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter stage: wraps seq568_filter and passes on only the ITR5 elements whose
		/// ScheduleCG contains a ShortTermCapGain child.
		/// </summary>
		private class seq567_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, by the inner stage.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq567_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator per call keeps separate passes from sharing state or position.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq567_filter closure;
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means inside the scan loop, 3 means the inner sequence
				/// ran out and cleanup is due, 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq567_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, which ends the sequence rather than rewinding it: after Reset,
				/// MoveNext returns false until a new enumerator is made.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts items yielded so far; starts at 0 and becomes 1 after the first match.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// The switch resumes where the previous call stopped. State 1 falls through to set
				/// up the inner enumerator, state 2 re-enters the scan loop and state 3 jumps to
				/// cleanup.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// The inner stage is built only on the first call, so the input is not
						// touched before enumeration starts.
						var2_filter = (new seq568_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							// When the inner stage is exhausted, state 3 routes straight to
							// cleanup so the inner enumerator is disposed exactly once on normal
							// completion.
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Looks only at the first ScheduleCG child; a ShortTermCapGain under a
							// later ScheduleCG does not make the element match.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						// State stays 2 while an item is returned, so the next call continues
						// scanning after this element.
						current = var2_filter.Current;
						pos++;
						return true;
						// Setting state 0 before disposing means a repeated call after the end
						// returns false without touching the released enumerator.
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						// Clearing the field keeps a later Dispose call from releasing the same
						// enumerator again.
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if a consumer stops early; after normal completion
				/// the field is already null.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter stage: selects ITR5 children of the first input item and yields only those
		/// containing a ScheduleCG element.
		/// </summary>
		private class seq568_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq568_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq568_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq568_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Only the first item of the input is used; any further items in the input
						// sequence are ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// An ITR5 element with no ScheduleCG child is skipped, and the loop
							// moves on to the next candidate.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence for one context node, reading the deemed short-term gain on
		/// depreciable assets.
		/// </summary>
		private class seq569_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute yielded second.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node that the amount in the third item is read from.
			/// </summary>
			private IMFNode var3_current;
			public seq569_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq569_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq569_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, so the sequence ends instead of restarting.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				/// <summary>
				/// Same state progression as the other seq types: three calls return true, and
				/// every later call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The path is ScheduleCG, then ShortTermCapGain, then
							// DeemedSTCGDeprAsset, taking the first match at each level. The
							// conversion chain through long drops any fraction before the value
							// becomes a double string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeemedSTCGDeprAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter for the DeemedSTCGDeprAsset branch; it keeps the same ShortTermCapGain test
		/// as seq567_filter.
		/// </summary>
		private class seq570_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq570_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq570_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq570_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Chains to its own inner stage, seq571_filter, created on the first
						// MoveNext.
						var2_filter = (new seq571_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCG child is tested, as in the other outer
							// filters.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for the DeemedSTCGDeprAsset branch: keeps the ITR5 children of the first
		/// input item that have a ScheduleCG child.
		/// </summary>
		private class seq571_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq571_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq571_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq571_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Reads only the first input item, so a multi-item input contributes just
						// its head.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose amount is AmtDeemedCGSec54 under ShortTermCapGain.
		/// </summary>
		private class seq572_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq572_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq572_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq572_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Unlike the other seq types this chain passes through unsigned long.
							// An unsigned type cannot hold a negative number, so a negative amount
							// cannot come through here as a negative value.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter for the AmtDeemedCGSec54 branch, with the same ShortTermCapGain test.
		/// </summary>
		private class seq573_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq573_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq573_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq573_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Its inner stage is seq574_filter, and one is built per enumeration.
						var2_filter = (new seq574_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for the AmtDeemedCGSec54 branch, selecting ITR5 elements that contain
		/// ScheduleCG.
		/// </summary>
		private class seq574_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq574_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq574_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq574_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Evaluated once per enumeration, on the first MoveNext call.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence whose amount is TotalSTCG under ShortTermCapGain.
		/// </summary>
		private class seq575_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq575_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq575_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq575_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The first match is taken at each level, and the value passes through
							// long, so its fraction is dropped before formatting.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalSTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter for the TotalSTCG branch; an element passes only if its first ScheduleCG
		/// has ShortTermCapGain.
		/// </summary>
		private class seq576_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq576_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq576_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq576_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Built lazily from seq577_filter with the same input sequence.
						var2_filter = (new seq577_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for the TotalSTCG branch, selecting ITR5 children that contain ScheduleCG.
		/// </summary>
		private class seq577_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq577_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq577_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq577_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public object Current {
					get { return current; }
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (this.state) {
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
						// Uses the first input item as the parent whose ITR5 children are scanned.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq578_seq_ : IEnumerable
		{
			/// <summary>
			/// Constructor arguments are stored unchanged so that each enumeration reads the same
			/// node, name and context.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq578_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator bound to this instance's stored arguments.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
