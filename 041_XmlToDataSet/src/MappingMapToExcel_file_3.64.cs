/*
 * Lazily selects ITR3 elements from the first node of an input sequence and builds small node
 * sequences from their ScheduleCGFor23/ShortTermCapGainFor23 subtree. The filters come in chains.
 * An innermost filter (seq675, seq679, seq682, seq685) yields ITR3 children that contain
 * ScheduleCGFor23. An outer filter (seq674, seq678, seq681, seq684) then keeps those whose first
 * ScheduleCGFor23 holds ShortTermCapGainFor23, and seq677 narrows seq678 further to items with a
 * LossSec94of7Or94of8 value. The seq_ classes each emit three items: a given node, an attribute
 * with the text "n", and a whole-number string read from one OtherAsset field. Nothing is
 * evaluated until the first MoveNext, after which a state field steps each enumerator through its
 * work.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
using System.IO.Ports;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		#region Filter support
		private partial class seq674_filter : IEnumerable
		{
			#region class enumerator
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					// The loop only exits through a return. Case 2 uses break to come back here
					// and test the next candidate, so rejected items never reach the caller.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner seq675 sequence is built on the first call from the
								// input held in closure, so the input's first node is read at that
								// moment and not when this enumerator is constructed.
								var2_filter = new seq675_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								// An exhausted inner sequence moves to state 3 instead of
								// returning at once, so the inner enumerator is disposed before
								// this method reports the end.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// seq675 has already ensured a ScheduleCGFor23 child exists. This
								// test keeps the item only if the first such child has a
								// ShortTermCapGainFor23 element, so a match under a later
								// ScheduleCGFor23 sibling does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// pos advances only for accepted items. If the inner sequence
									// yields five items and the second and fourth match, pos is 1
									// and then 2.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// Setting state to 0 before returning makes every later call skip
								// the loop and fall through to the final return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					// Reached only when state is already 0, that is after cleanup or after Reset.
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Covers callers that stop before the end, where state 3 never runs; the field
					// is cleared so the inner enumerator is no longer referenced.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Yields each ITR3 child element of the input's first node that contains at least one
		/// ScheduleCGFor23 element. This is the innermost step that seq674 builds on.
		/// </summary>
		private class seq675_filter : IEnumerable
		{
			/// <summary>
			/// Stored without being read. Only its first item is used, taken when an enumerator
			/// first calls MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq675_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates an enumerator with its own state and position, so separate
				// enumerations of one instance do not disturb each other.
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last accepted ITR3 element. It is null until MoveNext first returns true.
				/// </summary>
				object iCurrent;
				seq675_filter fClosure;
				/// <summary>
				/// Count of accepted items. Rejected children do not change it.
				/// </summary>
				int iPos = 0;
				/// <summary>
				/// Enumerator over the ITR3 children of the input's first node. It is null before
				/// the first MoveNext and again after cleanup.
				/// </summary>
				IEnumerator Innervar2_filter_elements_qname;
				/// <summary>
				/// State 1 opens the child enumerator, 2 pulls and tests children, 3 disposes it,
				/// and 0 means finished.
				/// </summary>
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq675_filter instance</param>
				public Enumerator(seq675_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					// Reset jumps to the finished state rather than back to state 1, so MoveNext
					// returns false afterwards. A fresh enumerator from GetEnumerator is needed to
					// enumerate again.
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					// Equals the number of items returned so far, so it is 1 while Current holds
					// the first accepted element.
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					// Still holds the last accepted element after MoveNext returns false, because
					// the end path never clears it.
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// Only the first node of the input is searched; any further nodes
								// in the input sequence are ignored.
								Innervar2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(fClosure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// No more ITR3 children: switch to state 3 and let the loop run
								// the cleanup.
								if (!Innervar2_filter_elements_qname.MoveNext())
								{
									__state = 3;
									break;
								}
								// Example: a first node with two ITR3 children, where only the
								// second contains ScheduleCGFor23, yields that one element with
								// Position 1; the first child is skipped silently.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter_elements_qname.Current)))
								{
									iCurrent = Innervar2_filter_elements_qname.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// State 0 is set first so any call after cleanup returns false
								// without touching the null enumerator.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter_elements_qname);
								Innervar2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Releases the child enumerator when enumeration stops early; after a full run
					// the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter_elements_qname);
					Innervar2_filter_elements_qname = null;
				}
			}
			#endregion
		}
		#endregion
		#region Node concat() support
		/// <summary>
		/// Produces exactly three items for one source node, in fixed order. First comes the node
		/// passed in as var1_create_attribute_qname. Second is a new attribute named
		/// var2_create_qname with the text "n". Third is the ExpOnTrans value found under
		/// ScheduleCGFor23/ShortTermCapGainFor23/OtherAsset/DeductSec48 of var3_current, as a
		/// number string.
		/// </summary>
		private class seq676_seq_ : IEnumerable
		{
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built for the second item; the attribute's value is
			/// always "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path walked to build the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq676_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				:base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq676_seq_ fClosure;
				int iPos = 0;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance. State 0 after the third item
				/// ends the sequence.
				/// </summary>
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq676_seq_ instance</param>
				public Enumerator(seq676_seq_ closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// First item: the stored node. No lookup or conversion is done.
								iCurrent = fClosure.var1_create_attribute_qname;
								iPos++;
								return true;
							}
							case 2:
							{
								__state = 3;
								// The attribute is created only when this second item is
								// requested, not when the sequence object is constructed.
								iCurrent = Altova.Functions.Core.CreateAttribute(fClosure.var2_create_qname
								, Altova.Functions.Core.Box("n"));
								iPos++;
								return true;
							}
							case 3:
							{
								// State becomes 0 before the value is computed. If parsing throws,
								// a later MoveNext returns false instead of retrying this step.
								__state = 0;
								// At each step down the path the first matching element is taken.
								// Its text is parsed as a decimal and passed through integer and
								// unsigned long types. It is then widened back to decimal and
								// double and turned into a string, so the result is a whole
								// number. For example, text "2500" comes out as the number 2500 in
								// string form.
								iCurrent = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									fClosure.var3_current)))))))))))))))));
								// iPos reaches 3 here, the full length of this sequence.
								iPos++;
								return true;
							}
						}
					}
					// Reached on every call after the third item, since state 0 skips the loop.
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// nothing to do here
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Outermost filter of a three-step chain, seq677 over seq678 over seq679, each step
		/// narrowing the same ITR3 elements. An item is kept here if the path
		/// ScheduleCGFor23/ShortTermCapGainFor23/OtherAsset, taking the first match at each step,
		/// leads to a LossSec94of7Or94of8 element.
		/// </summary>
		private class seq677_filter : IEnumerable
		{
			/// <summary>
			/// Input handed through unchanged to seq678 and from there to seq679, which reads its
			/// first node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq677_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq677_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// Enumerator over seq678's output. It is opened on the first MoveNext and disposed
				/// in state 3 or by Dispose.
				/// </summary>
				IEnumerator Innervar2_filter;
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq677_filter instance</param>
				public Enumerator(seq677_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// seq678 already guarantees ScheduleCGFor23 and
								// ShortTermCapGainFor23 along the path, so below only OtherAsset
								// and the final element can be missing.
								Innervar2_filter = new seq678_filter(fClosure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								// When seq678 is exhausted, switch to state 3 so it gets disposed
								// before false is returned.
								if (!Innervar2_filter.MoveNext())
								{
									__state = 3;
									break;
								}
								// Only the first element is examined at each level. An OtherAsset
								// holding the value under a second ShortTermCapGainFor23 is
								// therefore not seen, and the item is rejected.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSec94of7Or94of8", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter.Current)))))))))
								{
									// Accepted items are the ITR3 elements themselves, not the
									// nested nodes used in the test.
									iCurrent = Innervar2_filter.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// State 0 before the dispose, so later calls end immediately.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
								Innervar2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Needed when the caller stops early; otherwise seq678's own inner enumerator
					// stays open until this one is disposed.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
					Innervar2_filter = null;
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Middle filter of the seq677 chain. It keeps seq679 items whose first ScheduleCGFor23
		/// contains ShortTermCapGainFor23, the same test seq674, seq681 and seq684 apply.
		/// </summary>
		private class seq678_filter : IEnumerable
		{
			/// <summary>
			/// Passed straight to seq679; only that class reads the first node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq678_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq678_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// Enumerator over seq679's output, created on the first MoveNext.
				/// </summary>
				IEnumerator Innervar2_filter;
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq678_filter instance</param>
				public Enumerator(seq678_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// seq679 yields only ITR3 elements that have ScheduleCGFor23, so
								// the First call in the test below always has a node to look in.
								Innervar2_filter = new seq679_filter(fClosure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								// Exhausted inner sequence: go to state 3 for disposal.
								if (!Innervar2_filter.MoveNext())
								{
									__state = 3;
									break;
								}
								// Rejected items fall through to break and the loop pulls the next
								// one without returning.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter.Current)))))
								{
									// iPos counts only items that passed this test and the one
									// inside seq679.
									iCurrent = Innervar2_filter.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// End of the sequence: inner enumerator released, later calls
								// return false.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
								Innervar2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Early-stop cleanup for the seq679 enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
					Innervar2_filter = null;
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Innermost filter for the seq677 chain. It yields ITR3 children of the input's first node
		/// that contain ScheduleCGFor23, the same as seq675.
		/// </summary>
		private class seq679_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read, at the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq679_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq679_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// ITR3 children of the input's first node. The field stays null until state 1
				/// runs.
				/// </summary>
				IEnumerator Innervar2_filter_elements_qname;
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq679_filter instance</param>
				public Enumerator(seq679_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// Any nodes after the first in the input are never examined.
								Innervar2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(fClosure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// No further ITR3 children: move to cleanup.
								if (!Innervar2_filter_elements_qname.MoveNext())
								{
									__state = 3;
									break;
								}
								// An ITR3 child with no ScheduleCGFor23 element is skipped and
								// does not advance iPos.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter_elements_qname.Current)))
								{
									iCurrent = Innervar2_filter_elements_qname.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// Marks the end before disposing, so repeated calls after the end
								// stay at false.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter_elements_qname);
								Innervar2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Releases the child enumerator if the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter_elements_qname);
					Innervar2_filter_elements_qname = null;
				}
			}
			#endregion
		}
		#endregion
		#region Node concat() support
		/// <summary>
		/// Same three-item layout as seq676. The third item is the whole-number string of the
		/// LossSec94of7Or94of8 element, the same path seq677 tests for.
		/// </summary>
		private class seq680_seq_ : IEnumerable
		{
			/// <summary>
			/// First item, returned as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item, whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the LossSec94of7Or94of8 lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq680_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				:base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq680_seq_ fClosure;
				int iPos = 0;
				/// <summary>
				/// 1, 2 and 3 each yield one item; 0 ends the sequence.
				/// </summary>
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq680_seq_ instance</param>
				public Enumerator(seq680_seq_ closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// First item needs no computation, so state 1 returns at once.
								iCurrent = fClosure.var1_create_attribute_qname;
								iPos++;
								return true;
							}
							case 2:
							{
								__state = 3;
								// Built on request, each time an enumerator reaches this state.
								iCurrent = Altova.Functions.Core.CreateAttribute(fClosure.var2_create_qname
								, Altova.Functions.Core.Box("n"));
								iPos++;
								return true;
							}
							case 3:
							{
								// Cleared before the conversion so a failure there still leaves
								// the enumerator finished.
								__state = 0;
								// The path has four levels instead of the five in seq676, because
								// LossSec94of7Or94of8 sits directly under OtherAsset. The number
								// conversion chain is the same, so a fractional value loses its
								// fraction on the way through the integer types.
								iCurrent = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSec94of7Or94of8", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									fClosure.var3_current)))))))))))))));
								// Third and last item; Position is now 3.
								iPos++;
								return true;
							}
						}
					}
					// Every call after the third item ends here.
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// nothing to do here
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Outer filter over seq682. It keeps ITR3 elements whose first ScheduleCGFor23 contains
		/// ShortTermCapGainFor23.
		/// </summary>
		private class seq681_filter : IEnumerable
		{
			/// <summary>
			/// Forwarded to seq682, which reads the first node of this sequence.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq681_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq681_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// Enumerator over seq682's output. It is null until the first MoveNext and after
				/// cleanup.
				/// </summary>
				IEnumerator Innervar2_filter;
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq681_filter instance</param>
				public Enumerator(seq681_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// Created lazily, on the first MoveNext.
								Innervar2_filter = new seq682_filter(fClosure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								// seq682 has no more items: switch to state 3 so it is disposed.
								if (!Innervar2_filter.MoveNext())
								{
									__state = 3;
									break;
								}
								// ScheduleCGFor23 is known to exist from seq682; this test
								// requires ShortTermCapGainFor23 inside the first one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter.Current)))))
								{
									// The accepted ITR3 element becomes Current, and iPos counts
									// it.
									iCurrent = Innervar2_filter.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// The end is recorded before disposal, so further MoveNext calls
								// return false.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
								Innervar2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Disposes seq682's enumerator if enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
					Innervar2_filter = null;
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Innermost filter for seq681. It yields ITR3 children of the input's first node that
		/// contain ScheduleCGFor23.
		/// </summary>
		private class seq682_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item is read, when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq682_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq682_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// Enumerator over ITR3 children of the first input node.
				/// </summary>
				IEnumerator Innervar2_filter_elements_qname;
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq682_filter instance</param>
				public Enumerator(seq682_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// Nodes after the first in the input are ignored.
								Innervar2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(fClosure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// Out of ITR3 children: move to cleanup.
								if (!Innervar2_filter_elements_qname.MoveNext())
								{
									__state = 3;
									break;
								}
								// A child without ScheduleCGFor23 is skipped; the loop continues
								// with the next child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter_elements_qname.Current)))
								{
									iCurrent = Innervar2_filter_elements_qname.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// Ends the sequence and releases the child enumerator.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter_elements_qname);
								Innervar2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Cleanup for callers that do not enumerate to the end.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter_elements_qname);
					Innervar2_filter_elements_qname = null;
				}
			}
			#endregion
		}
		#endregion
		#region Node concat() support
		/// <summary>
		/// Same three-item layout as seq676 and seq680. The third item is the whole-number string
		/// of the ExemptionOrDednUs54s element under
		/// ScheduleCGFor23/ShortTermCapGainFor23/OtherAsset.
		/// </summary>
		private class seq683_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned first, as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the second item's attribute; its text is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ExemptionOrDednUs54s lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq683_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
				:base()
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq683_seq_ fClosure;
				int iPos = 0;
				/// <summary>
				/// Steps 1 to 3 each produce one item; 0 after the third.
				/// </summary>
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq683_seq_ instance</param>
				public Enumerator(seq683_seq_ closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// No work beyond returning the stored node.
								iCurrent = fClosure.var1_create_attribute_qname;
								iPos++;
								return true;
							}
							case 2:
							{
								__state = 3;
								// The attribute is made only when this item is reached.
								iCurrent = Altova.Functions.Core.CreateAttribute(fClosure.var2_create_qname
								, Altova.Functions.Core.Box("n"));
								iPos++;
								return true;
							}
							case 3:
							{
								// Set before the conversion so an exception leaves the enumerator
								// ended.
								__state = 0;
								// The first match is taken at each of the four levels. The text
								// goes through the same decimal, integer, unsigned long and double
								// chain as in seq676, so "3000" becomes the number 3000 in string
								// form.
								iCurrent = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									fClosure.var3_current)))))))))))))));
								// Position becomes 3, the last item of the sequence.
								iPos++;
								return true;
							}
						}
					}
					// Calls after the third item return false here.
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// nothing to do here
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		/// <summary>
		/// Outer filter over seq685. It keeps ITR3 elements whose first ScheduleCGFor23 contains
		/// ShortTermCapGainFor23.
		/// </summary>
		private class seq684_filter : IEnumerable
		{
			/// <summary>
			/// Handed to seq685, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq684_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq684_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// Enumerator over seq685's output, opened on the first MoveNext.
				/// </summary>
				IEnumerator Innervar2_filter;
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq684_filter instance</param>
				public Enumerator(seq684_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// The chain is started lazily from the stored input.
								Innervar2_filter = new seq685_filter(fClosure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								// Exhausted: switch to state 3 to dispose seq685's enumerator.
								if (!Innervar2_filter.MoveNext())
								{
									__state = 3;
									break;
								}
								// Only the first ScheduleCGFor23 of each item is checked for
								// ShortTermCapGainFor23.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Innervar2_filter.Current)))))
								{
									// The ITR3 element itself is yielded, and iPos advances for
									// it.
									iCurrent = Innervar2_filter.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// The end state is set before disposal so later calls return
								// false.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
								Innervar2_filter = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Dispose enumeration
				/// </summary>
				public void Dispose()
				{
					// Handles early termination by disposing seq685's enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(Innervar2_filter);
					Innervar2_filter = null;
				}
			}
			#endregion
		}
		#endregion
		#region Filter support
		private partial class seq685_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first node is searched for ITR3 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		
			public seq685_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				:base()
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns enumerator for sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#region class enumerator
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object iCurrent;
				seq685_filter fClosure;
				int iPos = 0;
				/// <summary>
				/// Enumerator over ITR3 children of the first input node. It is null before the
				/// first MoveNext and after cleanup.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumerator.
				/// </summary>
				int __state = 1;
				/// <summary>
				/// Constructor
				/// </summary>
				/// <param name="closure">Reference to enclosing seq685_filter instance</param>
				public Enumerator(seq685_filter closure)
				{
					fClosure = closure;
				}
				/// <summary>
				/// Reset enumeration
				/// </summary>
				public void Reset()
				{
					// Leaves the enumerator finished rather than rewound; MoveNext returns false
					// after this.
					__state = 0;
					iPos = 0;
				}
				/// <summary>
				/// Position for enumeration
				/// </summary>
				public int Position
				{
					get { return iPos; }
				}
				/// <summary>
				/// Current element
				/// </summary>
				public object Current
				{
					get { return iCurrent; }
				}
				/// <summary>
				/// Move to next element of enumeration
				/// </summary>
				public bool MoveNext()
				{
					while (__state != 0)
					{
						switch (__state)
						{
							case 1:
							{
								__state = 2;
								// Only the first node of the input is used.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(fClosure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// No more children: move to state 3 for cleanup.
								if (!var2_filter_elements_qname.MoveNext())
								{
									__state = 3;
									break;
								}
								// Keeps an ITR3 child only if it has a ScheduleCGFor23 element;
								// the others are skipped without changing iPos.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									iCurrent = var2_filter_elements_qname.Current;
									iPos++;
									return true;
								}
								break;
							}
							case 3:
							{
								// The end is marked first, then the child enumerator is released
								// and cleared.
								__state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached once state is 0, after cleanup or Reset.
					return false;
				}
			}
			#endregion
		}
		#endregion
	}
}
