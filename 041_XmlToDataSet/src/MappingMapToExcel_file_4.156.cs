/*
 * Builds lazily evaluated sequences over tax-return XML: filters that pick ITR4 elements by which
 * nested loss elements they contain, and three-item sequences made of two attribute nodes plus a
 * whole-number string read from one such element. seq1695, seq1699 and seq1703 each pull
 * candidates from a middle filter, which pulls from an inner filter. The inner filters shown take
 * the first input node and yield its ITR4 children that have ScheduleCFL; each outer filter then
 * narrows them by one section under ScheduleCFL. Every enumerator uses the same integer state
 * machine: 1 before the first call, 2 while scanning an inner enumerator, 3 when finishing, 0 when
 * done. Nothing under the input is read until MoveNext is called, and each filter builds its inner
 * enumerator on the first call and disposes it when that runs out.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1694_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starting from state 1, three calls return the first attribute node, the second
				/// attribute node and then the converted value. After that, state 0 skips the loop
				/// and every later call returns false. pos counts the items handed out, so it is 3
				/// after the third call.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The stored node itself is yielded as the item; nothing is copied
								// or rebuilt here.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							// The value is computed only when the third item is requested, so no
							// element lookup happens if the caller stops after the two attributes.
							case 3:
								state = 0;
								// From var3_current it follows ScheduleCFL, TotalLossCFSummary,
								// LossSummaryDetail and LTCGLossCF, taking the first match at each
								// step. It then reads the element's text, parses it as a decimal
								// and passes it through integer, unsigned-long, decimal and double
								// conversions before formatting, so the string holds no fractional
								// part. For text "2500" the number stays 2500 through every step.
								current = (Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								++pos;
								return true;
						}
					}
					// Reached once state is 0, that is after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose () { }
			}
		}
		/// <summary>
		/// Outer filter of the TotalOfBFLossesEarlierYrs chain. It pulls nodes from seq1696_filter
		/// and keeps those whose first ScheduleCFL, then first TotalOfBFLossesEarlierYrs, then
		/// first LossSummaryDetail contains an OthSrcLossRaceHorseCF element.
		/// </summary>
		private class seq1695_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the sequence. It is read when an enumerator first moves, and each
			/// GetEnumerator call reads it again from the start.
			/// </summary>
			public seq1695_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns an independent enumerator in state 1 that shares this instance's
			/// stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The switch turns the saved state into a resume point. State 1 leaves the switch
				/// to build the inner enumerator, state 2 jumps back into the scanning loop, and
				/// state 3 jumps to cleanup. Each call returns at most one matching node.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// The inner chain is created here on the first call only. Later calls
						// resume at the label below and reuse the same enumerator, so the input is
						// scanned once per enumeration.
						var2_filter = new MappingMapToExcel_file_4.seq1696_filter (closure.var1_filter_elements_qname).GetEnumerator ();
						// A resumed call arrives with the inner enumerator still on the node
						// returned last time, so the MoveNext below first steps past it.
						case_2:
						while (true) {
							state = 2;
							// When the inner sequence runs out, state 3 routes control to cleanup,
							// which ends the enumeration with false.
							if (!var2_filter.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Only the first match at each step is checked. An ITR4 whose
							// ScheduleCFL has two TotalOfBFLossesEarlierYrs elements, with
							// OthSrcLossRaceHorseCF only under the second, is skipped.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// The candidate node itself is yielded, not the nested element the test
						// found, so callers receive the ITR4-level nodes from the inner chain.
						current = var2_filter.Current;
						++pos;
						return true;
						// Cleanup releases the inner enumerator and clears the field. The state is
						// already 0, so later calls return false without touching it.
						case_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Lets a caller that stops early release the inner chain. After normal exhaustion
				/// the field is already null.
				/// </summary>
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
					var2_filter = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1695_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the same state 0 that exhaustion leaves, so MoveNext returns false
				/// afterwards. A new pass has to start from GetEnumerator.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of nodes yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1695_filter closure;
				/// <summary>
				/// The live enumerator over seq1696_filter. It is set only between the first
				/// MoveNext and cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = finishing, 0 = done.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Passed unchanged to seq1696_filter, which passes it to seq1697_filter, where its
			/// first node becomes the root that is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Middle filter of the TotalOfBFLossesEarlierYrs chain. It pulls from seq1697_filter and
		/// keeps nodes whose first ScheduleCFL child has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1696_filter : System.Collections.IEnumerable
		{
			public seq1696_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// Builds the inner filter on the first call. Every node it yields already
						// has a ScheduleCFL child, so the First below finds one.
						var2_filter = new MappingMapToExcel_file_4.seq1697_filter (closure.var1_filter_elements_qname).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Checks only the first ScheduleCFL. A TotalOfBFLossesEarlierYrs
							// inside a second ScheduleCFL is ignored.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;
							state = 2;
						}
						// Passes the matching node through unchanged to seq1695_filter.
						current = var2_filter.Current;
						++pos;
						return true;
						// Exhaustion of seq1697_filter ends this filter too, so both stop on the
						// same call.
						case_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Disposes only its own inner enumerator. Releasing deeper levels is left to that
				/// enumerator's Dispose.
				/// </summary>
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
					var2_filter = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1696_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1696_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			/// <summary>
			/// The input handed down from seq1695_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner filter of the TotalOfBFLossesEarlierYrs chain. It searches the first input node
		/// for ITR4 children in the ITR4 namespace and yields those that contain a ScheduleCFL
		/// element in the master namespace.
		/// </summary>
		private class seq1697_filter : System.Collections.IEnumerable
		{
			public seq1697_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// First means only one input node is searched. If the input holds two
						// documents, only ITR4 elements of the first can appear in the result.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Any ScheduleCFL child is enough here. The outer filters then look
							// only at the first one.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// Yields the ITR4 element itself, which the middle filter tests further.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						case_3:
						state = 0;
						// Ends the enumeration over the ITR4 children. The field is cleared so
						// that Dispose after exhaustion does not release it again.
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1697_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1697_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Three-item sequence for the TotalOfBFLossesEarlierYrs section: two attribute nodes
		/// followed by the whole-number string of OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1698_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the three nodes only. The element text is looked up when the third item is
			/// requested, not here.
			/// </summary>
			public seq1698_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Same three-step pattern: state 1 yields the first attribute, state 2 the second,
				/// state 3 the value. Then state 0 makes further calls return false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The path ScheduleCFL, TotalOfBFLossesEarlierYrs,
								// LossSummaryDetail, OthSrcLossRaceHorseCF is the one
								// seq1695_filter tests, so for a node that passed that filter each
								// First step finds an element. The conversion chain drops any
								// fraction, as in the LTCGLossCF value.
								current = (Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Only stored nodes are held, so there is nothing to release.
				/// </summary>
				public void Dispose () { }

				public Enumerator (MappingMapToExcel_file_4.seq1698_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Returns to state 0, so the sequence yields nothing more until GetEnumerator is
				/// called again.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1698_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first call yields the first attribute node.
				/// </summary>
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root of the value path. ScheduleCFL is looked up as its direct child, so it is
			/// expected to be an ITR4-level element.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Outer filter of the AdjTotBFLossInBFLA chain. It pulls from seq1700_filter and keeps
		/// nodes whose first ScheduleCFL, then first AdjTotBFLossInBFLA, then first
		/// LossSummaryDetail contains OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1699_filter : System.Collections.IEnumerable
		{
			public seq1699_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// The middle filter is built on the first call only; later calls resume
						// inside the loop.
						var2_filter = new MappingMapToExcel_file_4.seq1700_filter (closure.var1_filter_elements_qname).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Same first-match rule as the other outer filters. An
							// OthSrcLossRaceHorseCF under a second LossSummaryDetail does not
							// count.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}
						// Yields the ITR4-level node that passed the test.
						current = var2_filter.Current;
						++pos;
						return true;
						case_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
					var2_filter = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1699_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1699_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain. It keeps nodes from seq1701_filter whose
		/// first ScheduleCFL has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1700_filter : System.Collections.IEnumerable
		{
			public seq1700_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1701_filter (closure.var1_filter_elements_qname).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Checks the AdjTotBFLossInBFLA section instead of
							// TotalOfBFLossesEarlierYrs. Otherwise it follows the same rule as
							// seq1696_filter.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						case_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
					var2_filter = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1700_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1700_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner filter of the AdjTotBFLossInBFLA chain. It works like seq1697_filter: it takes the
		/// first input node and yields its ITR4 children that contain ScheduleCFL.
		/// </summary>
		private class seq1701_filter : System.Collections.IEnumerable
		{
			public seq1701_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the input sequence is searched for ITR4 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// The yielded ITR4 node goes up to seq1700_filter for the next test.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						case_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1701_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1701_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Three-item sequence for the AdjTotBFLossInBFLA section: two attribute nodes, then the
		/// whole-number string of its OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1702_seq_ : System.Collections.IEnumerable
		{
			public seq1702_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail,
								// OthSrcLossRaceHorseCF from var3_current, which is the path
								// seq1699_filter tests. The text is parsed as a decimal and the
								// result carries no fractional part.
								current = (Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								++pos;
								return true;
						}
					}
					return false;
				}

				public object Current { get { return current; } }
				/// <summary>
				/// Nothing to release; the enumerator holds only stored nodes.
				/// </summary>
				public void Dispose () { }

				public Enumerator (MappingMapToExcel_file_4.seq1702_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1702_seq_ closure;
				private int state = 1;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the AdjTotBFLossInBFLA path. It is read only on the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Outer filter of the CurrentAYloss chain. It pulls from seq1704_filter and keeps nodes
		/// whose first ScheduleCFL, then first CurrentAYloss, then first LossSummaryDetail contains
		/// OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1703_filter : System.Collections.IEnumerable
		{
			public seq1703_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// Creates the middle filter lazily on the first call.
						var2_filter = new MappingMapToExcel_file_4.seq1704_filter (closure.var1_filter_elements_qname).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Same first-match test as in the other two chains, applied to the
							// CurrentAYloss section.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
						case_3:
						state = 0;
						// Releases the middle filter once it runs out, so the deeper chain is not
						// kept alive after exhaustion.
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
					var2_filter = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1703_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1703_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Middle filter of the CurrentAYloss chain. It keeps nodes from seq1705_filter whose first
		/// ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		private class seq1704_filter : System.Collections.IEnumerable
		{
			public seq1704_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								break;
							case 2:
								goto case_2;
							case 3:
								goto case_3;
							default:
								continue;
						}
						state = 2;
						// The seq1705_filter enumerator is created here. It receives the same
						// stored input sequence unchanged.
						var2_filter = new MappingMapToExcel_file_4.seq1705_filter (closure.var1_filter_elements_qname).GetEnumerator ();
						case_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext ())
							{
								state = 3;
								goto case_3;
							}
							// Only the first ScheduleCFL is inspected for CurrentAYloss.
							if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;
							state = 2;
						}
						// Passes the matching node up to seq1703_filter.
						current = var2_filter.Current;
						++pos;
						return true;
						case_3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current { get { return current; } }
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose ((System.Collections.IEnumerator) var2_filter);
					var2_filter = null;
				}

				public Enumerator (MappingMapToExcel_file_4.seq1704_filter closure)
				{
					this.closure = closure;
				}

				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1704_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		private partial class seq1705_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input for the CurrentAYloss chain. It is read when its enumerator first
			/// moves.
			/// </summary>
			public seq1705_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator in state 1 that shares this instance's stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Links the enumerator to the sequence that holds the input.
				/// </summary>
				public Enumerator (MappingMapToExcel_file_4.seq1705_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to state 0, the finished state, and clears the yield count.
				/// </summary>
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of nodes yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq1705_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the not-started state used by every enumerator here.
				/// </summary>
				private int state = 1;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
