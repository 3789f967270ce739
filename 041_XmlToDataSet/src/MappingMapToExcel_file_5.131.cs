/*
 * Lazily walks XML input for three carried-forward loss values (HPLossCF, BusLossOthThanSpecLossCF
 * and LossFrmSpecBusCF) and builds short output sequences from them. Filtering is done by chains
 * of nested enumerables. An innermost stage takes the first item of its input and keeps the ITR5
 * children that contain ScheduleCFL. A middle stage keeps those with LossCFFromPrev4thYearFromAY,
 * and an outer stage can test a deeper loss element under CarryFwdLossDetail. Each filter
 * enumerator is a resumable state machine (1 not started, 2 scanning, 3 input exhausted, 0
 * finished) that keeps its inner enumerator open between MoveNext calls and disposes it at the end
 * or on Dispose. The seq_ classes yield three items in turn: a node passed in, an attribute
 * holding "n", and one loss value reformatted as text.
 */
using System;
using System.Xml;

using Altova.Mapforce;

using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1394_filter: System.Collections.IEnumerable {
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Scans a seq1395_filter enumerator and returns true on the next ITR5 node whose
				/// first ScheduleCFL child has a LossCFFromPrev4thYearFromAY child, leaving that
				/// node in current. The inner enumerator stays open and state stays 2 after a
				/// match. The next call therefore jumps back to L0 and continues after the last
				/// match instead of starting over.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while state is nonzero. After the sequence has finished,
					// every call falls through to the final return false.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 (first call) breaks out of the switch into the setup code
							// below. State 2 re-enters the scan at L0, and state 3 goes straight
							// to the cleanup at L1.
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The inner stage is built from the closure's input only on the first
						// MoveNext, so no XML is read until enumeration actually begins.
						var2_filter = new MappingMapToExcel_file_5.seq1395_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, state 3 is recorded and control
							// jumps to the cleanup at L1.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// First keeps only the first ScheduleCFL child, so a
							// LossCFFromPrev4thYearFromAY under a second ScheduleCFL is not seen.
							// Exists is true when at least one such element is found, and break
							// leaves the scan with the match still current in var2_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						// pos counts the matches handed out so far; Position reports it, e.g. 1
						// after the first match and 2 after the second.
						current = var2_filter.Current;
						pos++;
						return true;
						L1: ;
						// State 0 is set before disposal so every later call returns false without
						// touching the released inner enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						// The field is cleared so a later Dispose call passes null instead of the
						// enumerator just disposed.
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. After a normal
				/// finish the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the first chain. From the first item of the given sequence, it yields
		/// each ITR5 child that has at least one ScheduleCFL child.
		/// </summary>
		private class seq1395_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Only stores the input; nothing is evaluated until an enumerator is advanced.
			/// </summary>
			public seq1395_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Every call creates a fresh enumerator in state 1, so two enumerations of the same
			/// instance keep separate progress and both reread the stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1395_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// The closure is how the enumerator reaches the input sequence held by the outer
				/// instance.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_5.seq1395_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Zeroes both state and pos. With state 0, MoveNext skips its loop and returns
				/// false on the next call.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}
				/// <summary>
				/// Count of items returned by MoveNext so far; 0 before the first successful call.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// The last matched ITR5 node. It is null before the first successful MoveNext and
				/// is not cleared when the sequence ends.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// 1 means not yet started; MoveNext moves it to 2 while scanning, 3 when the
				/// source is exhausted and 0 when finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Same resumable pattern as seq1394_filter's MoveNext, but the source is the ITR5
				/// children of the first input item. The only test is whether an ITR5 node has a
				/// ScheduleCFL child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first item of the input sequence is used and any further items
						// are ignored. ITR5 is looked up in its own namespace, while ScheduleCFL
						// and the elements below it share another.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// ITR5 nodes without ScheduleCFL are skipped; the first one with it
							// ends the scan and is returned.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						state = 0;
						// The inner enumerator is released as soon as it is exhausted rather than
						// waiting for Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Handles early abandonment; harmless after a normal end because the field is then
				/// already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1395_filter closure;
				/// <summary>
				/// Open enumerator over the ITR5 children; null before the first MoveNext and after
				/// the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Fixed three-item sequence for the HPLossCF value. It yields the node given as
		/// var1_create_attribute_qname, then a new attribute named var2_create_qname with value
		/// "n", then the HPLossCF text found under var3_current.
		/// </summary>
		private class seq1396_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// The arguments are only stored here; the HPLossCF path under var3_current is
			/// evaluated when the third item is requested.
			/// </summary>
			public seq1396_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// A new enumerator per call means each enumeration creates its own attribute and
			/// rereads the HPLossCF value.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1396_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1396_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				/// Starts at 1. Each MoveNext emits one item and advances the state to 2, then 3,
				/// then 0.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Three successful calls give the stored node, the new attribute and the value
				/// text, with Position 1, 2 and 3. A fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The node is returned exactly as passed in, without evaluation.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// The attribute is created anew each time state 2 runs, not cached
							// between enumerations.
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Descends through ScheduleCFL, LossCFFromPrev4thYearFromAY,
							// CarryFwdLossDetail and HPLossCF, taking the first element at each
							// level. The text then goes through decimal, integer, unsigned long,
							// decimal and double conversions before DoubleToString formats it. For
							// example, "5000" stays 5000 at every step before being written out as
							// text.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					// Reached only when state is already 0, i.e. after all three items were
					// returned or after Reset.
					return false;
				}
				/// <summary>
				/// Empty because this enumerator opens no inner enumerator that would need
				/// releasing.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1396_seq_ closure;
			}
		}
		/// <summary>
		/// Outer stage of the second chain. It yields the ITR5 nodes from seq1398_filter whose
		/// first ScheduleCFL, first LossCFFromPrev4thYearFromAY and first CarryFwdLossDetail lead
		/// to at least one BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1397_filter: System.Collections.IEnumerable {
			public seq1397_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1397_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1397_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				/// <summary>
				/// Same resumable scan as seq1394_filter's MoveNext, applied to the output of
				/// seq1398_filter with a deeper existence test.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Creating seq1398_filter here keeps the whole chain lazy: that stage
						// builds seq1399_filter only when it is first advanced.
						var2_filter = new MappingMapToExcel_file_5.seq1398_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The inner stages already guarantee ScheduleCFL and
							// LossCFFromPrev4thYearFromAY, so this test adds the
							// CarryFwdLossDetail and BusLossOthThanSpecLossCF levels. Only the
							// first element at each intermediate level is examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup runs once: state 0 makes later calls return false before
						// reaching this label again.
						L1: ;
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
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1397_filter closure;
				/// <summary>
				/// Enumerator over seq1398_filter's output, kept open across MoveNext calls while
				/// state is 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Middle stage of the second chain. It passes on the ITR5 nodes from seq1399_filter whose
		/// first ScheduleCFL child contains LossCFFromPrev4thYearFromAY.
		/// </summary>
		private class seq1398_filter: System.Collections.IEnumerable {
			public seq1398_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1398_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1398_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// The innermost stage is created on the first call, from the same input
						// this instance was given.
						var2_filter = new MappingMapToExcel_file_5.seq1399_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same test as in seq1394_filter. Nodes that fail it are dropped, and
							// the first node that passes is returned and the scan paused.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: ;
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
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1398_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Innermost stage of the second chain, with the same behaviour as seq1395_filter: ITR5
		/// children of the first input item that contain ScheduleCFL.
		/// </summary>
		private class seq1399_filter: System.Collections.IEnumerable {
			public seq1399_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1399_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1399_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Only the first input item is examined, and its ITR5 children are
						// enumerated lazily one per loop pass.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Existence of any ScheduleCFL child is enough; its contents are
							// tested by the later stages.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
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
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1399_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Same three-item shape as seq1396_seq_. The third item is the BusLossOthThanSpecLossCF
		/// value, the element whose presence seq1397_filter checks.
		/// </summary>
		private class seq1400_seq_: System.Collections.IEnumerable {
			public seq1400_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1400_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1400_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					// Emits node, attribute and value on three successive calls, then returns
					// false.
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Same four-level descent and numeric round trip as in seq1396_seq_,
							// ending at BusLossOthThanSpecLossCF instead of HPLossCF.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1400_seq_ closure;
			}
		}
		/// <summary>
		/// Outer stage of the third chain. It tests for LossFrmSpecBusCF along the same path that
		/// seq1397_filter uses for BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1401_filter: System.Collections.IEnumerable {
			public seq1401_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1401_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1401_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Creating seq1402_filter on the first call starts the third chain lazily,
						// in the same way as the second chain.
						var2_filter = new MappingMapToExcel_file_5.seq1402_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A node is kept when LossFrmSpecBusCF exists under the first
							// CarryFwdLossDetail of the first LossCFFromPrev4thYearFromAY of the
							// first ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: ;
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
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1401_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Middle stage of the third chain. It keeps the ITR5 nodes from seq1403_filter whose first
		/// ScheduleCFL child has LossCFFromPrev4thYearFromAY.
		/// </summary>
		private class seq1402_filter: System.Collections.IEnumerable {
			public seq1402_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1402_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1402_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						var2_filter = new MappingMapToExcel_file_5.seq1403_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The first ScheduleCFL alone decides; later ScheduleCFL siblings are
							// not consulted.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1: ;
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
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1402_filter closure;
				private System.Collections.IEnumerator var2_filter;
			}
		}
		/// <summary>
		/// Innermost stage of the third chain: ITR5 children of the first input item that contain
		/// ScheduleCFL.
		/// </summary>
		private class seq1403_filter: System.Collections.IEnumerable {
			public seq1403_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1403_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1403_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						state = 2;
						// Later items of the input sequence are never reached because only First
						// of it is used.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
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
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1403_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
		/// <summary>
		/// Three-item sequence for the LossFrmSpecBusCF value, matching the element seq1401_filter
		/// tests for.
		/// </summary>
		private class seq1404_seq_: System.Collections.IEnumerable {
			public seq1404_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1404_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1404_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				private int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							// Same descent and numeric conversions as the other seq_ classes,
							// ending at LossFrmSpecBusCF. For example, "5000" again ends up as the
							// double 5000 formatted as text.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to dispose; all three items are computed directly from stored fields.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1404_seq_ closure;
			}
		}
		private partial class seq1405_filter: System.Collections.IEnumerable {
			/// <summary>
			/// Stores the input sequence for later enumeration; nothing is read here.
			/// </summary>
			public seq1405_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Each call returns an independent enumerator starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1405_filter.Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				public Enumerator(MappingMapToExcel_file_5.seq1405_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other filter enumerators, this sets state and pos to 0.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}
				public int Position {
					get {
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
				/// Field layout matches the other filter enumerators: state starts at 1, current
				/// holds the last returned item and pos counts returned items.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_5.seq1405_filter closure;
				/// <summary>
				/// Slot for the inner enumerator, null until set.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}
	}
}
