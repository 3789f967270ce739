/*
 * Lazily builds the inputs for carried-forward loss values read from XML in the master and ITR4
 * namespaces. Filter enumerables pick out ITR4 elements that hold a given loss element, and
 * three-item sequences yield two stored nodes followed by that loss amount as a number string.
 * Each filter wraps the next in its chain (1519 to 1520 to 1521, 1523 to 1524 to 1525, 1527 to
 * 1528 to 1529), creates it only on the first MoveNext and passes down the same source sequence,
 * so each outer level adds one deeper existence test. Every enumerator is a state machine: state 1
 * sets up, 2 advances and tests, 3 yields, and 0 means finished. The loss paths run ScheduleCFL,
 * LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail, then HPLossCF, BusLossOthThanSpecLossCF,
 * LossFrmSpecBusCF or LossFrmSpecifiedBusCF.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		/// <summary>
		/// Sequence combined from single elements.
		/// </summary>
		private partial class seq1518_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items per pass: the closure's var1 node, its var2 node,
				/// then the HPLossCF amount text. Each case sets the next state before returning,
				/// so the following call resumes there.
				/// </summary>
				public bool MoveNext()
				{
					// After the third item state is 0, so the loop is skipped and every later call
					// returns false.
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								// pos counts items handed out, so Position is 1 after the first
								// item and 3 after the last.
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Follows the first ScheduleCFL, first
								// LossCFFromPrev3rdYearFromAY, first CarryFwdLossDetail and first
								// HPLossCF below var3_current, then parses that element's text as
								// a decimal. The integer and unsigned-long steps make the amount a
								// whole number that cannot come out negative. The value is then
								// turned back into a string by way of double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// The enumerator owns no inner enumerator; it only reads the closure's fields.
				/// </summary>
				public void Dispose()
				{
					// nothing to do
				}
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1519_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, handed unchanged to seq1520_filter. Only the innermost filter
			/// of the chain reads from it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1519_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1520_filter's results. It is created on the first
				/// MoveNext and released when iteration ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// States: 1 is before setup, 2 is scanning, 3 is yielding a match, -1 means the
				/// inner sequence is exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1519_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state 0 makes later MoveNext calls return false at once rather than
				/// restarting. Call GetEnumerator again for a new pass.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Returns the next inner node that passes the test, skipping any number of
				/// non-matching nodes within one call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// Building the inner filter here rather than in the constructor
								// defers all XML reading until the first MoveNext.
								var2_filter = new MappingMapToExcel_file_4.seq1520_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								// Exhaustion sets the -1 sentinel. Both exhaustion and a match
								// jump into case 3, and the sentinel lets case 3 tell them apart.
								if (!var2_filter.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps the node only if at least one BusLossOthThanSpecLossCF
								// exists under its first ScheduleCFL, first
								// LossCFFromPrev3rdYearFromAY and first CarryFwdLossDetail. The
								// inner filters have already checked the first two levels.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									state = 3;
									goto case 3;
								}
								// A node that fails the test loops back to advance again instead
								// of returning.
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									// State 2 makes the next call resume by advancing past this
									// match.
									state = 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// State 0 makes every later call return false. The inner
								// enumerator is disposed and dropped here so it is not held after
								// the end.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator even when the caller stopped before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			/// <summary>
			/// Only stores the source; nothing is evaluated until an enumerator's MoveNext runs.
			/// </summary>
			public seq1519_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator at state 1, so every pass re-reads the source
			/// through a new inner chain.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1519_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1520_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, passed through unchanged to seq1521_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1520_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1521_filter's ITR4 elements. It lives from the first
				/// MoveNext until the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1520_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					// The loop runs only while state is nonzero. Cases hand off with goto, so
					// setup, scanning and yielding can happen in one call.
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The inner filter gets the same source, so both levels see the
								// same starting nodes.
								var2_filter = new MappingMapToExcel_file_4.seq1521_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								// When the inner sequence runs out, the -1 sentinel routes case 3
								// to the finishing branch.
								if (!var2_filter.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps an ITR4 element only if its first ScheduleCFL child has at
								// least one LossCFFromPrev3rdYearFromAY child. seq1521_filter has
								// already guaranteed that a ScheduleCFL is present.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									state = 3;
									goto case 3;
								}
								// Non-matching elements are skipped without returning.
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									state = 2;
									// Yields the ITR4 element itself, not the nested node that was
									// tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// Finishing disposes the inner enumerator once. Later calls see
								// state 0 and do nothing.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Safe point to release the inner chain when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public seq1520_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call, so enumerations of the same instance do not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1520_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1521_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is ever read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1521_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children of the source's first node. It is created on
				/// the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1521_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// Only the first item of the source sequence is used, and its
								// ITR4-namespace ITR4 children are the candidates. For a source of
								// two nodes, only the first node's ITR4 children are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps an ITR4 element only if it has at least one ScheduleCFL
								// child in the master namespace.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									state = 3;
									goto case 3;
								}
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									state = 2;
									// The matching ITR4 element is yielded, and pos counts it.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// End of the ITR4 children. The enumerator is disposed and the
								// state machine parks at 0.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if iteration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			public seq1521_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1521_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence combined from single elements.
		/// </summary>
		private class seq1522_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path is followed to read the
			/// BusLossOthThanSpecLossCF amount.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1522_seq_ closure;
				
				/// <summary>
				/// Starts at 1. Each yield moves to the next case, and after the third item the
				/// state is 0.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1522_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Resets to state 0, so after Reset the sequence yields nothing more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields var1, then var2, then the converted amount, one per call. The fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Reads the first BusLossOthThanSpecLossCF under the first
								// ScheduleCFL, LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail
								// of var3_current. seq1519_filter tests exactly this path. The
								// text is parsed as a decimal, reduced to a non-negative whole
								// number through the integer and unsigned-long steps, and returned
								// as a string via double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// nothing to do
				}
			}
			/// <summary>
			/// Stores the three nodes as given. The amount path is not read until the third
			/// MoveNext.
			/// </summary>
			public seq1522_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each enumeration recomputes the amount from var3_current, so it reflects the node's
			/// content at that time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1522_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1523_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, passed to seq1524_filter unchanged.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1523_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1524_filter's results, created lazily and disposed at
				/// the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1523_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same scan-and-yield machine as the other filters, with a test on
				/// LossFrmSpecBusCF.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// Builds the inner chain on the first call, so constructing this
								// filter reads no XML.
								var2_filter = new MappingMapToExcel_file_4.seq1524_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps the node only if at least one LossFrmSpecBusCF exists
								// under its first ScheduleCFL, first LossCFFromPrev3rdYearFromAY
								// and first CarryFwdLossDetail. This is the path seq1526_seq_
								// reads its amount from.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									state = 3;
									goto case 3;
								}
								goto case 2;
							}
							case 3: {
								// Only a real match reaches the yield; the -1 sentinel means the
								// inner sequence is done.
								if (state != -1) {
									state = 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// Ends the sequence and releases the inner enumerator; state 0
								// keeps later calls returning false.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner chain when iteration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public seq1523_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1523_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1524_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, passed on to seq1525_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1524_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1525_filter's ITR4 elements.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1524_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The inner filter is built on the first MoveNext with the same
								// source.
								var2_filter = new MappingMapToExcel_file_4.seq1525_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps an ITR4 element only if its first ScheduleCFL has a
								// LossCFFromPrev3rdYearFromAY child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									state = 3;
									goto case 3;
								}
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									state = 2;
									// Yields the ITR4 element itself. pos is 1 after the first
									// match.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Disposes the inner enumerator if the caller abandons iteration.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public seq1524_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1524_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1525_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence. Only its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1525_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children of the source's first node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1525_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// Takes only the first node of the source and scans its
								// ITR4-namespace ITR4 children. Later source items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Passes an ITR4 element only if it has at least one ScheduleCFL
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									state = 3;
									goto case 3;
								}
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									state = 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// End of candidates. The enumerator is disposed and state 0 makes
								// further calls return false.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Frees the child enumerator when iteration is cut short.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			public seq1525_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1525_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence combined from single elements.
		/// </summary>
		private class seq1526_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the LossFrmSpecBusCF amount is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1526_seq_ closure;
				
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1526_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Three yields in fixed order: var1, var2, then the amount string. The call after
				/// that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: {
								state = 0;
								// Reads the first LossFrmSpecBusCF under the first ScheduleCFL,
								// LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail of
								// var3_current, the same path seq1523_filter checks. The text is
								// parsed as a decimal, made a non-negative whole number through
								// the integer and unsigned-long steps, and returned as a string
								// via double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// nothing to do
				}
			}
			/// <summary>
			/// Stores the three nodes. The amount is computed only when the third item is
			/// requested.
			/// </summary>
			public seq1526_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1526_seq_.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1527_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, passed to seq1528_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1527_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1528_filter's results, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1527_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// Builds the inner chain lazily from the same source.
								var2_filter = new MappingMapToExcel_file_4.seq1528_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps the node only if at least one LossFrmSpecifiedBusCF exists
								// under its first ScheduleCFL, LossCFFromPrev3rdYearFromAY and
								// CarryFwdLossDetail. This element name differs from the
								// LossFrmSpecBusCF tested in seq1523_filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									state = 3;
									goto case 3;
								}
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									state = 2;
									// Yields the matching node and returns to scanning state 2 for
									// the next call.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// Ends iteration and releases the inner enumerator.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner chain on early stop.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public seq1527_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1527_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private class seq1528_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, passed on to seq1529_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1528_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1529_filter's results.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1528_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The innermost filter of this chain is built on the first call
								// with the same source.
								var2_filter = new MappingMapToExcel_file_4.seq1529_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
							case 2: {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = -1;
									goto case 3;
								}
								// Keeps a node only if its first ScheduleCFL has at least one
								// LossCFFromPrev3rdYearFromAY child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									state = 3;
									goto case 3;
								}
								goto case 2;
							}
							case 3: {
								if (state != -1) {
									state = 2;
									// Yields the node that passed, and pos counts it.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// Finished: state 0, with the inner enumerator disposed and
								// cleared.
								state = 0;
								;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Disposes the inner enumerator if iteration ends early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			public seq1528_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1528_filter.Enumerator(this);
			}
		}

		/// <summary>
		/// filter
		/// </summary>
		private partial class seq1529_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence this filter reads from.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1529_filter closure;
				
				/// <summary>
				/// Enumerator over the candidate child elements, held between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Starts at 1, so the first MoveNext performs setup.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1529_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0 and clears pos. It does not restart the scan.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			/// <summary>
			/// Only stores the source; no reading happens here.
			/// </summary>
			public seq1529_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator at state 1 for each enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq1529_filter.Enumerator(this);
			}
		}
	}
}
