/*
 * Builds lazy node sequences over an XML tree using hand-written state-machine enumerators. In
 * each *_filter pair, the inner filter takes the first node of its input sequence, walks that
 * node's ITR6 child elements and passes on those with a ScheduleCG child. The outer filter pulls
 * from the inner one and keeps only the elements whose first ScheduleCG child has a
 * LongTermCapGain child. seq2409_seq_, seq2412_seq_ and seq2415_seq_ each yield three items in a
 * fixed order: a supplied attribute node, a new attribute with value "n", and a number read from
 * one leaf under ScheduleCG/LongTermCapGain/OtherAssetProviso112/DeductSec48, turned back into a
 * string. No input is read until MoveNext is first called, and each walk keeps its progress in the
 * state, pos and current fields.
 */
using Altova;
using Altova.Mapforce;

using System;
using XMLFunctions = global::Altova.Functions.Core;
using IMFNode = global::Altova.Mapforce.IMFNode;
using IMFEnumerator = global::Altova.Mapforce.IMFEnumerator;
using MFEnumerator = global::Altova.Mapforce.MFEnumerator;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		private partial class seq2407_filter : global::System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Pulls from a seq2408_filter built over closure.var1_filter_elements_qname and
				/// returns true for each element whose first ScheduleCG child has a LongTermCapGain
				/// child. State 1 sets up the source, 2 scans it, 3 disposes it and 0 means
				/// finished.
				/// </summary>
				public bool MoveNext()
				{
					// The outer loop lets one call pass through several states. After case 1, or
					// after case 2 drains its source, it loops again instead of returning, so a
					// single MoveNext can set up, scan and finish.
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// The inner enumerator is only created on the first MoveNext, so
								// building the sequence costs nothing until it is walked.
								var2_filter = new seq2408_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									// Setting state 2 on every pass keeps the enumerator in the
									// scan state between calls. A match returns with state still
									// 2, so the next MoveNext resumes with the next source item.
									state = 2;
									bool more = var2_filter.MoveNext();
									if( !more )
									{
										// The source is exhausted, so state 3 sends the outer loop
										// to the cleanup case, which returns false.
										state = 3;
										break;
									}
									// First picks only the first ScheduleCG child, so a
									// LongTermCapGain under a later ScheduleCG does not count.
									// Example: an element with ScheduleCG A (no LongTermCapGain)
									// followed by ScheduleCG B (with one) is skipped.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) == true )
									{
										// current holds the source element itself, not the
										// LongTermCapGain node that was tested. pos counts matches
										// and is 1 after the first one.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							// Cleanup runs once. Afterwards state 0 stops every later call at the
							// loop guard.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								// Clearing the field drops the reference to the drained source, so
								// Dispose has nothing left to release.
								var2_filter = null;
								return false;
						}
					}
					// Only reached when state is already 0, which happens after the end of the
					// sequence or after Reset.
					return false;
				}
				
				/// <summary>
				/// Releases the inner source when a consumer stops before the end. It leaves state
				/// unchanged.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Filters the ITR6 child elements of the first node in var1_filter_elements_qname, keeping
		/// those with a ScheduleCG child. It is the source for seq2407_filter.
		/// </summary>
		private class seq2408_filter : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence. Only its first item is used, and it is read when enumeration
			/// starts, not when the filter is built.
			/// </summary>
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2408_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator with its own state, so the same filter can be
			/// walked more than once.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The closure reference is how the enumerator reaches the filter's captured input.
				/// </summary>
				public Enumerator(seq2408_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				/// <summary>
				/// The number of items yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				private seq2408_filter closure;
				/// <summary>
				/// The enumerator over the ITR6 children. It is null before the first MoveNext and
				/// again after cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// 1 means not started, 2 means scanning, 3 means cleanup is due and 0 means
				/// finished.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Reset ends the walk instead of rewinding it. With state 0 the next MoveNext
				/// returns false at once, so a fresh walk needs a new GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// First returns an object, so it is cast to IMFNode.
								// FilterElements then yields only the ITR6 children of that node.
								var2_filter_elements_qname = XMLFunctions.FilterElements(XMLFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XMLFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									state = 2;
									// Each call takes the next ITR6 child. A false result means
									// every child has been examined.
									bool more = var2_filter_elements_qname.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// Exists is true when at least one ScheduleCG child is
									// present. Elements without one are skipped without being
									// reported.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) == true )
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// The ITR6 enumerator is disposed as soon as it is drained, not
								// left for the caller's Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Lets a consumer that stops early release the ITR6 enumerator.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// A fixed three-item sequence for one source node: the given attribute, a new attribute
		/// named by var2_create_qname with value "n", then the AquisitCostNoIndex value as a
		/// string.
		/// </summary>
		private class seq2409_seq_ : global::System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose ScheduleCG descendant path is read for the third item.
			/// </summary>
			IMFNode var3_current;
			public seq2409_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2409_seq_ closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2409_seq_ closure;

				/// <summary>
				/// 1, 2 and 3 select the next item to yield. 0 means all three have been yielded.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								state = 2;
								// The first item is the caller's attribute node, passed through as
								// it is.
								current = (IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// CreateAttribute runs when state 2 is reached, so each walk of
								// the sequence calls it again.
								current = XMLFunctions.CreateAttribute(closure.var2_create_qname, XMLFunctions.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows ScheduleCG, LongTermCapGain, OtherAssetProviso112,
								// DeductSec48 and then AquisitCostNoIndex, taking the first
								// element at each level. The text is parsed as a decimal, made
								// integral, passed through ulong and decimal to double, then
								// formatted, so the result is a whole number. For example, text
								// "2500" comes out as "2500".
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("AquisitCostNoIndex", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					// Reached on the fourth call, after the third item has set state to 0.
					return false;
				}
				
				/// <summary>
				/// Has nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Runs the same two-stage test as seq2407_filter, but over a seq2411_filter source. It
		/// keeps elements whose first ScheduleCG has a LongTermCapGain child.
		/// </summary>
		private class seq2410_filter : global::System.Collections.IEnumerable
		{
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2410_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2410_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2410_filter closure;
				/// <summary>
				/// The seq2411_filter enumerator. It is null until the first MoveNext and after
				/// cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter = null;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// The source is only created when the walk begins, not when the
								// filter is built.
								var2_filter = new seq2411_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									// A match returns with state still 2, so scanning resumes at
									// the next element on the following call.
									state = 2;
									bool more = var2_filter.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// Only the first ScheduleCG child is tested for a
									// LongTermCapGain child.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) == true )
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// The drained source is released here, once, before the sequence
								// reports its end.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the source when a consumer stops before the end.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Mirrors seq2408_filter: it yields the ITR6 children of the first input node that have a
		/// ScheduleCG child, and it feeds seq2410_filter.
		/// </summary>
		private class seq2411_filter : global::System.Collections.IEnumerable
		{
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2411_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2411_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2411_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// Starts at 1, so the first MoveNext builds the ITR6 enumerator.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					// Sets the finished state, so MoveNext returns false until a new enumerator is
					// made.
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// Only the first item of the input is searched for ITR6 children.
								var2_filter_elements_qname = XMLFunctions.FilterElements(XMLFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XMLFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									state = 2;
									bool more = var2_filter_elements_qname.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// Any ScheduleCG child is enough, whatever its content.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) == true )
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// Disposes the ITR6 enumerator once the scan has examined every
								// child.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the same three items as seq2409_seq_, except that the third reads
		/// ImproveCostNoIndex under DeductSec48.
		/// </summary>
		private class seq2412_seq_ : global::System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			public seq2412_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2412_seq_ closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2412_seq_ closure;

				/// <summary>
				/// Each state yields one item and advances, so exactly three items come out before
				/// MoveNext returns false.
				/// </summary>
				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								state = 2;
								// The first item is the supplied attribute node, unchanged.
								current = (IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a freshly created attribute whose value is
								// "n".
								current = XMLFunctions.CreateAttribute(closure.var2_create_qname, XMLFunctions.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same path and numeric chain as in seq2409_seq_, ending
								// at ImproveCostNoIndex. Because of the integer step the output
								// has no fraction, so text "800" yields "800".
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ImproveCostNoIndex", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to dispose, because all three items are computed directly.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Applies the LongTermCapGain test on top of a seq2414_filter source, in the same way as
		/// seq2407_filter.
		/// </summary>
		private class seq2413_filter : global::System.Collections.IEnumerable
		{
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2413_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2413_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2413_filter closure;
				/// <summary>
				/// The seq2414_filter enumerator. It is null until the first MoveNext and after
				/// cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter = null;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// The source is created on the first MoveNext only.
								var2_filter = new seq2414_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									state = 2;
									bool more = var2_filter.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// Elements are kept only if their first ScheduleCG child
									// contains a LongTermCapGain child.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) == true )
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// The drained source is released before false is returned.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Filters the ITR6 children of the first input node down to those with a ScheduleCG child,
		/// as the source for seq2413_filter.
		/// </summary>
		private class seq2414_filter : global::System.Collections.IEnumerable
		{
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2414_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2414_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2414_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname = null;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// Only the first input item is used as the parent whose ITR6
								// children are listed.
								var2_filter_elements_qname = XMLFunctions.FilterElements(XMLFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XMLFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									state = 2;
									bool more = var2_filter_elements_qname.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// Passes an ITR6 element on when it has at least one
									// ScheduleCG child.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) == true )
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// Releases the ITR6 enumerator once all of its children have been
								// checked.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields the same three items as seq2409_seq_, except that the third reads ExpOnTrans
		/// under DeductSec48.
		/// </summary>
		private class seq2415_seq_ : global::System.Collections.IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node that the ExpOnTrans path starts from.
			/// </summary>
			IMFNode var3_current;
			public seq2415_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2415_seq_ closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2415_seq_ closure;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								state = 2;
								// The first item is the supplied attribute node.
								current = (IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute with value "n", named by
								// var2_create_qname.
								current = XMLFunctions.CreateAttribute(closure.var2_create_qname, XMLFunctions.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first ExpOnTrans element along ScheduleCG,
								// LongTermCapGain, OtherAssetProviso112 and DeductSec48. It then
								// runs the text through the decimal, integer, ulong and double
								// steps before formatting, so "1200" comes out as "1200".
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Runs the same LongTermCapGain test as seq2407_filter, over a seq2417_filter source.
		/// </summary>
		private class seq2416_filter : global::System.Collections.IEnumerable
		{
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2416_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2416_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2416_filter closure;
				/// <summary>
				/// The seq2417_filter enumerator. It is null until the first MoveNext and after
				/// cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter = null;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// The source is only built once iteration starts.
								var2_filter = new seq2417_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									state = 2;
									bool more = var2_filter.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// The element passes when its first ScheduleCG child has any
									// LongTermCapGain child.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)XMLFunctions.First(XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))) ) == true )
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// Cleanup disposes the drained source a single time.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields the ITR6 children of the first input node that have a ScheduleCG child, and feeds
		/// seq2416_filter.
		/// </summary>
		private class seq2417_filter : global::System.Collections.IEnumerable
		{
			global::System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2417_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2417_filter closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2417_filter closure;
				/// <summary>
				/// The enumerator over the ITR6 children. It is null before the first MoveNext and
				/// after cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname = null;

				int state = 1;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while( state != 0 )
					{
						switch( state )
						{
							case 1: // start
								// start of filter
								state = 2;
								// The ITR6 children are taken from the first item of the captured
								// input only.
								var2_filter_elements_qname = XMLFunctions.FilterElements(XMLFunctions.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)XMLFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while( true )
								{
									state = 2;
									bool more = var2_filter_elements_qname.MoveNext();
									if( !more )
									{
										state = 3;
										break;
									}
									// ITR6 elements without a ScheduleCG child are skipped.
									if( XMLFunctions.Exists( XMLFunctions.FilterElements(XMLFunctions.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current) ) == true )
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// end of filter
								break;
							case 3:
								state = 0;
								// The ITR6 enumerator is released as soon as the scan ends.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq2418_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The attribute node supplied by the caller and stored for the enumerator.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			/// <summary>
			/// Stores the three inputs, which the enumerator reaches through closure.
			/// </summary>
			public seq2418_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the sequence object so that MoveNext can read its stored inputs.
				/// </summary>
				public Enumerator(seq2418_seq_ closure)
				{
					this.closure = closure;
				}
				private global::System.Object current;
				private int pos;
				private seq2418_seq_ closure;

				/// <summary>
				/// Starts at 1, so the first MoveNext handles the first item.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Sets the finished state and clears the count, so the enumerator yields nothing
				/// more until GetEnumerator is called again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
