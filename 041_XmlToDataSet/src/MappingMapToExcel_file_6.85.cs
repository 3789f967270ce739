/*
 * Builds lazy, state-driven sequences over an income-tax XML return using the Altova Mapforce node
 * functions, in two alternating kinds of nested enumerable class. The filter classes take an input
 * sequence, step through the ITR6 children of its first node, and yield only those whose first
 * PartB-TI child contains at least one CapGain element. The seq_ classes yield exactly three
 * items: a node given to the constructor, a new attribute with the value "n", and a number read
 * from one CapGain leaf under a given node and rendered as text. Each enumerable only captures its
 * inputs, and every call to GetEnumerator returns a fresh enumerator holding a state number, a
 * position counter and a reference back to its enumerable. Callers must call MoveNext before
 * reading Current, and should call Dispose so a filter releases the inner element enumerator it
 * opens.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1082_filter : System.Collections.IEnumerable // seq1082_filter
		{
			private partial class Enumerator : IMFEnumerator // seq1082_filter
			{
				#region IMFEnumerator Members
				/// <summary>
				/// Runs the filter as a small state machine: state 1 opens the inner enumerator,
				/// state 2 tests one ITR6 element per pass, and state 3 cleans up and ends the
				/// sequence. Each call returns after one match, so later calls resume in state 2 at
				/// the next element.
				/// </summary>
				public bool MoveNext()
				{
					// States that yield nothing simply break out of the switch, and this loop
					// moves on to the next state within the same call. A call returns only on a
					// match or at the end, so a run of rejected elements never surfaces to the
					// caller as an extra item.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; // declare_variable
								// The state is advanced before the enumerator is created, so even
								// if that step throws, a later call will not try to open it again.
								// Only the first node of the captured input is searched. Any later
								// nodes in that input are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // declare_variable
								break;
							case 2:
								// Running out of ITR6 elements is not returned at once but routed
								// to state 3, so the inner enumerator is disposed before false is
								// reported.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3; // filter
									break;
								}
								// Keeps an ITR6 element only if its first PartB-TI child has one
								// or more CapGain children. Example: an element with PartB-TI
								// holding CapGain passes, while one whose PartB-TI has no CapGain
								// is skipped and the loop tries the next element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// The matching ITR6 element itself becomes Current, not the
									// CapGain node that was tested.
									current = var2_filter_elements_qname.Current; // filter
									// Position counts matches rather than elements scanned, so
									// three elements with only the second passing give Position 1
									// after the first successful call.
									pos++;
									return true;
								}
								break;
							case 3:
								// State 0 ends the outer loop for good, so any further MoveNext
								// call returns false without touching the enumerator that is
								// released here.
								state = 0; // filter
								MFEnumerator.Dispose(var2_filter_elements_qname); // filter
								var2_filter_elements_qname = null; // filter
								return false;
						}
					}
					return false; // seq1082_filter
				}
				/// <summary>
				/// Safe to call after normal completion or partway through. The inner enumerator is
				/// released and the field set to null, so a second Dispose has nothing left to
				/// release.
				/// </summary>
				public void Dispose() // seq1082_filter
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // filter
					var2_filter_elements_qname = null; // filter
				}
				#endregion
			}
		}
		/// <summary>
		/// Yields a fixed three-item sequence built from its captured inputs, with the third item
		/// taken from the ShortTermUs111A value under ShortTerm.
		/// </summary>
		private class seq1083_seq_ : System.Collections.IEnumerable // seq1083_seq_
		{
			private class Enumerator : IMFEnumerator // seq1083_seq_
			{
				internal object current;
				internal int pos;				
				internal seq1083_seq_ closure; // seq1083_seq_
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first of the three items. State 0
				/// means the sequence is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1083_seq_ closure) { this.closure = closure; }
				#region IMFEnumerator Members
				/// <summary>
				/// With state set to 0, the next MoveNext returns false at once, and the position
				/// counter goes back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// After each successful MoveNext this holds the 1-based index of the current item:
				/// 1, 2, then 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each state yields one item and moves to the next, so the caller sees exactly
				/// three items. A fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the node passed to the constructor, yielded
								// exactly as it was given.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the captured QName,
								// with the boxed string "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first ShortTermUs111A element, following
								// the first match at each step down through PartB-TI, CapGain and
								// ShortTerm from the captured node. It parses that text as a
								// decimal and passes it through integer and long conversions, so
								// no fractional part reaches the double that becomes the final
								// string. Example: the text 2500.75 becomes a whole number near
								// 2500 before it is turned back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermUs111A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when MoveNext is called again after the third item, because
					// state 3 sets state to 0 before it returns.
					return false; // seq1083_seq_
				}
				/// <summary>
				/// Does nothing, because this enumerator opens no inner enumerator. It reads only
				/// the captured values.
				/// </summary>
				public void Dispose() // seq1083_seq_
				{
				}
				#endregion
			}
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // var1_create_attribute_qname
			/// <summary>
			/// The name given to the attribute in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname; // var2_create_qname
			/// <summary>
			/// The context node from which the PartB-TI path is followed for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; // var3_current
			/// <summary>
			/// Only stores the three inputs. No lookup or conversion happens until an enumerator
			/// reaches the matching state.
			/// </summary>
			public seq1083_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			/// <summary>
			/// A new enumerator for each call means separate passes do not share state, and the
			/// conversion in state 3 runs again on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1083_seq_
		}
		/// <summary>
		/// Same ITR6 filter with a CapGain check. It keeps elements whose first PartB-TI child
		/// contains CapGain.
		/// </summary>
		private class seq1084_filter : System.Collections.IEnumerable // seq1084_filter
		{
			private class Enumerator : IMFEnumerator // seq1084_filter
			{
				internal object current;
				internal int pos;				
				internal seq1084_filter closure; // seq1084_filter
				/// <summary>
				/// Opened in state 1 and released in state 3 or in Dispose. It is null before the
				/// first MoveNext and after cleanup.
				/// </summary>
				internal System.Collections.IEnumerator var2_filter_elements_qname; // var2_filter_elements_qname
				private int state = 1;
				public Enumerator(seq1084_filter closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; // declare_variable
								// Only the ITR6 children of the first node in the captured
								// sequence are visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // declare_variable
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3; // filter
									break;
								}
								// The test looks only under the first PartB-TI child, so a CapGain
								// inside a second PartB-TI child would not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current; // filter
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0; // filter
								// Released before false is returned, so a caller that stops at
								// false without calling Dispose leaves nothing open.
								MFEnumerator.Dispose(var2_filter_elements_qname); // filter
								var2_filter_elements_qname = null; // filter
								return false;
						}
					}
					return false; // seq1084_filter
				}
				public void Dispose() // seq1084_filter
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // filter
					var2_filter_elements_qname = null; // filter
				}
				#endregion
			}
			/// <summary>
			/// The input sequence. Only its first item is used as the parent for the ITR6 lookup.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname; // var1_filter_elements_qname
			/// <summary>
			/// Stores the input without iterating it. Evaluation is deferred until MoveNext.
			/// </summary>
			public seq1084_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// Each enumerator opens and owns its own inner ITR6 enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1084_filter
		}
		/// <summary>
		/// Three-item sequence like the ones around it, with the third item taken from
		/// ShortTermOther under ShortTerm.
		/// </summary>
		private class seq1085_seq_ : System.Collections.IEnumerable // seq1085_seq_
		{
			private class Enumerator : IMFEnumerator // seq1085_seq_
			{
				internal object current;
				internal int pos;				
				internal seq1085_seq_ closure; // seq1085_seq_
				private int state = 1;
				public Enumerator(seq1085_seq_ closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First call: yields the captured node and moves to state 2.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second call: yields an attribute carrying the value "n" under
								// the captured QName.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Third call: the path is PartB-TI, CapGain, ShortTerm, then
								// ShortTermOther, taking the first match at each level. The text
								// passes through decimal, integer, long, decimal and double before
								// becoming a string, so the output is always a whole-number value.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermOther", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false; // seq1085_seq_
				}
				/// <summary>
				/// Holds no resources, so this is empty.
				/// </summary>
				public void Dispose() // seq1085_seq_
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // var1_create_attribute_qname
			private Altova.Types.QName var2_create_qname; // var2_create_qname
			private Altova.Mapforce.IMFNode var3_current; // var3_current
			public seq1085_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1085_seq_
		}
		/// <summary>
		/// Filter with the same logic as the other filter classes: ITR6 elements whose first
		/// PartB-TI child contains CapGain.
		/// </summary>
		private class seq1086_filter : System.Collections.IEnumerable // seq1086_filter
		{
			private class Enumerator : IMFEnumerator // seq1086_filter
			{
				internal object current;
				internal int pos;				
				internal seq1086_filter closure; // seq1086_filter
				internal System.Collections.IEnumerator var2_filter_elements_qname; // var2_filter_elements_qname
				private int state = 1;
				public Enumerator(seq1086_filter closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the matching ITR6 elements one per call, then false once they run out. It
				/// keeps the order of the ITR6 children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; // declare_variable
								// Builds the inner enumerator lazily on the first call, not in the
								// constructor.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // declare_variable
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3; // filter
									break;
								}
								// An element that fails this test is passed over without being
								// yielded, and the loop goes on to the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current; // filter
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0; // filter
								// Cleanup happens here on natural exhaustion. Dispose covers early
								// abandonment.
								MFEnumerator.Dispose(var2_filter_elements_qname); // filter
								var2_filter_elements_qname = null; // filter
								return false;
						}
					}
					return false; // seq1086_filter
				}
				/// <summary>
				/// Releasing and nulling the field makes repeated Dispose calls harmless.
				/// </summary>
				public void Dispose() // seq1086_filter
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // filter
					var2_filter_elements_qname = null; // filter
				}
				#endregion
			}
			private System.Collections.IEnumerable var1_filter_elements_qname; // var1_filter_elements_qname
			public seq1086_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1086_filter
		}
		/// <summary>
		/// Three-item sequence. Its third item comes from TotalShortTerm under ShortTerm.
		/// </summary>
		private class seq1087_seq_ : System.Collections.IEnumerable // seq1087_seq_
		{
			private class Enumerator : IMFEnumerator // seq1087_seq_
			{
				internal object current;
				internal int pos;				
				internal seq1087_seq_ closure; // seq1087_seq_
				private int state = 1;
				public Enumerator(seq1087_seq_ closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the other seq_ classes, applied to the
								// first TotalShortTerm element under the first ShortTerm, CapGain
								// and PartB-TI elements. Example: the text 900 parses to 900 and
								// stays 900 through each whole-number step before being turned
								// into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Returned on a fourth call and on every call after it.
					return false; // seq1087_seq_
				}
				public void Dispose() // seq1087_seq_
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // var1_create_attribute_qname
			private Altova.Types.QName var2_create_qname; // var2_create_qname
			private Altova.Mapforce.IMFNode var3_current; // var3_current
			public seq1087_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1087_seq_
		}
		/// <summary>
		/// ITR6 filter repeated for another seq_ class. The CapGain test and the cleanup order are
		/// identical.
		/// </summary>
		private class seq1088_filter : System.Collections.IEnumerable // seq1088_filter
		{
			private class Enumerator : IMFEnumerator // seq1088_filter
			{
				internal object current;
				internal int pos;				
				internal seq1088_filter closure; // seq1088_filter
				internal System.Collections.IEnumerator var2_filter_elements_qname; // var2_filter_elements_qname
				private int state = 1;
				public Enumerator(seq1088_filter closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; // declare_variable
								// The parent for the lookup is the first node of the captured
								// input sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // declare_variable
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3; // filter
									break;
								}
								// Requires CapGain under the first PartB-TI of the current ITR6
								// element before yielding that element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current; // filter
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0; // filter
								// Disposal comes before returning false, so the enumerator is
								// never left open after a completed pass.
								MFEnumerator.Dispose(var2_filter_elements_qname); // filter
								var2_filter_elements_qname = null; // filter
								return false;
						}
					}
					return false; // seq1088_filter
				}
				public void Dispose() // seq1088_filter
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // filter
					var2_filter_elements_qname = null; // filter
				}
				#endregion
			}
			/// <summary>
			/// The captured input, read only through its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname; // var1_filter_elements_qname
			public seq1088_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1088_filter
		}
		/// <summary>
		/// Three-item sequence. Its third item is read from LongTermIndexation under LongTerm, not
		/// ShortTerm.
		/// </summary>
		private class seq1089_seq_ : System.Collections.IEnumerable // seq1089_seq_
		{
			private class Enumerator : IMFEnumerator // seq1089_seq_
			{
				internal object current;
				internal int pos;				
				internal seq1089_seq_ closure; // seq1089_seq_
				private int state = 1;
				public Enumerator(seq1089_seq_ closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The captured node is the first item yielded.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a fresh attribute named by the captured QName
								// and holding "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows PartB-TI, CapGain, LongTerm, then LongTermIndexation
								// from the captured node, taking the first match at each level.
								// The value goes through integer and long types, so any fraction
								// such as .40 in 1200.40 is gone before the double is formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermIndexation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false; // seq1089_seq_
				}
				/// <summary>
				/// Nothing to release. Only captured references are read.
				/// </summary>
				public void Dispose() // seq1089_seq_
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // var1_create_attribute_qname
			private Altova.Types.QName var2_create_qname; // var2_create_qname
			/// <summary>
			/// The root from which the LongTerm path is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; // var3_current
			public seq1089_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1089_seq_
		}
		/// <summary>
		/// ITR6 filter with the same CapGain condition and the same three-state life cycle as the
		/// earlier filter classes.
		/// </summary>
		private class seq1090_filter : System.Collections.IEnumerable // seq1090_filter
		{
			private class Enumerator : IMFEnumerator // seq1090_filter
			{
				internal object current;
				internal int pos;				
				internal seq1090_filter closure; // seq1090_filter
				internal System.Collections.IEnumerator var2_filter_elements_qname; // var2_filter_elements_qname
				private int state = 1;
				public Enumerator(seq1090_filter closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; // declare_variable
								// State 1 runs once per enumerator, so the ITR6 children are
								// looked up a single time per pass.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // declare_variable
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3; // filter
									break;
								}
								// Checks that PartB-TI has a CapGain child, then yields the ITR6
								// element whose PartB-TI holds it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current; // filter
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0; // filter
								// Ends the pass by releasing the inner enumerator and moving to
								// state 0.
								MFEnumerator.Dispose(var2_filter_elements_qname); // filter
								var2_filter_elements_qname = null; // filter
								return false;
						}
					}
					return false; // seq1090_filter
				}
				public void Dispose() // seq1090_filter
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // filter
					var2_filter_elements_qname = null; // filter
				}
				#endregion
			}
			/// <summary>
			/// Only the first item of this sequence is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname; // var1_filter_elements_qname
			public seq1090_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1090_filter
		}
		/// <summary>
		/// Three-item sequence. Its third item is read from LongTermWOIndexation under LongTerm.
		/// </summary>
		private class seq1091_seq_ : System.Collections.IEnumerable // seq1091_seq_
		{
			private class Enumerator : IMFEnumerator // seq1091_seq_
			{
				internal object current;
				internal int pos;				
				internal seq1091_seq_ closure; // seq1091_seq_
				private int state = 1;
				public Enumerator(seq1091_seq_ closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								// An attribute with the value "n" is the second of the three
								// items.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first LongTermWOIndexation under LongTerm, CapGain and
								// PartB-TI, then runs the same parse and whole-number conversions
								// as the sibling classes before turning it back into a string.
								// Example: the text 75 stays 75 through each step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermWOIndexation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTerm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// The sequence ends after exactly three items.
					return false; // seq1091_seq_
				}
				public void Dispose() // seq1091_seq_
				{
				}
				#endregion
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; // var1_create_attribute_qname
			private Altova.Types.QName var2_create_qname; // var2_create_qname
			private Altova.Mapforce.IMFNode var3_current; // var3_current
			/// <summary>
			/// Captures the node to yield, the attribute name and the context node. Nothing is
			/// evaluated yet.
			/// </summary>
			public seq1091_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1091_seq_
		}
		/// <summary>
		/// Filter yielding ITR6 elements whose first PartB-TI child contains CapGain, in the same
		/// way as the other filter classes.
		/// </summary>
		private class seq1092_filter : System.Collections.IEnumerable // seq1092_filter
		{
			private class Enumerator : IMFEnumerator // seq1092_filter
			{
				internal object current;
				internal int pos;				
				internal seq1092_filter closure; // seq1092_filter
				internal System.Collections.IEnumerator var2_filter_elements_qname; // var2_filter_elements_qname
				private int state = 1;
				public Enumerator(seq1092_filter closure) { this.closure = closure; }
				#region IMFEnumerator Members
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; // declare_variable
								// Opens the ITR6 enumerator over the first node of the captured
								// input. Later calls reuse it until it is exhausted.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator(); // declare_variable
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3; // filter
									break;
								}
								// A non-matching element is dropped, and the loop advances to the
								// next ITR6 element in the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
								{
									// The yielded item is the whole ITR6 element, and Position
									// goes up by one for each match.
									current = var2_filter_elements_qname.Current; // filter
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0; // filter
								// Releases the enumerator when the elements run out. The null that
								// follows it keeps a later Dispose from releasing it again.
								MFEnumerator.Dispose(var2_filter_elements_qname); // filter
								var2_filter_elements_qname = null; // filter
								return false;
						}
					}
					return false; // seq1092_filter
				}
				/// <summary>
				/// Allows an enumeration to be abandoned early without leaving the inner enumerator
				/// open.
				/// </summary>
				public void Dispose() // seq1092_filter
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); // filter
					var2_filter_elements_qname = null; // filter
				}
				#endregion
			}
			/// <summary>
			/// Input sequence. Only its first node is searched for ITR6 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname; // var1_filter_elements_qname
			public seq1092_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// A fresh enumerator per call keeps concurrent or repeated passes independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); } // seq1092_filter
		}
	}
}
