/*
 * Builds part of an output tree as lazy sequences: each helper class stores the names and nodes it
 * is given and returns a fresh enumerator that yields child items one per MoveNext call. Each
 * enumerator is a small state machine: an integer state picks the label to resume at, 1 means not
 * started and 0 means finished. seq3779_filter walks input elements and passes on only those that
 * have a ScheduleDDT child. seq3780_join yields a fixed head of three items, then one built
 * element per DDT entry of its context node. seq3781_seq_ yields ten elements that all share one
 * name, each filled by a pair class that yields two attribute nodes and then a fixed string.
 */
using Altova.Mapforce;
using Altova.Functions;
using Functions = Altova.Functions;
using System; 
using Altova.Types; 
using System.Collections; namespace XmlToDataSet
{               
public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
{
   				 
	#region "HelperClasses"
	private partial class seq3779_filter : IEnumerable
	{   
		/// <summary>
		/// Lazy filter enumerator: it pulls ITR6 child elements from an inner enumerator and yields
		/// only those that contain at least one ScheduleDDT child, so nothing is searched until the
		/// caller asks for the next item.
		/// </summary>
		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3779_filter closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
		
			/// <summary>
			/// Counts the items yielded so far, so it is 1 after the first successful MoveNext and
			/// 0 before it.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
		
			/// <summary>
			/// Holds the last yielded item and is null until the first successful MoveNext.
			/// </summary>
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			/// <summary>
			/// The loop and switch turn the saved state into a jump to the matching label, so each
			/// call picks up where the last one returned. State 1 opens the inner sequence, state 2
			/// scans it, state 3 releases it. A call that finds state 0 skips the loop and returns
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				// Opens the inner sequence: it takes the first item of the closure's element
				// sequence and enumerates its ITR6 children in the given namespace. State is set
				// to 2 first, so a later call resumes scanning and does not open the sequence
				// again.
				var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				
				case_2:
				while (true)
				{
					state = 2; // resume
					// When the inner sequence runs out, control goes straight to the cleanup label
					// and this call returns false.
					if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case_3; }
					
					// An ITR6 element passes when it has one or more ScheduleDDT children in the
					// second namespace. Passing elements leave the loop and are yielded, and
					// others are skipped in the same call. For example, with three ITR6 elements
					// where only the second has a ScheduleDDT child, the first call skips one and
					// yields the second, and the next call skips the third and returns false.
					if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDDT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
					break;
					
					state = 2; // resume
				}
				
				// Yields the inner enumerator's current element itself, and counting here keeps
				// Position equal to the number of elements that passed the filter.
				current = var2_filter_elements_qname.Current;
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				// Releases the inner enumerator as soon as it is exhausted, and clearing the field
				// stops the stale reference from being used again.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false;
				}
				// Reached when MoveNext is called with state already 0, so every call after the
				// end keeps returning false.
				return false;
			}
			
			/* If this is used with the using C# construct, it prevents a memory leak by releasing the input enumerator. */
			public void Dispose()
			{
				// Lets a caller that stops before the end release the inner enumerator that
				// MoveNext would otherwise release only on exhaustion.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
			
			private object current = null;
			private int pos = 0;
	private seq3779_filter closure = null;
	private IEnumerator var2_filter_elements_qname = null;

    /// <summary>
    /// Starting at 1 makes the first MoveNext enter the initial case.
    /// </summary>
    private int state = 1;
		};
	}

	/// <summary>
	/// Holds the names and prebuilt nodes for one joined sequence. Each enumeration yields a "DDT"
	/// attribute, a stored element, a summary element built from seq3781_seq_, and then one element
	/// per DDT entry under the context node's first ScheduleDDT child.
	/// </summary>
	private class seq3780_join : IEnumerable
	{   
		private QName var1_create_qname;
		private IMFNode var2_create_element_qname;
		private QName var3_create_qname;
		private QName var4_create_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var12_create_attribute_qname;
		private IMFNode var13_create_attribute_qname;
		private IMFNode var14_create_attribute_qname;
		private IMFNode var15_create_attribute_qname;
		/// <summary>
		/// Context node whose ScheduleDDT child supplies the DDT entries walked in the final cases.
		/// </summary>
		private IMFNode var16_current;
		private QName var18_create_qname;

		/// <summary>
		/// Stores every argument by reference. Nothing is built until an enumerator runs, so the
		/// same nodes are handed to each element built from this closure.
		/// </summary>
		public seq3780_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_current, QName var18_create_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_element_qname = var2_create_element_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_qname = var4_create_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
			this.var10_create_attribute_qname = var10_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			this.var12_create_attribute_qname = var12_create_attribute_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var15_create_attribute_qname = var15_create_attribute_qname;
			this.var16_current = var16_current;
			this.var18_create_qname = var18_create_qname;
		}

		/// <summary>
		/// Each call returns a new enumerator with its own state and position, so separate passes
		/// over the sequence do not interfere. They share only the stored fields, which they read
		/// and never change.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3780_join closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			/// <summary>
			/// Yields three fixed items, one per call in cases 1 to 3, then one item per DDT
			/// element from case 5, and finishes in case 6. For example, if the first ScheduleDDT
			/// child has two DDT children, the calls yield five items with Position 1 to 5, and the
			/// sixth call returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				case 4:
					goto case_4;
				case 5:
					goto case_5;
				case 6:
					goto case_6;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				// First item: a new attribute named by var1 whose value is the boxed string "DDT",
				// built fresh on each enumeration.
				current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("DDT"));
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				// Second item is the stored element node itself, so every enumeration yields that
				// same instance.
				current = closure.var2_create_element_qname;
				pos++;
				return true;
				
				case_3:
				state = 4;
				
				// Third item: an element named by var3 whose content is the ten-element sequence
				// from seq3781_seq_. That sequence is enumerated only when the element's content
				// is read.
				current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3781_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
				
				pos++;
				return true;
				
				case_4:
				state = 5;
				// Opens the DDT children of the first ScheduleDDT child of var16_current. DDT
				// children of any later ScheduleDDT siblings are not visited.
				var17_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("DDT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleDDT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)closure.var16_current))).GetEnumerator();
				// Each later call lands here and advances the DDT enumerator by one element.
				case_5:
				state = 5; // resume
				// Sets state 6 before jumping, so the cleanup case runs once and later calls see
				// state 0.
				if (!var17_filter_elements_qname.MoveNext()) { state = 6; goto case_6; }
				
				// Builds one element per DDT entry, again named by var3, with content from
				// seq3792_seq_ that also receives the current DDT node. Its arguments are
				// positional and in a different order from the seq3781_seq_ call above (var6
				// before var5 and var7, plus var18 and the DDT node), so a reorder here changes
				// which node fills which slot.
				current = Functions.Core.CreateElement(closure.var3_create_qname, new seq3792_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var18_create_qname, (IMFNode)var17_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
				
				pos++;
				return true;
				
				case_6:
				state = 0;
				
				// Releases the DDT enumerator once it is exhausted.
				Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
				var17_filter_elements_qname = null;
				return false;
				}
				return false;
			}
			
			/* If this is used with the using C# construct, it prevents a memory leak by releasing the input enumerator. */
			public void Dispose()
			{
				// Frees the DDT enumerator when iteration is abandoned during the per-DDT phase.
				// Before case 4 the field is still null.
				Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
				var17_filter_elements_qname = null;
			}
			
			private object current = null;
			private int pos = 0;
	private seq3780_join closure = null;
	/// <summary>
	/// Non-null only from case 4 until exhaustion or Dispose.
	/// </summary>
	private IEnumerator var17_filter_elements_qname = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Supplies the content of the summary element: exactly ten elements, all named by var1. The
	/// k-th element pairs the shared attribute var2 with the k-th of var3 to var12 through its own
	/// pair class.
	/// </summary>
	private class seq3781_seq_ : IEnumerable
	{   
		private QName var1_create_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_create_attribute_qname;
		private IMFNode var4_create_attribute_qname;
		private IMFNode var5_create_attribute_qname;
		private IMFNode var6_create_attribute_qname;
		private IMFNode var7_create_attribute_qname;
		private IMFNode var8_create_attribute_qname;
		private IMFNode var9_create_attribute_qname;
		private IMFNode var10_create_attribute_qname;
		private IMFNode var11_create_attribute_qname;
		private IMFNode var12_create_attribute_qname;

		public seq3781_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var8_create_attribute_qname = var8_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
			this.var10_create_attribute_qname = var10_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			this.var12_create_attribute_qname = var12_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3781_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			/// <summary>
			/// Ten states, one element per call, and no inner enumerator. A full pass yields ten
			/// items with Position ending at 10, and the eleventh call finds state 0 and returns
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				case 4:
					goto case_4;
				case 5:
					goto case_5;
				case 6:
					goto case_6;
				case 7:
					goto case_7;
				case 8:
					goto case_8;
				case 9:
					goto case_9;
				case 10:
					goto case_10;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				// First element: var2, var3 and the text "DateDeclare" supplied by seq3782_seq_.
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3782_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				// Second element: var2 paired with var4, with the text "RateType".
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3783_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
				
				pos++;
				return true;
				
				case_3:
				state = 4;
				
				// Third element uses var5 with "RateDividend". The cases after it follow the same
				// pattern with var6 to var12.
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3784_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
				
				pos++;
				return true;
				
				case_4:
				state = 5;
				
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3785_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
				
				pos++;
				return true;
				
				case_5:
				state = 6;
				
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3786_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
				
				pos++;
				return true;
				
				case_6:
				state = 7;
				
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3787_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
				
				pos++;
				return true;
				
				case_7:
				state = 8;
				
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3788_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
				
				pos++;
				return true;
				
				case_8:
				state = 9;
				
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3789_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
				
				pos++;
				return true;
				
				case_9:
				state = 10;
				
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3790_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
				
				pos++;
				return true;
				
				case_10:
				state = 0;
				
				// The last case sets state 0 but still returns true, so this element is yielded
				// and only the next call reports the end.
				current = Functions.Core.CreateElement(closure.var1_create_qname, new seq3791_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
				
				pos++;
				return true;
				}
				return false;
			}
			
			/// <summary>
			/// Nothing to release, because this enumerator opens no inner sequence.
			/// </summary>
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3781_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Yields three items in order: the two stored attribute nodes, then the string "DateDeclare".
	/// The string is a plain value, not a node.
	/// </summary>
	private class seq3782_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		/// <summary>
		/// The same shape is repeated in each pair class, and only the trailing string differs.
		/// </summary>
		public seq3782_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3782_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			/// <summary>
			/// One item per call, with states 1 to 3. Case 3 sets state 0 before yielding the
			/// string, so the fourth call returns false and Position ends at 3.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				// The shared attribute comes first, ahead of the class-specific attribute.
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				// A constant string yielded after the two attributes.
				current = "DateDeclare";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3782_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence as seq3782_seq_, ending with "RateType".
	/// </summary>
	private class seq3783_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3783_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3783_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				// Trailing string for the second summary element.
				current = "RateType";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3783_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "RateDividend".
	/// </summary>
	private class seq3784_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3784_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3784_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "RateDividend";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3784_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "AmtAnyDivid".
	/// </summary>
	private class seq3785_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3785_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3785_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "AmtAnyDivid";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3785_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "AddLITPayUs115_O".
	/// </summary>
	private class seq3786_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3786_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3786_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "AddLITPayUs115_O";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3786_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "Surcharge".
	/// </summary>
	private class seq3787_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3787_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3787_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "Surcharge";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3787_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "EducationCess".
	/// </summary>
	private class seq3788_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3788_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3788_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "EducationCess";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3788_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "TotDDTPayable".
	/// </summary>
	private class seq3789_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3789_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3789_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "TotDDTPayable";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3789_seq_ closure = null;

    private int state = 1;
		};
	}

	/// <summary>
	/// Same three-item sequence, ending with "IntPayUs115P".
	/// </summary>
	private class seq3790_seq_ : IEnumerable
	{   
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3790_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator
		{
			public Enumerator(seq3790_seq_ closure)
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
		
			public Object Current
			{
				get
				{
					return current;
				}
			}
			
			public bool MoveNext()
			{
				while (state != 0)
				{
				switch (state)
				{
				case 1:
					goto case_1;
				case 2:
					goto case_2;
				case 3:
					goto case_3;
				default:
					continue;
				}
				
				case_1: // initial
				state = 2;
				
				current = closure.var1_create_attribute_qname;
				
				pos++;
				return true;
				
				case_2:
				state = 3;
				
				current = closure.var2_create_attribute_qname;
				
				pos++;
				return true;
				
				case_3:
				state = 0;
				
				current = "IntPayUs115P";
				
				pos++;
				return true;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
			
			private object current = null;
			private int pos = 0;
	private seq3790_seq_ closure = null;

    private int state = 1;
		};
	}

	private partial class seq3791_seq_ : IEnumerable
	{   
		/// <summary>
		/// Holds the pair of attributes for the tenth summary element, which seq3781_seq_ yields
		/// last.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;

		public seq3791_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Like the other helpers, it returns a new Enumerator for each pass over the stored pair.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	}

	#endregion //HelperClasses                             

}
}
