/*
 * Builds lazy sequences over an XML tree that select nodes and emit values taken from children of
 * a ScheduleEI element. Each filter pair narrows the input: the inner class takes the first input
 * node and keeps its ITR6 children that hold a ScheduleEI, and the outer class keeps those whose
 * first ScheduleEI has one chosen child element. Each seq class yields three items for one node: a
 * supplied node, a new attribute valued "n", and a child's text run through numeric conversions.
 * No work happens before MoveNext, and each enumerator records its progress in an integer state,
 * where 0 means finished.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Security.Cryptography;
	using System.Data.SqlTypes;
	using System.Data.SqlClient;
	public partial class MappingMapToExcel_file_6 :Altova.TraceProvider {
		private partial class seq3706_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stores the three inputs for later use; nothing is read from the tree until an
			/// enumerator steps past the second item.
			/// </summary>
			public seq3706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Every call returns a new enumerator starting at state 1, so the same instance can be
			/// walked several times, and each walk re-reads the captured node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3706_seq_.Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items in a fixed order and then reports the end; Position
			/// counts the items handed out so far and reaches 3 after the last one.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private int pos = 0;
				/// <summary>
				/// State 1 means nothing has been yielded yet, states 2 and 3 name the next item to
				/// produce, and 0 means the sequence is spent.
				/// </summary>
				private int state = 1;
				private seq3706_seq_ closure;
				public Enumerator(seq3706_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				/// <summary>
				/// Each case sets the next state before returning, so the following call resumes at
				/// the next item. The while loop only matters for ending: once state is 0 the loop
				/// is skipped and false is returned.
				/// </summary>
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The first item is the node given to the constructor, passed
								// through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A fresh attribute is built from the stored qualified name, with
								// the boxed string "n" as its value, and it is created anew on
								// each walk.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first LTCGWhereSTTPaid child of the first
								// ScheduleEI under the captured node. It parses that text as a
								// decimal, then converts it to an integer, an unsigned long, a
								// decimal again and a double, and yields the string form. For the
								// text "1500", every step carries 1500, and the double 1500.0 is
								// what gets formatted.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGWhereSTTPaid", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, so calls made after the third item
					// keep returning false without recomputing anything.
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Outer stage of the ShareOfProfitFirmAOP filter: it pulls items from a seq3708_filter
		/// built over the same input and forwards only the items that pass its test.
		/// </summary>
		private class seq3707_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3707_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3707_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				/// <summary>
				/// Enumerator of the inner filter stage; it is created on the first MoveNext and
				/// released once it is exhausted or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int pos = 0;
				private int state = 1;
				private seq3707_filter closure;
				public Enumerator(seq3707_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						// The switch turns the stored state into a jump target. State 1 falls
						// through to set up the inner enumerator, state 2 re-enters the scan loop
						// just after the last yielded item, and state 3 goes straight to cleanup.
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// The inner stage is built here rather than in the constructor, so
						// constructing this filter or calling GetEnumerator does no tree work.
						var2_filter = (new seq3708_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							// Running out of inner items moves to state 3, which disposes the
							// inner enumerator and ends this sequence.
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// A candidate passes when the first ScheduleEI child of the candidate
							// contains at least one ShareOfProfitFirmAOP element. Failing
							// candidates are skipped, and the loop pulls the next one.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareOfProfitFirmAOP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
							state = 2;
						}
						// State stays 2 while the item is handed out, so the next call jumps back
						// into the loop and continues with the following candidate instead of
						// restarting.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup point. The field is nulled after disposal, so a later Dispose
						// call does not pass the same enumerator a second time.
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after normal
				/// exhaustion the field is already null.
				/// </summary>
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage, with the same shape in every filter pair here. Working only from the first
		/// node of the input sequence, it lists that node's ITR6 children and yields those that
		/// contain a ScheduleEI element. Any input items after the first are ignored.
		/// </summary>
		private class seq3708_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3708_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3708_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int pos = 0;
				private int state = 1;
				private seq3708_filter closure;
				public Enumerator(seq3708_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// First is applied to the captured sequence each time this enumerator
						// starts, so the input is re-read on each walk. ITR6 is matched in a
						// different namespace from the ScheduleEI element tested below.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// Only the existence of a ScheduleEI is checked here; which child it
							// holds is left to the outer stage.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
							state = 2;
						}
						// The ITR6 node itself is yielded, not its ScheduleEI child, so the outer
						// stage and the seq classes navigate to ScheduleEI again on their own.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item sequence as seq3706_seq_, but its third item comes from the
		/// ShareOfProfitFirmAOP child, the element that seq3707_filter requires to be present.
		/// </summary>
		private class seq3709_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node searched for a ScheduleEI when the third item is computed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3709_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq3709_seq_ closure;
				public Enumerator(seq3709_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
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
								// Only the first ShareOfProfitFirmAOP element is read; if there
								// are several, the rest are ignored. Text such as "250" stays 250
								// through each conversion before being formatted from the double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShareOfProfitFirmAOP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Outer stage of the Others filter. Its control flow is the same as seq3707_filter; only
		/// the child element it tests differs.
		/// </summary>
		private class seq3710_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3710_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3710_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter;
				private int pos = 0;
				private int state = 1;
				private seq3710_filter closure;
				public Enumerator(seq3710_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// A new seq3711_filter is wrapped each time an enumerator starts, so two
						// enumerators running at the same time each get their own inner scan.
						var2_filter = (new seq3711_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// Keeps candidates whose first ScheduleEI contains an Others element.
							// Because First picks a single ScheduleEI, an Others element under a
							// second ScheduleEI does not count.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage of the Others filter, working like seq3708_filter: it yields the ITR6
		/// children of the first input node that hold a ScheduleEI.
		/// </summary>
		private class seq3711_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3711_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3711_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int pos = 0;
				private int state = 1;
				private seq3711_filter closure;
				public Enumerator(seq3711_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// Only the first input item contributes candidates; scanning every input
						// item instead would change which nodes reach the outer stage.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _3;
							}
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose computed value comes from the Others child, the same element
		/// that seq3710_filter tests for.
		/// </summary>
		private class seq3712_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3712_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3712_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq3712_seq_ closure;
				public Enumerator(seq3712_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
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
								// Same conversion chain as in the other seq classes, applied to
								// the first Others element under the first ScheduleEI. The result
								// is a string, not a number, so consumers receive text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Others", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Outer stage of the DividendInc filter, fed by seq3714_filter.
		/// </summary>
		private class seq3713_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3713_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3713_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter;
				private int pos = 0;
				private int state = 1;
				private seq3713_filter closure;
				public Enumerator(seq3713_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// As in the other outer stages, state is set to 2 before the inner
						// enumerator is created, so re-entering after a yield skips this setup.
						var2_filter = (new seq3714_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// Passes candidates whose first ScheduleEI has a DividendInc child.
							// Each candidate is checked on its own, so earlier results do not
							// affect later ones.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendInc", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage of the DividendInc filter; it makes the same selection of ITR6 children that
		/// carry a ScheduleEI.
		/// </summary>
		private class seq3714_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3714_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3714_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int pos = 0;
				private int state = 1;
				private seq3714_filter closure;
				public Enumerator(seq3714_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// If the first node of the input sequence has no ITR6 children, the loop
						// below ends at once and the outer stage yields nothing.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _3;
							}
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose computed value comes from the DividendInc child.
		/// </summary>
		private class seq3715_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3715_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq3715_seq_ closure;
				public Enumerator(seq3715_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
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
								// The conversion passes through an unsigned long, so the value
								// that reaches DoubleToString is always a whole number; for the
								// text "42", every step keeps 42.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DividendInc", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose(){}
			}
		}
		/// <summary>
		/// Outer stage of the NetAgriIncOrOthrIncRule7 filter, fed by seq3717_filter.
		/// </summary>
		private class seq3716_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3716_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3716_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter;
				private int pos = 0;
				private int state = 1;
				private seq3716_filter closure;
				public Enumerator(seq3716_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						var2_filter = (new seq3717_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// The tested child is NetAgriIncOrOthrIncRule7 under the first
							// ScheduleEI; the yielded item is the candidate ITR6 node, unchanged.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgriIncOrOthrIncRule7", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner stage of the NetAgriIncOrOthrIncRule7 filter; it matches the other inner stages
		/// step for step.
		/// </summary>
		private class seq3717_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3717_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3717_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator{
				private object current;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int pos = 0;
				private int state = 1;
				private seq3717_filter closure;
				public Enumerator(seq3717_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0; this.pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current;} }
				public bool MoveNext() {
					while(state!=0) {
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
						}
						state = 2;
						// After each yield, the next MoveNext resumes at label _2 and pulls the
						// following ITR6 child from this enumerator, so each child is tested once
						// per walk.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						_2:
						while(true) {
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _3;
							}
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						_3: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose(){
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq3718_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Inputs for a three-item sequence shaped like the other seq classes: the node to pass
			/// through, the attribute name, and the node whose ScheduleEI is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3718_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a fresh enumerator over this instance's stored inputs, one for each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq3718_seq_.Enumerator(this);
			}
		}
	}
}
