/*
 * Builds lazy sequences that pick elements out of an XML tree and turn some of their text into
 * output values. The filter classes come in chains: the innermost takes the first item of its
 * input sequence and walks its ITR2 children that have a ScheduleCGFor23 child. Each outer filter
 * pulls from the next filter in and keeps only the items where a deeper child element exists. The
 * seq_ classes each yield three items from one context node: a node passed in, a new attribute
 * with value "n", and a number read from a nested element path. Every enumerator is a state
 * machine: a call to GetEnumerator starts it, MoveNext must be called before Current is read, and
 * state 0 ends it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		partial class seq646_seq_ : System.Collections.IEnumerable 
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				/// <summary>
				/// Yields exactly three items, one per call, in the order of states 1, 2 and 3, and
				/// then returns false.
				/// </summary>
				public bool MoveNext ()
				{
					// Every case returns, so the loop only serves to skip to the final return
					// false once state has reached 0.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The first item is the node given to the sequence, passed on
							// unchanged.
							current = closure.var1_create_attribute_qname;

							pos++;
							return true;
						case 2:
							state = 3;
							// The second item is a new attribute named by the stored QName,
							// holding the string "n".
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box((string) "n"));

							pos++;
							return true;
						case 3:
							state = 0;
						
							// Follows ScheduleCGFor23, ShortTermCapGainFor23, OtherAsset,
							// DeductSec48 and ExpOnTrans, taking the first match at each level.
							// The text of the last element is parsed as a decimal and turned into
							// an integer. It then passes through unsigned and decimal forms and
							// becomes a double before it is written out as a string. For example,
							// text "1500" parses to 1500, keeps that value through each
							// conversion, and is yielded as the string form of the double 1500.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ExpOnTrans", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));

							pos++;
							return true;
						}
					}

					// Reached on every call once state is 0, that is, after the third item or
					// after Reset.
					return false;
				}
				
				#region IDisposable Members

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose ()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Keeps the items of seq648_filter whose first ScheduleCGFor23, then first
		/// ShortTermCapGainFor23, then first OtherAsset has a LossSec94of7Or94of8 child. This is
		/// the same element path that seq650_seq_ reads its number from.
		/// </summary>
		class seq647_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Passed down unchanged to seq648_filter and from there to seq649_filter, which uses
			/// only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq647_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call makes a new enumerator with its own state, so separate passes do not
			/// disturb one another; they share only this input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				/// <summary>
				/// Holds the last item yielded; it is set only when MoveNext returns true.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far; Position reports it.
				/// </summary>
				int pos = 0;
				seq647_filter closure;
				/// <summary>
				/// The inner enumerator is created on the first MoveNext, not in the constructor,
				/// so building the sequence does no work until it is enumerated.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not yet started, 2 means scanning the inner items, 3 means cleaning up,
				/// and 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator (seq647_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so later MoveNext calls return false instead of
				/// starting over; pos goes back to 0.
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

				/// <summary>
				/// Pulls inner items until one passes the test, yields it and stays in state 2 for
				/// the next call; when the inner items run out it cleans up and returns false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// Builds the inner chain and jumps straight to the scan, so the first
							// call already returns an item if one matches.
							var2_filter = new seq648_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							// One inner item per pass through this case; a rejected item jumps
							// back here within the same call, so non-matching items are skipped
							// without returning.
							if (var2_filter.MoveNext ()) {
								state = 2;
								// The empty then-branch falls through to the yield below, and the
								// else-branch goes on to the next inner item. If the inner item is
								// ITR2 with ScheduleCGFor23/ShortTermCapGainFor23/OtherAsset but
								// no LossSec94of7Or94of8, it is dropped.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSec94of7Or94of8", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {

								} else
									goto case 2;
								// Yields the inner item itself, not the nested element that was
								// tested, so callers navigate from the outer element again.
								current = var2_filter.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it is exhausted and the
							// field is cleared, so the finished enumerator keeps no reference to
							// it.
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
							var2_filter = null;
						
							return false;
						}
					}

					// Reached when MoveNext is called again after the sequence has ended.
					return false;
				}
				
				#region IDisposable Members

				/// <summary>
				/// Also covers a caller that stops early, before the inner enumerator is exhausted.
				/// </summary>
				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Keeps the items of seq649_filter whose first ScheduleCGFor23 child has a
		/// ShortTermCapGainFor23 child; it sits between seq647_filter and seq649_filter in the
		/// chain.
		/// </summary>
		class seq648_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Handed on untouched to seq649_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq648_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq648_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Same states as the other filters: 1 start, 2 scan, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator (seq648_filter closure)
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

				/// <summary>
				/// Same scan-and-skip loop as seq647_filter, with one level less of nesting in the
				/// test.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// The inner stage is seq649_filter, so only ITR2 elements that already
							// have ScheduleCGFor23 arrive here.
							var2_filter = new seq649_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter.MoveNext ()) {
								state = 2;
								// An ITR2 whose ScheduleCGFor23 lacks ShortTermCapGainFor23 passes
								// seq649_filter but is dropped here.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {

								} else
									goto case 2;
								// Yields the ITR2 element unchanged.
								current = var2_filter.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							// Releases the inner filter's enumerator, which in turn releases its
							// own when it finishes.
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
							var2_filter = null;
						
							return false;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// The innermost filter: it reads ITR2 children straight from the first input item rather
		/// than from another filter.
		/// </summary>
		class seq649_filter : System.Collections.IEnumerable 
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq649_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq649_filter closure;
				/// <summary>
				/// Enumerates the ITR2 children found under the first input item.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator (seq649_filter closure)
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

				/// <summary>
				/// Yields the ITR2 children that have a ScheduleCGFor23 child, one per call.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// Only the first item of the input sequence is searched. If the input
							// holds several nodes, the ones after the first are ignored. ITR2 is
							// matched in its own namespace, while every deeper element uses the
							// master namespace.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter_elements_qname.MoveNext ()) {
								state = 2;
								// Checks only that ScheduleCGFor23 exists, not what it contains;
								// the outer filters test deeper levels.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {

								} else
									goto case 2;
								// Yields the ITR2 element itself.
								current = var2_filter_elements_qname.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							// Runs once, when the ITR2 children are exhausted.
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						
							return false;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Yields from one context node the same three-item pattern as seq646_seq_, but its number
		/// is read from LossSec94of7Or94of8.
		/// </summary>
		class seq650_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Yielded first, unchanged.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the path to the number starts.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq650_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq650_seq_ closure;
				int state = 1;
				
				public Enumerator (seq650_seq_ closure)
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

				/// <summary>
				/// States 1, 2 and 3 each yield one item; state 0 returns false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;

							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box((string) "n"));

							pos++;
							return true;
						case 3:
							state = 0;
						
							// Path: ScheduleCGFor23, ShortTermCapGainFor23, OtherAsset,
							// LossSec94of7Or94of8, taking the first match at each level. The text
							// goes through the same decimal, integer, unsigned, decimal and double
							// conversions before it is formatted. Text "200" comes out as the
							// string form of the double 200.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("LossSec94of7Or94of8", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));

							pos++;
							return true;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				/// <summary>
				/// Holds only values, so there is nothing to release.
				/// </summary>
				public void Dispose ()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Keeps the items of seq652_filter whose first ScheduleCGFor23 has a ShortTermCapGainFor23
		/// child; it makes a two-stage chain with seq652_filter.
		/// </summary>
		class seq651_filter : System.Collections.IEnumerable 
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq651_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq651_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator (seq651_filter closure)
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

				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// The inner stage is seq652_filter, which searches the ITR2 children
							// of the first input item.
							var2_filter = new seq652_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter.MoveNext ()) {
								state = 2;
								// A rejected item jumps back to case 2 and pulls the next one, all
								// within this call.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {

								} else
									goto case 2;
								current = var2_filter.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
							var2_filter = null;
						
							return false;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Yields the ITR2 children of the first input item that have a ScheduleCGFor23 child.
		/// </summary>
		class seq652_filter : System.Collections.IEnumerable 
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq652_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq652_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator (seq652_filter closure)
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

				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// Only the first input item is examined; the rest are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter_elements_qname.MoveNext ()) {
								state = 2;
								// Items without ScheduleCGFor23 are skipped without returning.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {

								} else
									goto case 2;
								current = var2_filter_elements_qname.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						
							return false;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence like seq650_seq_, with the number read from ExemptionOrDednUs54s
		/// under OtherAsset.
		/// </summary>
		class seq653_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq653_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq653_seq_ closure;
				int state = 1;
				
				public Enumerator (seq653_seq_ closure)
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

				/// <summary>
				/// Each call advances one state; after the third item, further calls return false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;

							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box((string) "n"));

							pos++;
							return true;
						case 3:
							state = 0;
						
							// Path: ScheduleCGFor23, ShortTermCapGainFor23, OtherAsset,
							// ExemptionOrDednUs54s, taking the first match at each level. The text
							// is parsed as a decimal, made a whole number, and formatted through a
							// double. Text "75000" comes out as the string form of the double
							// 75000.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));

							pos++;
							return true;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
				}

				#endregion
			}
		}
		/// <summary>
		/// Keeps the seq655_filter items whose first ScheduleCGFor23 holds a ShortTermCapGainFor23
		/// child.
		/// </summary>
		class seq654_filter : System.Collections.IEnumerable 
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq654_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq654_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				
				public Enumerator (seq654_filter closure)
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

				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// Builds the inner stage on the first call only; later calls continue
							// in case 2.
							var2_filter = new seq655_filter (closure.var1_filter_elements_qname).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter.MoveNext ()) {
								state = 2;
								// Same test as in seq651_filter; matching items are yielded as
								// they are.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {

								} else
									goto case 2;
								current = var2_filter.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
							var2_filter = null;
						
							return false;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Innermost stage of this chain, reading ITR2 children of the first input item.
		/// </summary>
		class seq655_filter : System.Collections.IEnumerable 
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq655_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq655_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				
				public Enumerator (seq655_filter closure)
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

				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;

							// The elements after the first in the input sequence are never looked
							// at.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (closure.var1_filter_elements_qname)).GetEnumerator ();
							goto case 2;
						case 2:
							state = 2;
							if (var2_filter_elements_qname.MoveNext ()) {
								state = 2;
								// Keeps only ITR2 elements that have a ScheduleCGFor23 child.
								if (Altova.Functions.Core.Exists (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {

								} else
									goto case 2;
								current = var2_filter_elements_qname.Current;

								pos++;
								return true;
							} else
								goto case 3;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
							var2_filter_elements_qname = null;
						
							return false;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Three-item sequence whose number comes from AmtDeemedCGSec54, one level shallower than
		/// in the other seq_ classes.
		/// </summary>
		class seq656_seq_ : System.Collections.IEnumerable 
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq656_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator (this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq656_seq_ closure;
				int state = 1;
				
				public Enumerator (seq656_seq_ closure)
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

				/// <summary>
				/// Yields the given node, then the new "n" attribute, then the formatted number,
				/// and then returns false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;

							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute (closure.var2_create_qname, Altova.Functions.Core.Box((string) "n"));

							pos++;
							return true;
						case 3:
							state = 0;
						
							// Path: ScheduleCGFor23, ShortTermCapGainFor23, AmtDeemedCGSec54; no
							// OtherAsset level. The text is converted as in the other seq_
							// classes, so "3000" comes out as the string form of the double 3000.
							current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.ULongToDecimal (Altova.CoreTypes.DecimalToULong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First (Altova.Functions.Core.FilterElements (Altova.Functions.Core.CreateQName ("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));

							pos++;
							return true;
						}
					}

					return false;
				}
				
				#region IDisposable Members

				/// <summary>
				/// No inner enumerator is held, so Dispose has nothing to do.
				/// </summary>
				public void Dispose ()
				{
				}

				#endregion
			}
		}
		partial class seq657_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Input sequence stored for the enumerator, which reads it through its closure field.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq657_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				// Each enumeration gets a fresh state machine starting at state 1.
				return new Enumerator (this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				object current;
				int pos = 0;
				seq657_filter closure;
				/// <summary>
				/// Inner enumerator, created when enumeration starts and released when it ends.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1; Reset sets it to 0, which ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator (seq657_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than back to the start, so any later pull reports no more
				/// items.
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
			}
		}
	}
}
