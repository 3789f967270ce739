/*
 * Builds lazy node sequences that pick deduction data out of ITR6 / Schedule10A input and turn it
 * into newly constructed elements and attributes. Each nested class keeps its constructor
 * arguments and hands out an enumerator that works as a small state machine driven by MoveNext: an
 * early state sets up an inner enumerator or yields a fixed item, a middle state pulls and tests
 * inner items, and state 0 ends the run. The *_filter classes come in pairs. The inner one walks
 * the ITR6 children of the first input node that have a Schedule10A, and the outer one keeps those
 * whose first Schedule10A holds a DeductFTZ, DeductEPZ or DeductSEZ child. Each *_join class takes
 * one such node and yields a label attribute, one fixed element, and then one element per
 * DedFromUndertaking value. Nothing is read from the input until MoveNext runs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3376_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Outer filter over the ITR6 nodes yielded by seq3377_filter. For example, say the
				/// input holds two ITR6 nodes with Schedule10A and only the first has a DeductFTZ
				/// under its first Schedule10A. Then this returns true once, with Current on that
				/// first node and Position 1, and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each break leaves only the switch, not this loop, so a state change made
					// inside a case runs in the same call. The loop exits only through a return or
					// once state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
			            	case 1:
								state = 2;
								// The inner enumerator is created on the first MoveNext, not in
								// the constructor, so the input is not touched until items are
								// asked for.
								var2_filter = new seq3377_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
			            	case 2:
								state = 2;
								// When the inner sequence runs out, control moves to state 3,
								// which frees the inner enumerator and reports the end.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The test looks only at the first Schedule10A child. A DeductFTZ
								// under a second Schedule10A does not let the node through. A node
								// that fails stays in state 2, so the loop pulls the next one in
								// the same call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFTZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									state = 2;
									break;
								}
								// The inner node itself is passed on unchanged, and pos counts
								// only nodes that passed the test.
								current = var2_filter.Current; pos++; return true;		            	
							  case 3:
								state = 0;
								// After this, state is 0, so any further MoveNext skips the loop
								// and returns false. It never restarts the inner sequence.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the caller stops early. After a normal end it
				/// is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Inner filter. It takes only the first item of the given sequence, lists that item's ITR6
		/// children, and yields those that have at least one Schedule10A child.
		/// </summary>
		private class seq3377_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// A sequence of input nodes, of which only the first is ever read. It is kept
			/// unevaluated until the enumerator's first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3377_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator that starts at state 1, so the same
				// sequence can be walked several times.
				return new Enumerator(this);
			}
			/// <summary>
			/// Enumerator fields are set so that state 1 runs first. current and pos change only
			/// when an item is yielded.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of items yielded so far. It is 1 after the first true return and is
				/// exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false at once, without
				/// restarting the walk. To walk the sequence again, call GetEnumerator.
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
				public Enumerator(seq3377_filter closure)
				{
					this.closure = closure;
				}
				private seq3377_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means pulling ITR6 nodes, 3 means finishing, and 0 means
				/// done.
				/// </summary>
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First picks the first item of the input sequence, and
								// FilterElements keeps its child elements named ITR6 in the ITR6
								// namespace. Later input items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
			            	case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR6 node with no Schedule10A child is skipped, and the loop
								// goes on to the next one in the same call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									break;
								}
								// The yielded node still holds its whole subtree, so the outer
								// filter can look for DeductFTZ beneath it.
								current = var2_filter_elements_qname.Current; pos++; return true;		            	
							  // This state is reached only when the ITR6 sequence runs out. The
							  // enumerator is released before false is returned.
							  case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Given one ITR6 node, yields content for an enclosing element in a fixed order. First
		/// comes a label attribute, then one element built from the var4 and var5 nodes plus the
		/// text DedFromUndertaking, then one element per DedFromUndertaking found under the node.
		/// For example, with three such values it yields five items and Position ends at 5.
		/// </summary>
		private class seq3378_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Used only in the first, fixed element. Each per-value element uses var5 instead.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// The ITR6 node whose Schedule10A / DeductFTZ / DedUs10Detail path supplies the
			/// DedFromUndertaking values.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_current;
			/// <summary>
			/// Name of the attribute added to each per-value inner element, which seq3380_seq_
			/// fills with the value n.
			/// </summary>
			private Altova.Types.QName var8_create_qname;
			public seq3378_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_current = var6_current;
				this.var8_create_qname = var8_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3378_join closure)
				{
					this.closure = closure;
				}
				private seq3378_join closure;
				/// <summary>
				/// Created in state 3, after the two fixed items have been yielded, so the input
				/// path is read only if the caller goes past them.
				/// </summary>
				private System.Collections.IEnumerator var7_filter_elements_qname;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute is yielded before any element, so it is the first
								// item of the sequence. Its value is the fixed text DeductFTZ10A.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductFTZ10A")); pos++; return true;		            	
			            	case 2:
								state = 3;
								// Two levels of new element, with names var2 then var3, wrap the
								// three items from seq3379_seq_. That sequence is passed
								// unevaluated to CreateElement.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3379_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname)))); pos++; return true;		            	
			            	case 3:
								state = 4;
								// At each level the path follows only the first match: the first
								// Schedule10A, its first DeductFTZ, and that node's first
								// DedUs10Detail. Every DedFromUndertaking child of that
								// DedUs10Detail is listed, but those under a second DedUs10Detail
								// are never reached.
								var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductFTZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var6_current))))))).GetEnumerator();
								break;
			            	case 4:
								state = 4;
								// Each DedFromUndertaking node gives exactly one element. The loop
								// runs only when the list is empty, moving to state 5 to finish.
								if (!var7_filter_elements_qname.MoveNext())
								{
									state = 5;
									break;
								}
								// Same two-level element shape as the fixed element. The inner
								// content now comes from seq3380_seq_, built around the current
								// DedFromUndertaking node.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3380_seq_(closure.var5_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var7_filter_elements_qname.Current)))); pos++; return true;		            	
							  // Frees the DedFromUndertaking enumerator and ends the sequence. A
							  // later MoveNext returns false because state is 0.
							  case 5:
								state = 0;	
								Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
								var7_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
					var7_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item content: the two given attribute nodes, followed by the text
		/// DedFromUndertaking. It has no inner enumerator, so Dispose has nothing to free.
		/// </summary>
		private class seq3379_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3379_seq_ closure)
				{
					this.closure = closure;
				}
				private seq3379_seq_ closure;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attributes are yielded before the text, so all three items
								// come back in this order.
								current = closure.var1_create_attribute_qname; pos++; return true;		            	
			            	case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;		            	
			            	case 3:
								state = 0;
								// State 0 is set before this last item is returned. The following
								// MoveNext skips the loop and returns false, so the sequence
								// always has exactly three items.
								current = "DedFromUndertaking"; pos++; return true;		            	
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
		/// Three-item content for one DedFromUndertaking value: the given attribute node, a new
		/// attribute set to n, and the value's text after numeric conversion.
		/// </summary>
		private class seq3380_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3380_seq_ closure)
				{
					this.closure = closure;
				}
				private seq3380_seq_ closure;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;		            	
			            	case 2:
								state = 3;
								// Built anew on each walk with the var2 name and the fixed value
								// n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;		            	
			            	case 3:
								state = 0;
								// The node's text is parsed as a decimal and made a whole number,
								// then passed through an unsigned long and back through decimal
								// and double to a string. For example, a node holding 2500 goes
								// through as 2500 at every step before it is written out as text.
								// Text that does not parse as a number fails here, when this item
								// is reached.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current))))))); pos++; return true;		            	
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
		/// Outer filter like the DeductFTZ one, but built on seq3382_filter. It keeps ITR6 nodes
		/// whose first Schedule10A has a DeductEPZ child.
		/// </summary>
		private class seq3381_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3381_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3381_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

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
				public Enumerator(seq3381_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is set up on the first MoveNext, so the
								// input is read only once items are pulled.
								var2_filter = new seq3382_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
			            	case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first Schedule10A is checked. A failing node keeps
								// state at 2, so the next node is tried within the same call.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEPZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									state = 2;
									break;
								}
								current = var2_filter.Current; pos++; return true;		            	
							  case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		/// Inner filter with the same selection as seq3377_filter: ITR6 children of the first input
		/// item that contain a Schedule10A. It is paired here with the DeductEPZ outer filter.
		/// </summary>
		private class seq3382_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3382_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3382_filter closure)
				{
					this.closure = closure;
				}
				private seq3382_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Later items of the input sequence are never read, because First
								// picks the first one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
			            	case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									break;
								}
								current = var2_filter_elements_qname.Current; pos++; return true;		            	
							  case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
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
		/// Same three-part output as seq3378_join, but it reads the DeductEPZ branch and labels the
		/// output with DeductEPZ10A. For example, two DedFromUndertaking values give four items in
		/// total.
		/// </summary>
		private class seq3383_join : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_current;
			private Altova.Types.QName var8_create_qname;
			public seq3383_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_current = var6_current;
				this.var8_create_qname = var8_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3383_join closure)
				{
					this.closure = closure;
				}
				private seq3383_join closure;
				private System.Collections.IEnumerator var7_filter_elements_qname;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The label attribute is yielded first, ahead of both kinds of
								// element.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DeductEPZ10A")); pos++; return true;		            	
			            	case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3384_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname)))); pos++; return true;		            	
			            	case 3:
								state = 4;
								// Follows the first Schedule10A, then its first DeductEPZ, then
								// that node's first DedUs10Detail, and lists every
								// DedFromUndertaking child found there.
								var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEPZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var6_current))))))).GetEnumerator();
								break;
			            	case 4:
								state = 4;
								if (!var7_filter_elements_qname.MoveNext())
								{
									state = 5;
									break;
								}
								// One two-level element per DedFromUndertaking node. Its inner
								// content is built by seq3385_seq_ from the var5 attribute, the
								// var8 name and the current node.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3385_seq_(closure.var5_create_attribute_qname, closure.var8_create_qname, (Altova.Mapforce.IMFNode)var7_filter_elements_qname.Current)))); pos++; return true;		            	
							  case 5:
								state = 0;	
								Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
								var7_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var7_filter_elements_qname);
					var7_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same fixed content as seq3379_seq_, used for the fixed element of the DeductEPZ output.
		/// </summary>
		private class seq3384_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3384_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3384_seq_ closure)
				{
					this.closure = closure;
				}
				private seq3384_seq_ closure;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;		            	
			            	case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++; return true;		            	
			            	case 3:
								state = 0;
								// The third and last item. State is already 0, so the sequence
								// ends after it.
								current = "DedFromUndertaking"; pos++; return true;		            	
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
		/// Same per-value content as seq3380_seq_, used for the DeductEPZ values.
		/// </summary>
		private class seq3385_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3385_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3385_seq_ closure)
				{
					this.closure = closure;
				}
				private seq3385_seq_ closure;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++; return true;		            	
			            	case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;		            	
			            	case 3:
								state = 0;
								// The value text goes through decimal, whole-number, unsigned-long
								// and double conversions in turn before it is written out as a
								// string. A non-numeric value fails when this item is reached.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(closure.var3_current))))))); pos++; return true;		            	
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
		/// Outer filter like the DeductFTZ and DeductEPZ ones, built on seq3387_filter. It keeps
		/// ITR6 nodes whose first Schedule10A has a DeductSEZ child.
		/// </summary>
		private class seq3386_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3386_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3386_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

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
				public Enumerator(seq3386_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is created lazily, on the first MoveNext.
								var2_filter = new seq3387_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
			            	case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Nodes without DeductSEZ under their first Schedule10A are
								// skipped, and the loop tries the next one without returning.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									state = 2;
									break;
								}
								current = var2_filter.Current; pos++; return true;		            	
							  case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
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
		/// Inner filter paired with the DeductSEZ outer filter. It yields ITR6 children of the
		/// first input item that have a Schedule10A child.
		/// </summary>
		private class seq3387_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3387_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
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
				public Enumerator(seq3387_filter closure)
				{
					this.closure = closure;
				}
				private seq3387_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the given sequence is searched for ITR6
								// children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
			            	case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									state = 2;
									break;
								}
								// The node is yielded unchanged and pos rises by one, so Position
								// counts the nodes passed on so far.
								current = var2_filter_elements_qname.Current; pos++; return true;		            	
							  case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the ITR6 enumerator. After a full run the
				/// field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	}
}
