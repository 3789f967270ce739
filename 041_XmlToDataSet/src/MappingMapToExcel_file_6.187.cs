/*
 * Builds lazy sequences that read values out of an XML document through the Altova runtime. The
 * filter classes come in pairs. The inner class takes the first item of its input, walks that
 * node's ITR6 children and keeps those with a ScheduleDCG child. The outer class wraps the inner
 * one and keeps only the elements whose ScheduleDCG, SummaryFromDeprSchCG and then
 * BuildingSummaryCG or FurnitureSummary path exists. The three-item sequences emit a stored node,
 * an attribute whose value is "n", and a number read from under ScheduleDCG and written as a
 * string. Each sequence class keeps its constructor arguments and hands itself to a fresh
 * Enumerator as its closure, and that enumerator resumes from a saved state integer, where 0 means
 * finished.
 */
namespace XmlToDataSet
{
	#pragma warning disable 1591

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2153_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// From state 1 this yields exactly three items over three calls, moving state from
				/// 1 to 2 to 3 to 0. For example, calls one, two and three return true with pos at
				/// 1, 2 and 3. Call four finds state 0, skips the loop and returns false with pos
				/// still at 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// test only serves to turn state 0 into a false result.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The first item is the stored node reference itself.
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second item is a new attribute built on every pass, named by the
							// stored QName, with the boxed literal "n" as its content.
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)this.closure.var2_create_qname, (Altova.Mapforce.IMFNode)Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// State is cleared before the value is computed, so if the conversion
							// below throws, a later call returns false instead of retrying.
							state = 0;
							// Starts at the stored context node and follows ScheduleDCG,
							// SummaryFromDeprSchCG, BuildingSummaryCG and DeprBlockTot5Percent,
							// taking only the first match at each level. It reads the text, parses
							// it as a decimal, reduces it to an integer, passes it through long
							// and decimal to double, and formats that double as the string item.
							// Any fraction is lost at the integer step. What happens with a
							// missing element or non-numeric text depends on these library calls.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot5Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// This is reached only when state is already 0 on entry, that is after the
					// third item or after Reset.
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because this enumerator holds only its closure and
				/// no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of a filter pair. It enumerates seq2155_filter over the same input and
		/// passes on only the ITR6 elements under which
		/// ScheduleDCG/SummaryFromDeprSchCG/BuildingSummaryCG exists.
		/// </summary>
		private class seq2154_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is never read here; it is only forwarded to seq2155_filter, which
			/// uses just its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2154_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator at state 1, so separate passes over the same
			/// filter do not share position or inner enumerators.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2154_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last item yielded, and keeps that value after the sequence ends.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// The owning sequence, read only once, for its input field, when the inner
				/// enumerator is created.
				/// </summary>
				private MappingMapToExcel_file_6.seq2154_filter closure;
				
				/// <summary>
				/// The inner seq2155_filter enumerator. It is null before the first MoveNext and
				/// again after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq2154_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state and pos to 0. Because MoveNext treats state 0 as finished, every
				/// MoveNext after Reset returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The number of items yielded so far, counted by MoveNext each time it returns
				/// true.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// State codes: 1 means not started, 2 means inside the scan loop, 3 means the
				/// inner enumerator is exhausted and needs cleanup, and 0 means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Each call either returns the next inner item that passes the path test or
				/// releases the inner enumerator and returns false. For example, if the inner items
				/// are A, B and C and only B has the path, call one skips A and returns B with pos
				/// at 1. Call two then skips C, hits the end, cleans up and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						// The switch turns the saved state into a resume point. State 1 breaks out
						// to the set-up code, 2 jumps back into the scan loop and 3 jumps to
						// cleanup.
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						// State becomes 2 before the inner enumerator is created, so later calls
						// resume the scan instead of building a second enumerator.
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq2155_filter((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname).GetEnumerator();
						
						// Resume point for state 2. It carries on from the item after the one last
						// yielded, because the inner enumerator keeps its own position.
						L0:;
						while (true) {
							state = 2;
							// When the inner sequence ends, state moves to 3 and control drops
							// into cleanup in the same call.
							if (!var2_filter .MoveNext()) {
								state = 3;
								goto L1;
							}
							// An item is kept only when the BuildingSummaryCG set is non-empty.
							// Only the first ScheduleDCG and the first SummaryFromDeprSchCG are
							// followed, so a match under a later sibling is not seen.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
							break;
							state = 2;
						}
						// State stays 2 at this point, so the next call jumps back to L0 and
						// continues the scan.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup marks the enumerator finished and releases and drops the inner
						// enumerator. Any later call then fails the outer while test and returns
						// false.
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. After a normal
				/// finish, var2_filter is already null here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage of a filter pair. It takes the first item of the input, enumerates that
		/// node's ITR6 child elements and keeps only those that have a ScheduleDCG child.
		/// </summary>
		private class seq2155_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used; any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2155_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2155_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2155_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext, not in
				/// the constructor, so building the sequence reads nothing from the input.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq2155_filter closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				private int state = 1;
				/// <summary>
				/// Uses the same resumable scan as seq2154_filter, but over ITR6 children with a
				/// one-level test. For example, if the first input node has ITR6 children X and Y
				/// and only Y holds ScheduleDCG, the first call returns Y and the second returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
						// ITR6 is matched in its own namespace, while ScheduleDCG and the names
						// below it use a different one, so each name must match its own namespace
						// as well.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname .MoveNext()) {
								state = 3;
								goto L1;
							}
							// An ITR6 element with no ScheduleDCG child is skipped and the loop
							// moves on to the next child.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname .Current)) == true)
							break;
							state = 2;
						}
						current = var2_filter_elements_qname .Current;
						pos++;
						return true;
						// Once the children run out, the enumerator is released and dropped, so
						// state 0 alone decides later calls.
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if iteration stops early; it is already null after
				/// a normal finish.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence shaped like seq2153_seq_. Its third item is read from
		/// DeprBlockTot10Percent.
		/// </summary>
		private class seq2156_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute yielded as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node under which the ScheduleDCG path for the third item is searched.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2156_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2156_seq_ closure;
				
				/// <summary>
				/// Starts at 1. Case 3 sets it to 0, so one pass yields exactly three items.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2156_seq_ closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields the stored node, then the "n" attribute, then the converted number, one
				/// per call, and false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)this.closure.var2_create_qname, (Altova.Mapforce.IMFNode)Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Uses the same first-match path and the same
							// decimal-to-integer-to-double-to-string chain as the other three-item
							// sequences, ending at DeprBlockTot10Percent.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot10Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty, because no inner enumerator is ever opened.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer filter with the same BuildingSummaryCG path test as seq2154_filter, built over
		/// seq2158_filter.
		/// </summary>
		private class seq2157_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2157_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2157_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2157_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq2157_filter closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
						// The inner stage is created on the first call from the stored input, and
						// not again on later calls.
						var2_filter = new MappingMapToExcel_file_6.seq2158_filter((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter .MoveNext()) {
								state = 3;
								goto L1;
							}
							// Keeps an ITR6 element only if its first ScheduleDCG's first
							// SummaryFromDeprSchCG has a BuildingSummaryCG child.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the seq2158_filter enumerator if the caller abandons the scan.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage matching seq2155_filter: the ITR6 children of the first input item that have
		/// a ScheduleDCG child.
		/// </summary>
		private class seq2158_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2158_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2158_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2158_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq2158_filter closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
						// Only the first item of the input is searched, so nodes after it
						// contribute nothing.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname .MoveNext()) {
								state = 3;
								goto L1;
							}
							// An element without a ScheduleDCG child is skipped, and the loop
							// keeps its state at 2.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname .Current)) == true)
							break;
							state = 2;
						}
						current = var2_filter_elements_qname .Current;
						pos++;
						return true;
						L1:;
						state = 0;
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
		/// Three-item sequence whose third item is read from DeprBlockTot100Percent.
		/// </summary>
		private class seq2159_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2159_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2159_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2159_seq_ closure;
				
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2159_seq_ closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields three items in fixed order across calls and returns false after the
				/// third.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)this.closure.var2_create_qname, (Altova.Mapforce.IMFNode)Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first ScheduleDCG, SummaryFromDeprSchCG and
							// BuildingSummaryCG to DeprBlockTot100Percent, then applies the same
							// numeric conversion to a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer filter with the BuildingSummaryCG path test, built over seq2161_filter.
		/// </summary>
		private class seq2160_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2160_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2160_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2160_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq2160_filter closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
						// Built once, when state first moves from 1 to 2.
						var2_filter = new MappingMapToExcel_file_6.seq2161_filter((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter .MoveNext()) {
								state = 3;
								goto L1;
							}
							// Any element without the full BuildingSummaryCG path is dropped, and
							// the loop moves on to the next inner item.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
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
		/// Inner stage matching seq2155_filter, used by seq2160_filter.
		/// </summary>
		private class seq2161_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2161_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2161_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2161_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq2161_filter closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
						// The ITR6 children of the first input item only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname .MoveNext()) {
								state = 3;
								goto L1;
							}
							// Requires at least one ScheduleDCG child for an element to pass.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname .Current)) == true)
							break;
							state = 2;
						}
						current = var2_filter_elements_qname .Current;
						pos++;
						return true;
						L1:;
						state = 0;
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
		/// Three-item sequence whose third item is read from TotBuildng under BuildingSummaryCG.
		/// </summary>
		private class seq2162_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2162_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2162_seq_ closure;
				
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2162_seq_ closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)this.closure.var2_create_qname, (Altova.Mapforce.IMFNode)Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the same first-match path to TotBuildng, then reduces the
							// value to an integer and writes it out as a double string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBuildng", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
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
		/// Outer filter over seq2164_filter whose path test ends at FurnitureSummary instead of
		/// BuildingSummaryCG.
		/// </summary>
		private class seq2163_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2163_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2163_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2163_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_6.seq2163_filter closure)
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
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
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
						var2_filter = new MappingMapToExcel_file_6.seq2164_filter((System.Collections.IEnumerable)this.closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:;
						while (true) {
							state = 2;
							if (!var2_filter .MoveNext()) {
								state = 3;
								goto L1;
							}
							// Under the first ScheduleDCG's first SummaryFromDeprSchCG, a
							// FurnitureSummary child must exist for the element to pass.
							if (Altova.Functions.Core.Exists((Altova.Mapforce.IMFNode)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:;
						state = 0;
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
		private partial class seq2164_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence, which is handed on to this stage's enumerator through the
			/// closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2164_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator each time, so passes over this sequence stay independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2164_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2164_filter closure;
				
				/// <summary>
				/// The scan enumerator for this stage; it starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(MappingMapToExcel_file_6.seq2164_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state and pos to 0 and leaves the scan enumerator field as it is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Starts at 1; Reset sets it to 0.
				/// </summary>
				private int state = 1;
			}
		}
	}
	#pragma warning restore 1591
}
