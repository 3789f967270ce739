/*
 * Lazily evaluated sequences over XML nodes, each an IEnumerable whose nested Enumerator is a
 * small state machine advanced by MoveNext. The filter classes take an input sequence, read the
 * ITR2 elements under its first node, and yield only those whose first ScheduleBFLA child holds a
 * given child element. seq1076_filter and seq1079_filter add a deeper test on top of
 * seq1077_filter and seq1080_filter. The seq_ classes each yield exactly three items in order: a
 * stored attribute node, a new attribute whose value is "n", and one number read from a path under
 * ScheduleBFLA and turned back into text. Nothing is read until MoveNext runs. Each enumerator
 * keeps its own state, counter and inner enumerator, and shares only the closure object that
 * created it, which it reads but never changes.
 */
using System;
using System.Collections;

using Altova.Functions;
using Altova.Mapforce;



namespace XmlToDataSet
{

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
	private partial class seq1070_filter : System.Collections.IEnumerable
		{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Keeps the owning sequence so MoveNext can read its input on the first call; no XML
			/// is touched while constructing.
			/// </summary>
			public Enumerator(MappingMapToExcel_file_2.seq1070_filter closure)
				{
					this.closure = closure;
				}
			/// <summary>
			/// Sets the finished state, not the start state: after Reset, MoveNext matches no
			/// branch and returns false, and Position reads 0.
			/// </summary>
			public void Reset()
				{
					state = 0;
					pos = 0;
				}
			/// <summary>
			/// Count of nodes yielded so far, so it equals the 1-based index of Current after a
			/// successful MoveNext and is 0 before one.
			/// </summary>
			public int Position
				{
					get { return pos; }
				}
			/// <summary>
			/// Holds the last node MoveNext accepted; it has meaning only after MoveNext has
			/// returned true.
			/// </summary>
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Runs in three states: 1 builds the inner enumerator once, 2 scans it and returns at
			/// each match, and 3 releases it and settles in 0. For example, if the first input node
			/// has three ITR2 children and only the second has ScheduleBFLA/HP, the first call
			/// skips one child and yields the second with Position 1; the next call skips the
			/// third, disposes, and returns false.
			/// </summary>
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						// Only the first node of the closure's input is read; its ITR2 children in
						// the ITR2 namespace become the candidates, and later input nodes are
						// ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First((closure.var1_filter_elements_qname))).GetEnumerator();
					}
					while (state == 2) {
						// On exhaustion it moves to state 3 and leaves the loop, so the cleanup
						// below runs in this same call.
						if (!(var2_filter_elements_qname.MoveNext())) { state = 3; break; }
						// A candidate qualifies when its first ScheduleBFLA child in the master
						// namespace has at least one HP child; later ScheduleBFLA siblings are
						// never examined.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))  {
							current = var2_filter_elements_qname.Current;
							// The counter is bumped before returning so Position already matches
							// the node being handed out.
							pos++;
							return true;
						}
					}
					// Reached only after exhaustion; releasing and nulling the inner enumerator
					// here means it is not held after the end, and state 0 makes later calls
					// return false at once.
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
			/// <summary>
			/// Covers the case where the caller stops early in state 2, performing the same release
			/// as the exhaustion path.
			/// </summary>
			public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			/// <summary>
			/// Starts at 1 so the first MoveNext builds the inner enumerator; Reset sets 0 instead.
			/// </summary>
			private int state = 1;
			}
		
		}
	/// <summary>
	/// Fixed three-item sequence for one source node: the given attribute node, a new "n"
	/// attribute, and the number at ScheduleBFLA/HP/IncBFLA/BFAllUs35Cl4Setoff under var3_current.
	/// </summary>
	private class seq1071_seq_ : System.Collections.IEnumerable
		{
		/// <summary>
		/// Stores the three inputs as given; they are used only when an enumerator reaches the
		/// matching step.
		/// </summary>
		public seq1071_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		/// <summary>
		/// Each call returns an independent enumerator starting at step 1, so the sequence can be
		/// walked more than once, and each walk creates its attribute and reads the number anew.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1071_seq_.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1071_seq_ closure)
				{
					this.closure = closure;
				}
			/// <summary>
			/// Jumps to the finished state; a following MoveNext skips the loop and returns false.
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
			/// The loop and switch advance one step per call: 1 yields the stored attribute, 2 the
			/// new attribute, 3 the converted number, after which state 0 ends the loop and every
			/// later call returns false. Position therefore reads 1, 2 and 3 after the three
			/// successful calls.
			/// </summary>
			public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
							{
								state = 2;
								// The stored node is yielded as it is, with no check.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// The attribute's name comes from var2_create_qname and its value
								// is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute((closure.var2_create_qname), (Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Follows var3_current to its first ScheduleBFLA, then the first
								// HP, IncBFLA and BFAllUs35Cl4Setoff, takes that node's text and
								// parses it as a decimal. The value then goes through integer,
								// unsigned-long, decimal and double stages and back to a string.
								// For text 4500 every stage holds the whole number 4500; any
								// fractional part cannot survive the integer stage.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
			/// <summary>
			/// Empty because this enumerator opens no inner enumerator; each step only evaluates an
			/// expression.
			/// </summary>
			public void Dispose()
				{
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1071_seq_ closure;
			/// <summary>
			/// Starts at 1 so the first MoveNext yields the stored attribute.
			/// </summary>
			private int state = 1;
			}
		/// <summary>
		/// Captured inputs shared by every enumerator of this sequence, which only read them.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		}
	/// <summary>
	/// Same selection as seq1070_filter: ITR2 children of the first input node whose first
	/// ScheduleBFLA contains HP.
	/// </summary>
	private class seq1072_filter : System.Collections.IEnumerable
		{
		/// <summary>
		/// The input is stored, not read; it is first enumerated by an enumerator's first MoveNext.
		/// </summary>
		public seq1072_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		/// <summary>
		/// Each call starts a fresh scan of the input.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1072_filter.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1072_filter closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Same three-state scan as the other filters: open the candidates once, yield each
			/// match, release at the end.
			/// </summary>
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First((closure.var1_filter_elements_qname))).GetEnumerator();
					}
					while (state == 2) {
						if (!(var2_filter_elements_qname.MoveNext())) { state = 3; break; }
						// An ITR2 element whose first ScheduleBFLA lacks HP is skipped even if a
						// later ScheduleBFLA has one.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))  {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Runs once at exhaustion to free the inner enumerator; Dispose may still be
					// called afterwards.
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
			public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1072_filter closure;
			/// <summary>
			/// Inner enumerator over the ITR2 candidates; set only from the first MoveNext until
			/// exhaustion or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			}
		/// <summary>
		/// Sequence whose first node is the parent of the ITR2 elements.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	/// <summary>
	/// Three-item sequence like seq1071_seq_, but its number comes from
	/// ScheduleBFLA/HP/IncBFLA/IncOfCurYrAfterSetOffBFLosses.
	/// </summary>
	private class seq1073_seq_ : System.Collections.IEnumerable
		{
		public seq1073_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1073_seq_.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1073_seq_ closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Yields one item per call through steps 1 to 3; the fourth and later calls return
			/// false.
			/// </summary>
			public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A new attribute is created on every pass through step 2, so
								// separate enumerations do not share one node.
								current = Altova.Functions.Core.CreateAttribute((closure.var2_create_qname), (Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same conversion chain as seq1071_seq_; only the last element
								// name differs, so both read children of the same first IncBFLA.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
			/// <summary>
			/// Empty because no inner enumerator is held.
			/// </summary>
			public void Dispose()
				{
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1073_seq_ closure;
			private int state = 1;
			}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		}
	/// <summary>
	/// Keeps ITR2 children of the first input node whose first ScheduleBFLA has a
	/// BusProfExclSpecProf child, the same test seq1077_filter and seq1080_filter apply.
	/// </summary>
	private class seq1074_filter : System.Collections.IEnumerable
		{
		public seq1074_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1074_filter.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1074_filter closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Three-state scan: open the ITR2 candidates once, return at each match, release at
			/// the end.
			/// </summary>
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						// Candidates are the ITR2 children of the first input node only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First((closure.var1_filter_elements_qname))).GetEnumerator();
					}
					while (state == 2) {
						if (!(var2_filter_elements_qname.MoveNext())) { state = 3; break; }
						// Tests for BusProfExclSpecProf instead of HP; the rest of the path
						// matches the HP filters.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))  {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Cleanup after the last candidate, leaving state 0 so later calls return
					// false immediately.
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
			/// <summary>
			/// Frees the inner enumerator for callers that stop before the end.
			/// </summary>
			public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1074_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	/// <summary>
	/// Three-item sequence whose number is read from
	/// ScheduleBFLA/BusProfExclSpecProf/IncBFLA/IncOfCurYrUndHeadFromCYLA under var3_current.
	/// </summary>
	private class seq1075_seq_ : System.Collections.IEnumerable
		{
		public seq1075_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1075_seq_.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1075_seq_ closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// The step order fixes the output order: stored attribute, then the "n" attribute,
			/// then the number.
			/// </summary>
			public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute((closure.var2_create_qname), (Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads the first IncOfCurYrUndHeadFromCYLA under the first
								// BusProfExclSpecProf/IncBFLA of the first ScheduleBFLA and
								// converts it as in the other seq_ classes; text 120000 comes out
								// as a string for the whole number 120000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
			public void Dispose()
				{
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1075_seq_ closure;
			private int state = 1;
			}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		}
	/// <summary>
	/// Two-level filter: ITR2 elements already kept by seq1077_filter pass only if a
	/// BFlossPrevYrUndSameHeadSetoff element exists under ScheduleBFLA/BusProfExclSpecProf/IncBFLA.
	/// </summary>
	private class seq1076_filter : System.Collections.IEnumerable
		{
		public seq1076_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1076_filter.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1076_filter closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Pulls from a seq1077_filter enumerator instead of the raw ITR2 children, so a node
			/// must pass both tests to be yielded.
			/// </summary>
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						// The inner filter is built over the same input on the first call; its own
						// first MoveNext then opens the ITR2 scan.
						var2_filter = new MappingMapToExcel_file_2.seq1077_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2) {
						if (!(var2_filter.MoveNext())) { state = 3; break; }
						// Second test, applied only to nodes that already have
						// BusProfExclSpecProf: it follows the first ScheduleBFLA,
						// BusProfExclSpecProf and IncBFLA and checks for any
						// BFlossPrevYrUndSameHeadSetoff child. With ITR2 elements A and B that
						// both have BusProfExclSpecProf, where only B has that child, the call
						// skips A and yields B at Position 1.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))  {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3) {
						state = 0;
						// Only the seq1077_filter enumerator is released here; when it returned
						// false it had already released its own ITR2 scan.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
			/// <summary>
			/// Passes the seq1077_filter enumerator to the shared dispose helper when iteration
			/// stops early.
			/// </summary>
			public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1076_filter closure;
			/// <summary>
			/// Enumerator over seq1077_filter's matches, not over raw ITR2 elements.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	/// <summary>
	/// First stage of seq1076_filter: ITR2 children of the first input node whose first
	/// ScheduleBFLA has BusProfExclSpecProf.
	/// </summary>
	private class seq1077_filter : System.Collections.IEnumerable
		{
		public seq1077_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1077_filter.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1077_filter closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Same three states as the other filters; the state-3 branch is what lets
			/// seq1076_filter's outer loop see false and finish.
			/// </summary>
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First((closure.var1_filter_elements_qname))).GetEnumerator();
					}
					while (state == 2) {
						if (!(var2_filter_elements_qname.MoveNext())) { state = 3; break; }
						// Only the existence of BusProfExclSpecProf is checked here; its contents
						// are tested by the outer stage.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))  {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3) {
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
			public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1077_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	/// <summary>
	/// Three-item sequence whose number is BFlossPrevYrUndSameHeadSetoff under
	/// ScheduleBFLA/BusProfExclSpecProf/IncBFLA, the element whose presence seq1076_filter tests.
	/// </summary>
	private class seq1078_seq_ : System.Collections.IEnumerable
		{
		public seq1078_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1078_seq_.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1078_seq_ closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			public bool MoveNext()
				{
					while (state != 0) {
						switch(state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = Altova.Functions.Core.CreateAttribute((closure.var2_create_qname), (Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Converts the text of the first matching element through the same
								// chain as the other seq_ classes.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
			public void Dispose()
				{
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1078_seq_ closure;
			private int state = 1;
			}
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		}
	/// <summary>
	/// Like seq1076_filter, but the second test asks for BFUnabsorbedDeprSetoff and the first stage
	/// is seq1080_filter.
	/// </summary>
	private class seq1079_filter : System.Collections.IEnumerable
		{
		public seq1079_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1079_filter.Enumerator(this);
			}
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1079_filter closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						// Builds the seq1080_filter stage over the same input on the first call.
						var2_filter = new MappingMapToExcel_file_2.seq1080_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					while (state == 2) {
						if (!(var2_filter.MoveNext())) { state = 3; break; }
						// Keeps a first-stage node only if its first
						// ScheduleBFLA/BusProfExclSpecProf/IncBFLA has at least one
						// BFUnabsorbedDeprSetoff child.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))  {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					if (state == 3) {
						state = 0;
						// Released once at the end; the first stage has already released its own
						// scan when it returned false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
			public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1079_filter closure;
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	private partial class seq1080_filter : System.Collections.IEnumerable
		{
		/// <summary>
		/// Stores the input for the first stage of seq1079_filter; nothing is read until
		/// enumeration.
		/// </summary>
		public seq1080_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq1080_filter.Enumerator(this);
			}
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			public Enumerator(MappingMapToExcel_file_2.seq1080_filter closure)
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
					get { return pos; }
				}
			public object Current
				{
					get { return current; }
				}
			/// <summary>
			/// Same BusProfExclSpecProf scan as seq1077_filter, so both two-level filters start
			/// from the same set of ITR2 elements.
			/// </summary>
			public bool MoveNext()
				{
					if (state == 1) {
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First((closure.var1_filter_elements_qname))).GetEnumerator();
					}
					while (state == 2) {
						if (!(var2_filter_elements_qname.MoveNext())) { state = 3; break; }
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))  {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					if (state == 3) {
						state = 0;
						// End-of-sequence cleanup, which is the release seq1079_filter's outer
						// enumerator relies on.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
			private object current;
			private int pos;
			private MappingMapToExcel_file_2.seq1080_filter closure;
			/// <summary>
			/// Candidate enumerator; it is null before the first MoveNext and after the cleanup.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			}
		private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
