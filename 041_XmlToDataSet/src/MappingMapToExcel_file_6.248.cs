/*
 * Builds lazy sequences over an income tax return XML tree. The filter classes pick ITR6 elements
 * from the first input node, and the seq_ classes yield a node, an attribute and a converted value
 * string in a fixed order. Each sequence class only stores its constructor arguments, and every
 * GetEnumerator call makes a fresh Enumerator that reads them through its closure field, so one
 * sequence can be enumerated many times. Filters are stacked: seq2765 wraps seq2766, seq2768 wraps
 * seq2769 which wraps seq2770, and seq2772 wraps seq2773 which wraps seq2774, each outer level
 * requiring one more element along the ScheduleBFLA, HP, IncBFLA path. Every enumerator is a state
 * machine in which state 1 sets up, state 2 scans or yields, state 3 cleans up and state 0 means
 * finished, so MoveNext must be called before Current is read.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#pragma warning disable 219	// ignore values assigned but not further used
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2764_join : System.Collections.IEnumerable
		{
			// IEnumerator for sequence2764
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases each filter enumerator held by the join and nulls each field, so a join
				/// abandoned partway does not keep its inner scans alive and a second Dispose never
				/// passes the same enumerator to MFEnumerator.Dispose twice.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter); var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter); var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter); var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter); var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter); var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter); var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter); var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter); var62_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter); var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter); var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter); var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter); var70_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter); var72_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter); var74_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter); var76_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter); var78_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter); var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter); var82_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter); var84_filter = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2765_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed unchanged to the inner seq2766_filter; nothing is read from
			/// it in the constructor, only once enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2765_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds an independent enumerator, so two loops over the same filter
				// keep separate positions and separate inner scans.
				return new Enumerator(this);
			}
			// IEnumerator for sequence2765_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; it keeps its old value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, so Position is 1 after the first successful
				/// MoveNext, 2 after the second, and so on.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_6.seq2765_filter closure;
				/// <summary>
				/// Inner filter enumerator, created on the first MoveNext and disposed and nulled
				/// once it runs out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means scanning inner items, 3 means the inner sequence is
				/// exhausted, 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2765_filter closure) { this.closure = closure; }
				
				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it: a later MoveNext
				/// skips its loop and returns false, and an open inner enumerator is left for
				/// Dispose to release.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Runs the state machine until it yields an item or reaches state 0; the outer
				/// while and the goto jumps let a single call pass from setup through scanning to
				/// cleanup without returning in between.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// The inner filter is built here, not in the constructor, so the
								// source is first touched on the first MoveNext.
								state = 2; var2_filter = new seq2766_filter(closure.var1_filter_elements_qname).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			// State stays 2 so the next call resumes the scan just after the item returned; when
			// the inner filter runs dry, control jumps to cleanup within the same call.
			state = 2; if (var2_filter.MoveNext() == false) { state = 3; goto case 3; }
			// Keeps an item only if its first ScheduleBFLA child has at least one HP child; the
			// inner seq2766_filter only passes ITR6 elements that have a ScheduleBFLA child, so
			// First always has an element to take here.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter/* filterset */.Current)))) == false) { state = 2; continue; }
			// The ITR6 element itself is yielded, not the HP element used in the test.
			current = var2_filter/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Releases the inner enumerator as soon as it is exhausted; with
								// state at 0, every later MoveNext returns false at once.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		return false;
							}
						}
					}
					// Reached only when MoveNext is entered with state already 0, after exhaustion
					// or Reset.
					return false;
				}
				public void Dispose()
				{
					// Releases the inner enumerator when the caller stops before the end; after
					// cleanup in state 3 the field is already null.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2766_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2766_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2766_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2766_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2766_filter closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Takes the first node of the source and enumerates its ITR6
								// children in the ITR6 namespace; any later source items are
								// ignored, so a source of two nodes yields ITR6 elements from the
								// first node only.
								state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			state = 2; if (var2_filter_elements_qname.MoveNext() == false) { state = 3; goto case 3; }
			// Skips ITR6 elements without a ScheduleBFLA child in the Corpmaster namespace, which
			// is what lets the outer filters take First of that child.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname/* filterset */.Current)) == false) { state = 2; continue; }
			current = var2_filter_elements_qname/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Disposes the child enumerator once no ITR6 children remain and
								// marks the sequence finished.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
		return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the child enumerator if enumeration stops early; it is already null
					// after normal exhaustion.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2767_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first of the three items.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose ScheduleBFLA subtree supplies the value for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2767_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2767_seq_
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Gives access to the three values captured when the sequence was created.
				/// </summary>
				private MappingMapToExcel_file_6.seq2767_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2767_seq_ closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields exactly three items in fixed order, one per call, and then false; it
				/// holds no inner enumerator, which is why Dispose is empty.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// First item: the node passed in, returned as is.
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							}
							
							case 2:
							{
								// Second item: a new attribute named by var2_create_qname whose
								// value is the boxed string n, built anew on every enumeration.
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							}
							
							case 3:
							{
								// Third item: the text of ScheduleBFLA, HP, IncBFLA,
								// IncOfCurYrUndHeadFromCYLA under var3_current, taking the first
								// match at each step, parsed as decimal and passed through
								// integer, unsigned long, decimal and double before turning back
								// into a string. Example: text 2500 stays 2500 through every
								// conversion and ends as the string form of the double 2500. State
								// 0 makes the next call return false.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
							}
						}
					}
					// Reached once all three items have been yielded or after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2768_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed to seq2769_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2768_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds an independent enumerator with its own three-level filter
				// chain.
				return new Enumerator(this);
			}
			// IEnumerator for sequence2768_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2768_filter closure;
				/// <summary>
				/// Enumerator over seq2769_filter, which already guarantees a ScheduleBFLA child
				/// with an HP child.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2768_filter closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Builds the chain seq2769_filter over seq2770_filter lazily, on
								// the first MoveNext.
								state = 2; var2_filter = new seq2769_filter(closure.var1_filter_elements_qname).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			// Keeping state 2 resumes the scan after the returned item; an exhausted inner chain
			// sends control straight to cleanup.
			state = 2; if (var2_filter.MoveNext() == false) { state = 3; goto case 3; }
			// Keeps items whose first ScheduleBFLA, HP, IncBFLA path has a
			// BFlossPrevYrUndSameHeadSetoff child; the inner filters check ScheduleBFLA and HP,
			// while IncBFLA is checked by no filter in this chain.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter/* filterset */.Current)))))))) == false) { state = 2; continue; }
			// Yields the ITR6 element, so the caller reads the set-off value from it again, as
			// seq2771_seq_ does from its var3_current.
			current = var2_filter/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Disposes the inner chain once exhausted; state 0 makes later
								// calls return false.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner chain if the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2769_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed to seq2770_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2769_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2769_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2769_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2769_filter closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Builds the inner seq2770_filter lazily, on the first MoveNext.
								state = 2; var2_filter = new seq2770_filter(closure.var1_filter_elements_qname).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			// An exhausted inner filter sends control to cleanup in the same call.
			state = 2; if (var2_filter.MoveNext() == false) { state = 3; goto case 3; }
			// Same test as seq2765_filter: the first ScheduleBFLA child must have an HP child, and
			// the inner filter ensures that ScheduleBFLA exists.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter/* filterset */.Current)))) == false) { state = 2; continue; }
			current = var2_filter/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Disposes the inner filter and marks the sequence finished.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner filter if enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2770_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent of the ITR6 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2770_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2770_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2770_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2770_filter closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Enumerates the ITR6 children of the first source node only, as
								// seq2766_filter does.
								state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			state = 2; if (var2_filter_elements_qname.MoveNext() == false) { state = 3; goto case 3; }
			// Drops ITR6 elements lacking a ScheduleBFLA child, so the outer filters can take
			// First of it.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname/* filterset */.Current)) == false) { state = 2; continue; }
			current = var2_filter_elements_qname/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Disposes the child enumerator once no ITR6 children remain.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
		return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the child enumerator when the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2771_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element whose ScheduleBFLA subtree supplies the value for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2771_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2771_seq_
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2771_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2771_seq_ closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the same three-item shape as seq2767_seq_, then false; only the element
				/// read for the third item differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// First item: the node passed in, returned as is.
								state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							}
							
							case 2:
							{
								// Second item: a new attribute named by var2_create_qname with the
								// boxed string n as its value.
								state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
							}
							
							case 3:
							{
								// Third item: the text of ScheduleBFLA, HP, IncBFLA,
								// BFlossPrevYrUndSameHeadSetoff under var3_current, first match at
								// each step, run through the same decimal, integer, unsigned long,
								// decimal and double chain; text 800 ends as the string form of
								// the double 800.
								state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
							}
						}
					}
					// Reached once the three items have been yielded or after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2772_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed to seq2773_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2772_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2772_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2772_filter closure;
				/// <summary>
				/// Enumerator over seq2773_filter, which only passes items whose ScheduleBFLA has
				/// an HP child.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2772_filter closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Builds the chain seq2773_filter over seq2774_filter lazily, on
								// the first MoveNext.
								state = 2; var2_filter = new seq2773_filter(closure.var1_filter_elements_qname).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			// Keeping state 2 resumes the scan after the returned item; an exhausted chain jumps
			// to cleanup.
			state = 2; if (var2_filter.MoveNext() == false) { state = 3; goto case 3; }
			// Keeps items whose first ScheduleBFLA, HP, IncBFLA path has a BFUnabsorbedDeprSetoff
			// child; as in seq2768_filter, IncBFLA is not tested by an inner filter.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter/* filterset */.Current)))))))) == false) { state = 2; continue; }
			// Yields the ITR6 element itself, not the matched BFUnabsorbedDeprSetoff element.
			current = var2_filter/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Disposes the inner chain once exhausted and marks the sequence
								// finished.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner chain if enumeration stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2773_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed to seq2774_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2773_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			// IEnumerator for sequence2773_filter
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2773_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2773_filter closure) { this.closure = closure; }
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
							{
								// Builds the inner seq2774_filter lazily, on the first MoveNext.
								state = 2; var2_filter = new seq2774_filter(closure.var1_filter_elements_qname).GetEnumerator();
	goto case 2;
							}
							
							case 2:
							{
		while (true /* infinite loop */ )
		{
			state = 2; if (var2_filter.MoveNext() == false) { state = 3; goto case 3; }
			// Requires the first ScheduleBFLA child to have an HP child, the same test as
			// seq2769_filter.
			if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter/* filterset */.Current)))) == false) { state = 2; continue; }
			current = var2_filter/* filterset */.Current; pos++; return true;
		}
							}
							
							case 3:
							{
								// Disposes the inner filter and marks the sequence finished.
								state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
		return false;
							}
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the inner filter when the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		// MapForce generated MappingMapToExcel_file_6 class
		partial class seq2774_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence read by this filter's enumerator once enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2774_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call builds an independent enumerator over the stored source.
				return new Enumerator(this);
			}
			// IEnumerator for sequence2774_filter
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_6.seq2774_filter closure;
				/// <summary>
				/// Enumerator over ITR6 elements, filled when enumeration starts and released on
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext performs setup.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq2774_filter closure) { this.closure = closure; }
				
				/// <summary>
				/// Setting state to 0 ends the sequence rather than restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
		#pragma warning restore 219
	}
}
