/*
 * Selects ITR4 elements that have a capital-gains schedule with a short-term gain entry, and
 * builds three-item sequences that pair two given attribute nodes with one figure read from that
 * entry. Each filter works in two stages. An inner enumerator takes the first input item, walks
 * its ITR4 child elements and keeps those with a ScheduleCGFor4 child. An outer enumerator then
 * keeps only those whose first ScheduleCGFor4 also holds ShortTermCapGainFor4. The seq classes
 * read full consideration, acquisition cost or improvement cost under OtherAsset and turn the text
 * into a whole-number string, all lazily through resumable state machines that keep their source
 * enumerator open between MoveNext calls.
 */
using System.Xml.Schema;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq714_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read until an enumerator's first
			/// MoveNext, so the work happens lazily when a caller iterates.
			/// </summary>
			public seq714_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting in state 1, so the filter can be walked
			/// more than once, each walk building a fresh seq715_filter underneath.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Resumable state machine: state 1 opens the inner filter, state 2 scans it, state 3
			/// releases it, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq714_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Holds the last matching ITR4 element; only meaningful after MoveNext has
				/// returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items handed out so far, so it reads 1 after the first successful
				/// MoveNext and 2 after the second.
				/// </summary>
				private int pos;

				/// <summary>
				/// Jumps straight to the finished state, so the next MoveNext returns false without
				/// opening the source again, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq714_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Enumerator over the seq715_filter results. It is created in state 1 and kept
				/// open across calls so scanning resumes where it stopped. It is released in state
				/// 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the source before scanning.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// The outer loop runs the state machine until it returns a value or reaches state
				/// 0. A break inside a case only leaves the switch, so the loop picks up the newly
				/// set state on its next pass.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								// The state is advanced before the source is opened, so the next
								// pass of the outer loop goes straight into scanning.
								state = 2;
								var2_filter = new seq715_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Pulls candidates one at a time from the inner filter. If the
								// source runs dry, state 3 is set and the inner break hands
								// control back to the outer loop, which then finishes the
								// sequence.
								while (true)
								{
									state = 2;
									if( !var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// Keeps a candidate only if its first ScheduleCGFor4 child
									// holds a ShortTermCapGainFor4 element. Because seq715_filter
									// passes only elements that have a ScheduleCGFor4 child, First
									// here always has an element to look into. Example: if the
									// inner filter yields two ITR4 elements and only the second
									// qualifies, the first call skips one, returns the second with
									// pos 1, and the next call hits the end and returns false.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										// Returning here leaves state at 2 and the source
										// enumerator positioned after the match, so the next call
										// continues with the following candidate.
										return true;
									}
									
									state = 2;
								}
								break;
							case 3:
								// State 0 is set first so that any later MoveNext leaves the outer
								// loop at once and returns false.
								state = 0;
								// Releases the inner enumerator as soon as the sequence is
								// exhausted, without waiting for the caller to dispose this one.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. After a full run
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage of the filter: it yields the ITR4 children of the first input item that
		/// contain a ScheduleCGFor4 element, and feeds seq714_filter.
		/// </summary>
		private class seq715_filter : System.Collections.IEnumerable
		{
			public seq715_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// The input sequence. Only its first item is examined, so later items never contribute
			/// ITR4 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq715_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq715_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Enumerator over the ITR4 child elements of the first input item. It stays open
				/// between calls so each MoveNext continues after the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				/// <summary>
				/// Same state layout as the outer filter: 1 opens, 2 scans, 3 releases, 0 is done.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								// Takes the first item of the input and lists its ITR4 children.
								// Example: if that item has three ITR4 children and only one has
								// ScheduleCGFor4, this enumerator yields exactly one element.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter_elements_qname.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// A candidate passes when at least one ScheduleCGFor4 child
									// exists. How many there are does not matter here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
							case 3:
								// Marks the sequence finished before releasing the child
								// enumerator, so repeated MoveNext calls return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if scanning stopped early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence: the two nodes given at construction, then the full
		/// consideration value read from the short-term gain entry of the given element.
		/// </summary>
		private class seq716_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes are yielded as they are. The third argument is the element
			/// whose ScheduleCGFor4 path is read in the last step.
			/// </summary>
			public seq716_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The element whose ScheduleCGFor4/ShortTermCapGainFor4/OtherAsset/FullConsideration
			/// path supplies the third item. Only the first match at each level is used.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq716_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq716_seq_ closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Each state produces exactly one item, 1 for the first node, 2 for the second and
				/// 3 for the computed value, then 0 ends the sequence.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// No loop work is needed. Every reachable case returns, so each call advances one
				/// item and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								// State is advanced before returning, so the next call yields the
								// second item.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state 0 before returning makes this the last item.
								// Nothing is read from the node until this third call.
								state = 0;
								// Follows the path taking the first element at each step, then
								// converts its text through decimal, integer, unsigned long,
								// decimal and double back to a string. Example: text 2500 becomes
								// decimal 2500, integer 2500, unsigned 2500, then double 2500 and
								// finally text again.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator opens no source and only reads nodes held by
				/// its closure.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		
		/// <summary>
		/// Same two-stage filter as seq714_filter, with seq718_filter as its first stage. It yields
		/// ITR4 elements whose first ScheduleCGFor4 contains ShortTermCapGainFor4.
		/// </summary>
		private class seq717_filter : System.Collections.IEnumerable
		{
			public seq717_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq717_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq717_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Enumerator over the seq718_filter results, kept open between calls and released
				/// in state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								// Builds the first-stage filter over the same input sequence, so
								// only that sequence's first item is searched.
								var2_filter = new seq718_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// Because the first stage already guarantees a ScheduleCGFor4
									// child, this test depends only on whether its first one has
									// ShortTermCapGainFor4.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Releases the first-stage enumerator once it is exhausted.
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
		/// First stage for seq717_filter: ITR4 children of the first input item that contain
		/// ScheduleCGFor4.
		/// </summary>
		private class seq718_filter : System.Collections.IEnumerable
		{
			public seq718_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq718_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq718_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								// Only the first input item is searched for ITR4 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter_elements_qname.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// Any number of ScheduleCGFor4 children, one or more, lets the
									// element through.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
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
		/// Three-item sequence like seq716_seq_, but its third item is the acquisition cost under
		/// OtherAsset/DeductSec48.
		/// </summary>
		private class seq719_seq_ : System.Collections.IEnumerable
		{
			public seq719_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The element whose
			/// ScheduleCGFor4/ShortTermCapGainFor4/OtherAsset/DeductSec48/AquisitCost path supplies
			/// the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq719_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq719_seq_ closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// 1, 2 and 3 each yield one item and 0 ends the sequence, so a full walk produces
				/// exactly three items.
				/// </summary>
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Last item: the state is set to 0 first, so the following call
								// returns false.
								state = 0;
								// Same conversion as the full consideration item, one level
								// deeper. Each FilterElements result is narrowed by First, so with
								// two DeductSec48 elements only the first one's AquisitCost is
								// read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCost", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		
		/// <summary>
		/// Same two-stage filter again, built on seq721_filter, passing ITR4 elements whose first
		/// ScheduleCGFor4 has ShortTermCapGainFor4.
		/// </summary>
		private class seq720_filter : System.Collections.IEnumerable
		{
			public seq720_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq720_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq720_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Enumerator over seq721_filter, opened on the first MoveNext and released when
				/// exhausted or disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								var2_filter = new seq721_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// Candidates that lack ShortTermCapGainFor4 are skipped in
									// this loop, so one MoveNext may pass over several elements
									// before returning.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Disposes the first stage as soon as no candidates remain.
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
		/// First stage for seq720_filter, keeping ITR4 children of the first input item that have
		/// ScheduleCGFor4.
		/// </summary>
		private class seq721_filter : System.Collections.IEnumerable
		{
			public seq721_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq721_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq721_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								// Later items of the input sequence are never consulted, because
								// First picks a single item.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter_elements_qname.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// The element is returned at once on a match. pos records how
									// many have been returned.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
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
		/// Three-item sequence whose third item is the improvement cost under
		/// OtherAsset/DeductSec48.
		/// </summary>
		private class seq722_seq_ : System.Collections.IEnumerable
		{
			public seq722_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The element whose
			/// ScheduleCGFor4/ShortTermCapGainFor4/OtherAsset/DeductSec48/ImproveCost path supplies
			/// the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq722_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq722_seq_ closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Begins at 1 so the first call yields the first attribute node.
				/// </summary>
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads ImproveCost next to AquisitCost under the same first
								// DeductSec48, converting the text along the same decimal,
								// integer, unsigned, double and string chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCost", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		
		/// <summary>
		/// Two-stage filter built on seq724_filter, passing ITR4 elements whose first
		/// ScheduleCGFor4 holds ShortTermCapGainFor4.
		/// </summary>
		private class seq723_filter : System.Collections.IEnumerable
		{
			public seq723_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq723_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq723_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Enumerator over seq724_filter. Keeping it open is what lets each MoveNext resume
				/// the scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								var2_filter = new seq724_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// Applies the short-term gain test to each candidate from the
									// first stage.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Releases the first stage when the scan ends.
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
		/// First stage for seq723_filter, keeping ITR4 children of the first input item that have
		/// ScheduleCGFor4.
		/// </summary>
		private class seq724_filter : System.Collections.IEnumerable
		{
			public seq724_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq724_filter closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private seq724_filter closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							default:
								continue;
							case 1:
								state = 2;
								// Only the first item of the stored sequence is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state = 2;
									if( !var2_filter_elements_qname.MoveNext()) 
									{
										state = 3;
										break;
									}
			
									// Elements without ScheduleCGFor4 are skipped and the loop
									// continues with the next child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
									
									state = 2;
								}
								break;
							case 3:
								state = 0;
								// Releases the child enumerator at the end of the sequence.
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
		
		private partial class seq725_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes two attribute nodes to yield first and the element whose capital-gains data is
			/// read for a later item.
			/// </summary>
			public seq725_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The element whose ScheduleCGFor4 data is read. The two nodes above are yielded
			/// unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// A new enumerator per call, so each walk starts again at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the closure so the nodes it holds are read only when items are requested.
				/// </summary>
				public Enumerator(seq725_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current;
				private int pos;

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items handed out so far.
				/// </summary>
				public int Position { get { return pos; } }
				
				private seq725_seq_ closure;
				
				public object Current
	   			{ 
	   				get { return current; }
	   			}
				/// <summary>
				/// Starts at 1 so the first MoveNext call begins with the first stored node.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
