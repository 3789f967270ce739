/*
 * Builds lazy, forward-only sequences over XML nodes for a mapping into a spreadsheet-style
 * output. The "filter" classes come in chains, each wrapping the next. The innermost one takes the
 * first node of an input collection, walks its ITR2 child elements and keeps those with a
 * ScheduleCGFor23 child. Each outer one re-filters those results on deeper children, such as
 * ShortTermCapGainFor23 or AccruOrRecOfCG. The "seq_" classes each yield exactly three items: a
 * node passed in, a new attribute whose value is "n", and a number read from an element nested
 * under ScheduleCGFor23 and returned as text. Every enumerator is a small state machine: state 1
 * sets up, state 2 yields, state 3 or 0 ends.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Security;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region Sequence expressions
		partial class seq657_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the items from the seq658_filter chain whose first ScheduleCGFor23 child
				/// has at least one ShortTermCapGainFor23 child. A call returns true with the match
				/// in Current, or false once the inner sequence runs out.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished (or Reset), so any further call skips the switch and
					// returns false.
					while (state != 0)
					{
						switch (state)
						{
							// The first call creates the inner enumerator and then drops straight
							// into the scan, so it both sets up and advances in one call.
							case 1:
								state = 2;
								// The inner sequence is created lazily from the same input
								// collection, so no nodes are read before the first MoveNext.
								var2_filter = new seq658_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							// Scans forward until one inner item passes the test; items that fail
							// are skipped and never surface.
							case 2:
								while (true)
								{
									state = 2;
									// Inner exhaustion moves to state 3, which releases the inner
									// enumerator before reporting the end.
									if (! var2_filter.MoveNext()) goto case 3;
									// Only the first ScheduleCGFor23 child is examined; a
									// ShortTermCapGainFor23 under a later sibling ScheduleCGFor23
									// does not count.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
									state = 2;
								}
								// State stays 2, so the next call resumes scanning after this
								// match rather than restarting; pos counts matches yielded,
								// starting at 1 for the first.
								current = var2_filter.Current;
								pos++;
								return true;
							// Reached only from the scan through goto; state is set to 0 first so
							// later calls return false without touching the released enumerator.
							case 3:
								state = 0;
								// The field is nulled after disposal, so the Dispose below can run
								// afterwards without releasing the same enumerator twice.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Lets callers that stop early release the inner enumerator chain; it repeats the
				/// state 3 cleanup.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;		
				}
			}
		}
		/// <summary>
		/// Innermost filter of its chain; it yields ITR2 elements, in the namespace given below,
		/// under the first node of the input that have a ScheduleCGFor23 child.
		/// </summary>
		class seq658_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input collection; only its first item is used, as the parent whose ITR2 children
			/// are scanned.
			/// </summary>
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq658_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator sharing this object as its closure, so several
			/// passes over the same input can run independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Holds the per-pass cursor state; the closure supplies the input collection.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The item last yielded; it keeps its old value after MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				int pos;
				internal seq658_filter closure;

				/// <summary>
				/// Enumerator over the ITR2 children, created on the first MoveNext and released
				/// when the scan ends or on Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the setup step; 2 is the scan and 0 is finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq658_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 instead of 1, so after Reset MoveNext returns false rather than
				/// starting a new pass; a fresh pass needs a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0; pos = 0;
				}
				/// <summary>
				/// One-based index of the current item; 0 before the first successful MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current 
				{
					get { return current; }
				}

				/// <summary>
				/// Same state machine as the outer filters, but its source is the child elements of
				/// a node rather than another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First picks the first node of the input collection, and its ITR2
								// children are then filtered by qualified name, namespace
								// included.
								var2_filter_elements_qname = Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									// No more ITR2 children ends the sequence through state 3.
									if (! var2_filter_elements_qname.MoveNext()) goto case 3;
									// An ITR2 element passes if it has at least one
									// ScheduleCGFor23 child in the master namespace; the count
									// beyond one does not matter.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									state = 2;
								}
								// The matching ITR2 element itself is yielded, not its
								// ScheduleCGFor23 child; outer filters navigate down again from
								// it.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								// Marks the enumerator finished before releasing the child
								// enumerator, so a repeated MoveNext returns false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Safe to call at any state, since the field is null before setup and after state
				/// 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;		
				}
			}
		}
		/// <summary>
		/// A fixed three-item sequence that holds no inner enumerator; its values come from the
		/// three captured fields.
		/// </summary>
		class seq659_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			internal  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item.
			/// </summary>
			internal  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which ScheduleCGFor23, ShortTermCapGainFor23 and TotalSTCG are looked up,
			/// each by taking the first match at its level.
			/// </summary>
			internal  Altova.Mapforce.IMFNode var3_current;
			public seq659_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Walks states 1, 2, 3 and then 0, yielding one item per state, so a full pass yields
			/// exactly three items.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq659_seq_ closure;

				/// <summary>
				/// Each state names the item the next MoveNext produces.
				/// </summary>
				int state = 1;

				public Enumerator(seq659_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Unlike the filter enumerators, no loop is needed: every state returns true,
				/// except 0, which returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the captured node, yielded as is.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second item: a new attribute with the captured name and the boxed
							// string "n"; a new attribute object is created on each pass.
							case 2:
								state = 3;
								current = Altova.Functions.Core.@CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.@Box("n"));
								pos++;
								return true;
							// State is cleared before the value is computed, so the call after
							// this one returns false.
							case 3:
								state = 0;
								// Reads the text of the first TotalSTCG under the first
								// ShortTermCapGainFor23 under the first ScheduleCGFor23 of
								// var3_current and parses it as a decimal. It then converts it to
								// integer, then long, back to decimal, then double, and finally to
								// text. For example, "1500" becomes the decimal 1500, stays 1500
								// through the integer steps, and is yielded as the text of the
								// double 1500.
								current = Altova.CoreTypes.@DoubleToString(Altova.CoreTypes.@DecimalToDouble(Altova.CoreTypes.@LongToDecimal(Altova.CoreTypes.@DecimalToLong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("TotalSTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
							}
			}
		}
		/// <summary>
		/// Outer filter over seq661_filter with the same test as seq657_filter; it keeps items
		/// whose first ScheduleCGFor23 has a ShortTermCapGainFor23 child.
		/// </summary>
		class seq660_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq660_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq660_filter closure;

				IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq660_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built from this closure's input, so each
								// pass rebuilds the whole chain down to the ITR2 scan.
								var2_filter = new seq661_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext()) goto case 3;
									// Only the first ScheduleCGFor23 is checked, matching the path
									// later read by seq662_seq_ and seq665_seq_.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;		
				}
			}
		}
		/// <summary>
		/// Innermost filter for seq660_filter: ITR2 children of the first input node that have a
		/// ScheduleCGFor23 child.
		/// </summary>
		class seq661_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq661_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq661_filter closure;

				IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq661_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input collection is used; any further
								// items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext()) goto case 3;
									// Existence test only; the ScheduleCGFor23 content is not read
									// here.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;		
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq659_seq_, but the number comes from STCGSec111A instead of
		/// TotalSTCG.
		/// </summary>
		class seq662_seq_ : System.Collections.IEnumerable
		{
			internal  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			internal  Altova.Types.QName var2_create_qname;
			internal  Altova.Mapforce.IMFNode var3_current;
			public seq662_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				internal seq662_seq_ closure;

				int state = 1;

				public Enumerator(seq662_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
								// The attribute value is the same fixed "n" as in the other seq_
								// classes.
								current = Altova.Functions.Core.@CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.@Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as in seq659_seq_: the text of the first
								// STCGSec111A is parsed as a decimal and passed through integer
								// and long before being yielded as the text of a double.
								current = Altova.CoreTypes.@DoubleToString(Altova.CoreTypes.@DecimalToDouble(Altova.CoreTypes.@LongToDecimal(Altova.CoreTypes.@DecimalToLong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("STCGSec111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Third copy of the ShortTermCapGainFor23 filter pair, wrapping seq664_filter.
		/// </summary>
		class seq663_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq663_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq663_filter closure;

				IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq663_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The chain is rebuilt on the first MoveNext of every new
								// enumerator.
								var2_filter = new seq664_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext()) goto case 3;
									// Keeps an ITR2 element only when the path ScheduleCGFor23,
									// then ShortTermCapGainFor23, resolves through the first
									// ScheduleCGFor23.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;		
				}
			}
		}
		/// <summary>
		/// Innermost filter for seq663_filter, identical in logic to seq658_filter and
		/// seq661_filter.
		/// </summary>
		class seq664_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq664_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq664_filter closure;

				IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq664_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Filters the children of the first input node down to ITR2 in its
								// own namespace.
								var2_filter_elements_qname = Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext()) goto case 3;
									// A child passes only if it has a ScheduleCGFor23 child in the
									// master namespace.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;		
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from STCGNotSec111A, under the same
		/// ScheduleCGFor23 and ShortTermCapGainFor23 path.
		/// </summary>
		class seq665_seq_ : System.Collections.IEnumerable
		{
			internal  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			internal  Altova.Types.QName var2_create_qname;
			internal  Altova.Mapforce.IMFNode var3_current;
			public seq665_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				internal seq665_seq_ closure;

				int state = 1;

				public Enumerator(seq665_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
								current = Altova.Functions.Core.@CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.@Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The text of the first STCGNotSec111A goes through the same
								// decimal, integer, long, decimal, double and text steps, so the
								// yielded value is the whole-number result in text form.
								current = Altova.CoreTypes.@DoubleToString(Altova.CoreTypes.@DecimalToDouble(Altova.CoreTypes.@LongToDecimal(Altova.CoreTypes.@DecimalToLong(Altova.CoreTypes.@DecimalToInteger(Altova.CoreTypes.@ParseDecimal(Altova.CoreTypes.@NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("STCGNotSec111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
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
		/// Outermost of a three-level chain (seq666, seq667, seq668): each level narrows the ITR2
		/// elements one element deeper.
		/// </summary>
		class seq666_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq666_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq666_filter closure;

				IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq666_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The source is seq667_filter, which already guarantees a
								// ScheduleCGFor23 child with an AccruOrRecOfCG child.
								var2_filter = new seq667_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext()) goto case 3;
									// Passes when the first AccruOrRecOfCG under the first
									// ScheduleCGFor23 has at least one Short-Term-Under-111A
									// child; later siblings at either level are not searched.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("Short-Term-Under-111A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;		
				}
			}
		}
		/// <summary>
		/// Middle level: keeps ITR2 elements from seq668_filter whose first ScheduleCGFor23 has an
		/// AccruOrRecOfCG child.
		/// </summary>
		class seq667_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq667_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq667_filter closure;

				IEnumerator var2_filter;
				int state = 1;

				public Enumerator(seq667_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wraps the innermost ITR2 scan; its output is itself filtered
								// again by seq666_filter.
								var2_filter = new seq668_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter.MoveNext()) goto case 3;
									// First narrows to the first ScheduleCGFor23 and then tests
									// for AccruOrRecOfCG children in the master namespace.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;		
				}
			}
		}
		/// <summary>
		/// Innermost level of the AccruOrRecOfCG chain; same ITR2 and ScheduleCGFor23 test as the
		/// other innermost filters.
		/// </summary>
		class seq668_filter : System.Collections.IEnumerable
		{
			internal System.Collections.IEnumerable var1_filter_elements_qname;
			public seq668_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				internal seq668_filter closure;

				IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(seq668_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0; pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Uses only the first item of the input collection as the parent
								// of the ITR2 elements.
								var2_filter_elements_qname = Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.@First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{
									state = 2;
									if (! var2_filter_elements_qname.MoveNext()) goto case 3;
									// ITR2 elements without a ScheduleCGFor23 child are skipped,
									// and the scan moves to the next sibling.
									if (Altova.Functions.Core.@Exists(Altova.Functions.Core.@FilterElements(Altova.Functions.Core.@CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;		
				}
			}
		}
		partial class seq669_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item of this three-item sequence.
			/// </summary>
			internal  Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created for the second item.
			/// </summary>
			internal  Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the nested element lookup that produces the third item.
			/// </summary>
			internal  Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the values; nothing is evaluated until an enumerator is advanced.
			/// </summary>
			public seq669_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, each starting from its first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far.
				/// </summary>
				int pos;
				/// <summary>
				/// Gives the enumerator access to the captured values.
				/// </summary>
				internal seq669_seq_ closure;
			}
		}
		#endregion

	}
}
