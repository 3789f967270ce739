/*
 * Builds lazily evaluated node sequences that pick tax return data out of an XML tree and shape it
 * into items for output. The filter sequences come in pairs. The inner one (seq636, seq639,
 * seq642, seq645) takes the first node of its input, lists that node's ITR2 children and keeps
 * those that have a ScheduleCGFor23 child. The outer one (seq635, seq638, seq641, seq644) runs its
 * partner and keeps only those results whose first ScheduleCGFor23 child holds a
 * ShortTermCapGainFor23 element. The sequences seq637, seq640 and seq643 yield three items in a
 * fixed order: a supplied node, an attribute built from a supplied name, and a number read from
 * deep below a supplied node. Constructors only store their arguments, the enumerators do their
 * work inside MoveNext, and each GetEnumerator call returns a new enumerator with its own state.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;

namespace XmlToDataSet
{
	#region Mapping Class
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		partial class seq635_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps a result of the seq636 filter only when the first ScheduleCGFor23 child of
				/// that result contains at least one ShortTermCapGainFor23 element, and returns one
				/// kept node per call.
				/// </summary>
				public bool MoveNext()
				{
					// The state field carries progress between calls. A value of 1 means not
					// started, 2 means suspended inside the scan, 3 marks the jump to cleanup and
					// 0 means finished, so a call after the end skips the loop and returns false.
					while (state != 0)
					{
						switch (state)
						{
							// On the first call, break leaves the switch and falls through to
							// build the inner enumerator below.
							case 1:
								break;
							case 2:
								// Resumes the scan just after the node returned last time, without
								// rebuilding the inner enumerator.
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The inner enumerator is created on the first call from the same input
						// sequence this filter was given, so the ITR2 scan is set up once per
						// pass.
						var2_filter = new seq636_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							// When the inner filter runs out, the state becomes 3 and control
							// jumps to cleanup instead of yielding.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The cast throws InvalidCastException if the inner result is not a
							// node. Only the first ScheduleCGFor23 child is tested. For example,
							// an ITR2 node with two ScheduleCGFor23 children, where only the
							// second holds ShortTermCapGainFor23, is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// The state stays 2 here, so the next call jumps back into the loop at L0
						// and advances the inner enumerator past this node.
						current = var2_filter.Current;
						// Position becomes 1 after the first kept node, 2 after the second, and so
						// on.
						pos++;
						return true;
						L1:
						state = 0;
						// The inner enumerator is released as soon as the scan ends, so a fully
						// consumed pass no longer references it even if Dispose is never called.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the end. Setting the
				/// field to null drops the reference.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Filters the ITR2 children of the first node of its input and keeps those that have a
		/// ScheduleCGFor23 child. seq635 consumes its results.
		/// </summary>
		class seq636_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the sequence; nothing is read until an enumerator's first MoveNext.
			/// </summary>
			public seq636_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call hands back a new enumerator, so two passes over the same sequence
				// share neither position nor state.
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq636_filter closure){
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0, the value MoveNext reads as finished, and sets the position
				/// back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of nodes yielded so far in this pass.
				/// </summary>
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Uses the same state scheme as seq635: 1 not started, 2 suspended in the scan, 3
				/// heading to cleanup, 0 finished.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first item of the input sequence is used as the parent, and any
						// further items are ignored. The cast requires that first item to be a
						// node. The ITR2 children of it are then walked one step per call.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child qualifies when it has at least one ScheduleCGFor23 element.
							// Only presence is checked here, not content.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// Returns the ITR2 element itself rather than its ScheduleCGFor23 child,
						// so the outer filter can run its own deeper test on it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// As in seq635, the child enumerator is released when the scan ends rather
						// than waiting for Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Holds the last node returned. It is not cleared when the scan ends, so it keeps
				/// that node afterwards.
				/// </summary>
				object current;
				int pos;
				/// <summary>
				/// The owning sequence, through which MoveNext reads the stored input.
				/// </summary>
				seq636_filter closure;
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				/// <summary>
				/// Enumerator over the ITR2 children. It exists only between the first MoveNext and
				/// either the end of the scan or Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the child enumerator.
				/// </summary>
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields three items in order. First comes the node passed in, then an attribute named by
		/// the given qualified name with the value n, then the NRIAssetSec48 value reached through
		/// ScheduleCGFor23 and ShortTermCapGainFor23 below the current node.
		/// </summary>
		class seq637_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the three inputs. var3_current is the node beneath which the number is looked
			/// up.
			/// </summary>
			public seq637_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq637_seq_ closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call returns one item and moves to the next state. After the third item the
				/// state is 0 and further calls return false. No inner enumerator is kept, so
				/// Dispose has nothing to release.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the supplied node, returned as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is built on this call from the stored name and
								// the boxed string n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// At each level only the first matching child is followed:
								// ScheduleCGFor23, then ShortTermCapGainFor23, then NRIAssetSec48.
								// That element's text is parsed as a decimal, made whole through
								// the integer and long conversions, turned into a double and
								// formatted by DoubleToString. For example, text 2500 gives the
								// decimal 2500, the whole number 2500 and the double 2500 before
								// formatting. The lookup runs only when this third item is
								// requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NRIAssetSec48", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								// Position reaches 3 here, one count per item yielded.
								pos++;
								return true;
						}
					}
					return false;
				}
				object current;
				int pos;
				seq637_seq_ closure;
				public void Dispose()
				{
				}
				/// <summary>
				/// Starts at 1 so the first call yields the supplied node.
				/// </summary>
				int state = 1;
			}
			/// <summary>
			/// Node returned as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node below which the third item's value is searched.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Applies the same test as seq635 to the results of seq639: it keeps ITR2 nodes whose
		/// first ScheduleCGFor23 child holds a ShortTermCapGainFor23 element.
		/// </summary>
		class seq638_filter : System.Collections.IEnumerable
		{
			public seq638_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq638_filter closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Built from this sequence's own input on the first call only; later calls
						// resume through state 2.
						var2_filter = new seq639_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCGFor23 child is examined, as in seq635. A
							// non-node result makes the cast throw.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// Yields the ITR2 node. Because the state is 2, the next call continues
						// the scan from here.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Releases the seq639 enumerator once it is exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				object current;
				int pos;
				seq638_filter closure;
				/// <summary>
				/// Releases the seq639 enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				/// <summary>
				/// Enumerator over the seq639 results, kept across calls while the state is 2.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Selects ITR2 nodes in the same way as seq636 and serves as the inner half for seq638.
		/// </summary>
		class seq639_filter : System.Collections.IEnumerable
		{
			public seq639_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq639_filter closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The parent is the first item of the input. Its ITR2 children are scanned
						// one step per call.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps a child only when a ScheduleCGFor23 element exists under it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// Returns the ITR2 child and leaves the state at 2 for the next call.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				object current;
				int pos;
				seq639_filter closure;
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				/// <summary>
				/// Child enumerator, set to null once the scan ends or Dispose runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Yields the supplied node, then an attribute with the value n, then the AquisitCost value
		/// under ScheduleCGFor23, ShortTermCapGainFor23, OtherAsset and DeductSec48 below the
		/// current node.
		/// </summary>
		class seq640_seq_ : System.Collections.IEnumerable
		{
			public seq640_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq640_seq_ closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Steps through the same three states as seq637: 1 gives the node, 2 gives the
				/// attribute, 3 gives the number, then 0 ends the sequence.
				/// </summary>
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same chain as seq637, except that the whole number
								// passes through DecimalToULong and ULongToDecimal instead of the
								// long conversions. At every level only the first matching child
								// is followed. For example, text 80000 becomes the decimal 80000
								// and then the double 80000 before DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCost", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				object current;
				int pos;
				seq640_seq_ closure;
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				int state = 1;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Outer filter over seq642, using the same ShortTermCapGainFor23 test as seq635.
		/// </summary>
		class seq641_filter : System.Collections.IEnumerable
		{
			public seq641_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq641_filter closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The seq642 enumerator is created on the first call and reused while the
						// state stays 2.
						var2_filter = new seq642_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Tests only the first ScheduleCGFor23 child of each ITR2 node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// Yields the qualifying ITR2 node and keeps the scan open for the next
						// call.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				object current;
				int pos;
				seq641_filter closure;
				/// <summary>
				/// Releases the seq642 enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				System.Collections.IEnumerator var2_filter;
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Selects the ITR2 children of the input's first node that have a ScheduleCGFor23 child,
		/// and feeds seq641.
		/// </summary>
		class seq642_filter : System.Collections.IEnumerable
		{
			public seq642_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq642_filter closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Any input items after the first are not read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test checks presence only, so an empty ScheduleCGFor23 element
							// still qualifies.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				object current;
				int pos;
				seq642_filter closure;
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Works like seq640, but the third item is the ImproveCost value under DeductSec48 instead
		/// of AquisitCost.
		/// </summary>
		class seq643_seq_ : System.Collections.IEnumerable
		{
			public seq643_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq643_seq_ closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns the node, then the attribute, then the number, one per call, and returns
				/// false afterwards.
				/// </summary>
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the unsigned long conversion path, as in seq640. The
								// five-level lookup happens only when this third item is
								// requested, so stopping after two items never reads it.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCost", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				object current;
				int pos;
				seq643_seq_ closure;
				/// <summary>
				/// Has no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				int state = 1;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
		/// <summary>
		/// Outer filter over seq645 with the same first-ScheduleCGFor23 test as seq635.
		/// </summary>
		class seq644_filter : System.Collections.IEnumerable
		{
			public seq644_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq644_filter closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Created on the first call from this sequence's input.
						var2_filter = new seq645_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Moves on to the next seq645 result when the first ScheduleCGFor23
							// child holds no ShortTermCapGainFor23 element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// The state remains 2, so the next call resumes here.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				object current;
				int pos;
				seq644_filter closure;
				/// <summary>
				/// Releases the seq645 enumerator for callers that stop early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				System.Collections.IEnumerator var2_filter;
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Performs the same ITR2 selection as seq636 and serves as the inner half for seq644.
		/// </summary>
		class seq645_filter : System.Collections.IEnumerable
		{
			public seq645_filter(System.Collections.IEnumerable var1_filter_elements_qname){ this.var1_filter_elements_qname = var1_filter_elements_qname;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq645_filter closure){
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first input item is used as the parent of the ITR2 scan.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Presence of a ScheduleCGFor23 child is enough to yield the ITR2
							// node.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Released as soon as the scan ends.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				object current;
				int pos;
				seq645_filter closure;
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
			}
			System.Collections.IEnumerable var1_filter_elements_qname;
		}
		partial class seq646_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the same three kinds of argument as seq637, seq640 and seq643: a node, an
			/// attribute name and the node to read below.
			/// </summary>
			public seq646_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current){this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator that starts in state 1, independent of other passes.
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq646_seq_ closure){
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 and the position back to zero, as the other enumerators do.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				public int Position{ get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				/// <summary>
				/// Owning sequence whose three stored inputs the enumerator reads.
				/// </summary>
				seq646_seq_ closure;
				/// <summary>
				/// Starts at 1, the value the other enumerators treat as not started.
				/// </summary>
				int state = 1;
			}
			/// <summary>
			/// Supplied node.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node below which values are looked up.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
		}
	}
	#endregion
}
