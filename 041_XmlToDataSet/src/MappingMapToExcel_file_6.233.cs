/*
 * Builds lazily evaluated node sequences that look into the ScheduleCYLA section of ITR6 elements
 * and produce values taken from its SpecifiedBusIncome/IncCYLA part. The filters form chains: the
 * innermost one takes the ITR6 children of the first input node that contain ScheduleCYLA, the
 * next keeps those whose first ScheduleCYLA has a SpecifiedBusIncome child, and in the
 * HPlossCurYrSetoff and OthSrcLossNoRaceHorseSetoff chains an outer filter also requires that leaf
 * under IncCYLA. Each filter enumerator is a resumable state machine. It opens the next-inner
 * sequence on its first MoveNext and disposes it when that sequence runs out. The seq_ classes
 * each yield three items: a node passed in by the caller, an attribute with value "n", and the
 * reformatted numeric text of one IncCYLA leaf.
 */
using System.Collections;
using System.Web;
using System.Data.OleDb;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
			private partial class seq2607_filter : System.Collections.IEnumerable
			{
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Returns the next node from seq2608_filter whose first ScheduleCYLA child has
					/// a SpecifiedBusIncome child. State 1 means not started, 2 means paused inside
					/// the scan loop, 3 means the inner sequence ended, and 0 means finished. The
					/// switch jumps back to the matching point, so each call resumes where the
					/// previous one returned.
					/// </summary>
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							// Only the first call gets here; it builds the inner sequence over the
							// same input, and later calls jump to L0 and keep using that
							// enumerator.
							state=2;
							var2_filter=new MappingMapToExcel_file_6.seq2608_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true) {
								state=2;
								// When the inner sequence is exhausted, L1 releases it and sets
								// state 0, so every later call falls through to the final return
								// false.
								if (!var2_filter.MoveNext()) {
									state=3;
									goto L1;
								}
								// Keeps a candidate only if its first ScheduleCYLA child has at
								// least one SpecifiedBusIncome child. Elements are matched by the
								// qualified name built from local name and namespace, so a
								// same-named element in another namespace is not counted.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
									break;
								}
								state=2;
							}
							// Publishes the match and counts it. State stays 2, so the next call
							// re-enters the loop at L0 and moves past this node before testing
							// again.
							current=var2_filter.Current;
							pos++;
							return true;
							L1:
							state=0;
							// Releases the inner enumerator as soon as the sequence ends, rather
							// than waiting for Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return false;
						}
						return false;
					}
					/// <summary>
					/// Lets a caller that stops early release the inner enumerator. After normal
					/// exhaustion the field is already null.
					/// </summary>
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
				}
			}
			/// <summary>
			/// Innermost filter of the SpecifiedBusIncome chain. It stores the input sequence, and
			/// each GetEnumerator call builds a new Enumerator, so every enumeration evaluates the
			/// filter again from scratch.
			/// </summary>
			private class seq2608_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				/// <summary>
				/// Only the first item of this sequence is used, as the parent whose ITR6 children
				/// are scanned.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2608_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2608_filter closure) { this.closure=closure; }
					/// <summary>
					/// Yields each ITR6 child of the first input node that has at least one
					/// ScheduleCYLA child. Example: if that node has three ITR6 children and only
					/// the second has ScheduleCYLA, the first call returns the second child and the
					/// next call returns false.
					/// </summary>
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// The first input item is cast to IMFNode, so the input is expected to
							// hold nodes.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state=3;
									goto L1;
								}
								// The test only checks that ScheduleCYLA exists; what it contains
								// is checked by the filters built on top of this one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									break;
								}
								state=2;
							}
							// Keeps state 2 so the next call resumes the scan after this child.
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
							L1:
							state=0;
							// Frees the child enumerator once it is exhausted and clears the field
							// so Dispose does not act on it again.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					/// <summary>
					/// Last yielded node; it is not cleared when enumeration ends.
					/// </summary>
					private object current;
					/// <summary>
					/// Counts the items returned so far and is exposed as Position, so it is 1
					/// after the first successful MoveNext.
					/// </summary>
					private int pos;
					/// <summary>
					/// Owning sequence; this is how the enumerator reads the captured input.
					/// </summary>
					private MappingMapToExcel_file_6.seq2608_filter closure;
					/// <summary>
					/// Live enumerator over the ITR6 children; null before the first MoveNext and
					/// after cleanup.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext takes the setup path in the switch.
				/// </summary>
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Fixed three-item sequence whose last item comes from the IncOfCurYrUnderThatHead
			/// leaf under ScheduleCYLA/SpecifiedBusIncome/IncCYLA.
			/// </summary>
			private class seq2609_seq_ : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				/// <summary>
				/// Node returned unchanged as the first item.
				/// </summary>
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				/// <summary>
				/// Name used for the attribute created as the second item.
				/// </summary>
				private Altova.Types.QName var2_create_qname;
				/// <summary>
				/// Context node from which the ScheduleCYLA path for the third item is followed.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				public seq2609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname=var1_create_attribute_qname;
					this.var2_create_qname=var2_create_qname;
					this.var3_current=var3_current;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2609_seq_ closure) { this.closure = closure; }
					/// <summary>
					/// Each call moves the state one step, 1 to 2 to 3 to 0, and returns one item.
					/// The fourth call finds state 0, skips the loop and returns false.
					/// </summary>
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1:
									state=2;
									current=closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state=3;
									// A new attribute node is created on every enumeration, named
									// by var2_create_qname, with the boxed string "n" as its
									// value.
									current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
									pos++;
									return true;
								case 3:
									state=0;
									// Follows the first ScheduleCYLA child of the context node,
									// then its first SpecifiedBusIncome, its first IncCYLA and its
									// first IncOfCurYrUnderThatHead. The node text is parsed as a
									// decimal and passed through integer, unsigned long, decimal
									// and double conversions before being turned back into a
									// string. For text "2500", every step keeps 2500, so the item
									// is the double 2500 written as a string.
									current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncOfCurYrUnderThatHead", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
									pos++;
									return true;
							}
						}
						return false;
					}
					/// <summary>
					/// Nothing to release, because this enumerator holds no inner sequence.
					/// </summary>
					public void Dispose() {
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2609_seq_ closure;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Outer filter of the HPlossCurYrSetoff chain. It passes on only the nodes from
			/// seq2611_filter that have that leaf under IncCYLA.
			/// </summary>
			private class seq2610_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2610_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2610_filter closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// Chain built here: seq2612_filter selects ITR6 children with
							// ScheduleCYLA, and seq2611_filter narrows them to those with
							// SpecifiedBusIncome.
							var2_filter=new MappingMapToExcel_file_6.seq2611_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter.MoveNext()) {
									state=3;
									goto L1;
								}
								// Requires the path ScheduleCYLA, SpecifiedBusIncome, IncCYLA,
								// HPlossCurYrSetoff, taking the first element at each step except
								// the last. A node whose first IncCYLA lacks HPlossCurYrSetoff is
								// skipped, even if a later IncCYLA has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) {
									break;
								}
								state=2;
							}
							current=var2_filter.Current;
							pos++;
							return true;
							L1:
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2610_filter closure;
					private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Middle filter of the HPlossCurYrSetoff chain. It performs the same test as
			/// seq2607_filter but wraps seq2612_filter.
			/// </summary>
			private class seq2611_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2611_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2611_filter closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// The inner sequence is built once per enumerator, from the input held
							// by this sequence.
							var2_filter=new MappingMapToExcel_file_6.seq2612_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter.MoveNext()) {
									state=3;
									goto L1;
								}
								// Keeps a node when its first ScheduleCYLA has any
								// SpecifiedBusIncome child; the inner filter has already ensured
								// ScheduleCYLA exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
									break;
								}
								state=2;
							}
							current=var2_filter.Current;
							pos++;
							return true;
							L1:
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2611_filter closure;
					private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Innermost filter of the HPlossCurYrSetoff chain. Its behavior matches
			/// seq2608_filter: ITR6 children of the first input node that contain ScheduleCYLA.
			/// </summary>
			private class seq2612_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2612_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2612_filter closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// Only the first item of the input is used; any further items are
							// ignored.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state=3;
									goto L1;
								}
								// Any number of ScheduleCYLA children passes; only existence is
								// tested.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									break;
								}
								state=2;
							}
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
							L1:
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2612_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Three-item sequence like seq2609_seq_, whose third item is read from
			/// HPlossCurYrSetoff instead.
			/// </summary>
			private class seq2613_seq_ : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq2613_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname=var1_create_attribute_qname;
					this.var2_create_qname=var2_create_qname;
					this.var3_current=var3_current;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2613_seq_ closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1:
									state=2;
									current=closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state=3;
									// Second item: a new attribute named by var2_create_qname with
									// value "n".
									current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
									pos++;
									return true;
								case 3:
									state=0;
									// Reads the first HPlossCurYrSetoff under the first IncCYLA,
									// SpecifiedBusIncome and ScheduleCYLA of the context node. Its
									// text goes through the same decimal, integer, unsigned long,
									// decimal, double and string conversions; text "300" becomes
									// the double 300 written as a string.
									current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HPlossCurYrSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
									pos++;
									return true;
							}
						}
						return false;
					}
					public void Dispose() {
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2613_seq_ closure;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Outer filter of the OthSrcLossNoRaceHorseSetoff chain, built the same way as
			/// seq2610_filter.
			/// </summary>
			private class seq2614_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2614_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2614_filter closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// Inner chain: seq2616_filter finds ITR6 children with ScheduleCYLA,
							// and seq2615_filter keeps those with SpecifiedBusIncome.
							var2_filter=new MappingMapToExcel_file_6.seq2615_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter.MoveNext()) {
									state=3;
									goto L1;
								}
								// Passes a node only when its first ScheduleCYLA,
								// SpecifiedBusIncome and IncCYLA lead to at least one
								// OthSrcLossNoRaceHorseSetoff element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) {
									break;
								}
								state=2;
							}
							current=var2_filter.Current;
							pos++;
							return true;
							L1:
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2614_filter closure;
					private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Middle filter of the OthSrcLossNoRaceHorseSetoff chain; it requires
			/// SpecifiedBusIncome under the first ScheduleCYLA.
			/// </summary>
			private class seq2615_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2615_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2615_filter closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// Creates a fresh seq2616_filter enumerator, so the inner filter is
							// evaluated again for each enumeration of this sequence.
							var2_filter=new MappingMapToExcel_file_6.seq2616_filter(closure.var1_filter_elements_qname).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter.MoveNext()) {
									state=3;
									goto L1;
								}
								// Same SpecifiedBusIncome test as in the other middle filters;
								// failing nodes are skipped without being counted in pos.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
									break;
								}
								state=2;
							}
							current=var2_filter.Current;
							pos++;
							return true;
							L1:
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter=null;
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2615_filter closure;
					private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Innermost filter of the OthSrcLossNoRaceHorseSetoff chain; it selects ITR6 children
			/// of the first input node that have ScheduleCYLA.
			/// </summary>
			private class seq2616_filter : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2616_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2616_filter closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1: break;
								case 2: goto L0;
								case 3: goto L1;
								default: continue;
							}
							state=2;
							// The inner enumerator is taken from the ITR6 children of the first
							// input item.
							var2_filter_elements_qname=Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							L0:
							while (true) {
								state=2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state=3;
									goto L1;
								}
								// Only the presence of ScheduleCYLA is checked at this level.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
									break;
								}
								state=2;
							}
							current=var2_filter_elements_qname.Current;
							pos++;
							return true;
							L1:
							state=0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname=null;
							return false;
						}
						return false;
					}
					public void Dispose() {
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname=null;
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2616_filter closure;
					private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				}
			}
			/// <summary>
			/// Three-item sequence whose third item is read from OthSrcLossNoRaceHorseSetoff.
			/// </summary>
			private class seq2617_seq_ : System.Collections.IEnumerable
			{
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				private Altova.Types.QName var2_create_qname;
				private Altova.Mapforce.IMFNode var3_current;
				public seq2617_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname=var1_create_attribute_qname;
					this.var2_create_qname=var2_create_qname;
					this.var3_current=var3_current;
				}
				private class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					public Enumerator(MappingMapToExcel_file_6.seq2617_seq_ closure) { this.closure = closure; }
					public bool MoveNext() {
						while (state!=0) {
							switch (state) {
								case 1:
									state=2;
									current=closure.var1_create_attribute_qname;
									pos++;
									return true;
								case 2:
									state=3;
									current=Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
									pos++;
									return true;
								case 3:
									state=0;
									// Reads the first OthSrcLossNoRaceHorseSetoff under the first
									// IncCYLA, SpecifiedBusIncome and ScheduleCYLA of the context
									// node, and converts its text like the other seq_ classes.
									// Text "0" comes out as the double 0 written as a string.
									current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"OthSrcLossNoRaceHorseSetoff", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IncCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"SpecifiedBusIncome", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCYLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
									pos++;
									return true;
							}
						}
						return false;
					}
					/// <summary>
					/// Empty because the three items are computed directly, with no inner
					/// enumerator.
					/// </summary>
					public void Dispose() {
					}
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2617_seq_ closure;
				private int state = 1;
				
				}
			}
			private partial class seq2618_filter : System.Collections.IEnumerable
			{
				/// <summary>
				/// Each call returns a new Enumerator bound to this sequence's input.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				private System.Collections.IEnumerable var1_filter_elements_qname;
				public seq2618_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname=var1_filter_elements_qname;
				}
				private partial class Enumerator : Altova.Mapforce.IMFEnumerator
				{
					public void Reset() {state=0;pos=0;}
					public int Position { get { return pos; } }
					public object Current {get {return current;}}
					/// <summary>
					/// Stores the owning sequence so MoveNext can reach the input it captured.
					/// </summary>
					public Enumerator(MappingMapToExcel_file_6.seq2618_filter closure) { this.closure = closure; }
					private object current;
					private int pos;
					private MappingMapToExcel_file_6.seq2618_filter closure;
					/// <summary>
					/// Inner enumerator field, null until it is assigned.
					/// </summary>
					private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 like the other enumerators, marking the first MoveNext as not yet
				/// started.
				/// </summary>
				private int state = 1;
				
				}
			}
	}
}
