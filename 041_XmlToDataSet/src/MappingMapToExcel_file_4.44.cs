/*
 * Builds, lazily, part of an output XML tree from an ITR4 input document, using nested IEnumerable
 * classes whose IMFEnumerator state machines yield the children (attribute nodes, element nodes or
 * plain strings) of one output element each, for Core.CreateElement to consume. seq486_filter
 * picks the ITR4 elements that have a Schedule80G child. seq487_join yields a fixed attribute, a
 * ready-made element, one element filled from seq488_seq_, and then one element per DoneeWithPan
 * found under Schedule80G/Don100PercentApprReqd, filled from seq495_seq_. In every enumerator,
 * state names the next item to produce, 0 means finished, and Position counts items yielded so
 * far. Nodes handed to a constructor are stored in fields and passed on to the inner sequences, so
 * one node reference can appear under several output elements.
 */
using System.Xml.XPath;
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq486_filter : IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1 over the same closure, so
			/// the filter can be walked again from the start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			/// <summary>
			/// Yields, one per MoveNext, each ITR4 child of the closure's first
			/// var1_filter_elements_qname node that has at least one Schedule80G child, in the
			/// order FilterElements returns them.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded node; it has meaning only after MoveNext has returned true.
				/// </summary>
				private object current; 
				private int pos = 0; 
				private seq486_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 candidates; it is created on the first MoveNext
				/// rather than in the constructor, so no input is read until enumeration starts,
				/// and it is disposed and cleared when the walk ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning candidates, 3 means release the inner
				/// enumerator, 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq486_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state rather than going back to state 1, so a MoveNext after
				/// Reset returns false; only the counter is cleared.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of matches yielded so far: 0 before the first successful MoveNext, 1
				/// after it.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Runs the state machine until it yields a match, returning true and leaving state
				/// 2 so the next call resumes the scan, or runs out of candidates, where state 3
				/// releases the inner enumerator and returns false.
				/// </summary>
				public bool MoveNext()
				{
				  while (state != 0)
				  {
				    switch (state)
				    {
				       case 1:
				         state = 2;
				         // Core.First reduces the closure's sequence to its first node, so only
				         // ITR4 children of that one node are scanned and any later nodes in that
				         // sequence are not looked at.
				         var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				         // Falls straight into the scan, so the first call both opens the
				         // candidate enumerator and looks for the first match.
				         goto case 2;
				       case 2:
				         // Skips candidates without a Schedule80G child; it leaves only by break,
				         // on a match, or by the jump to state 3 when the candidates run out.
				         for ( ; ; )
				         {
				           state = 2;
				           if (!var2_filter_elements_qname.MoveNext())
				           {
				              state = 3;
				              goto case 3;
				           }
				           // Keeps a candidate only when Core.Exists finds a Schedule80G child in
				           // the master namespace. Example: ITR4 children A with none, B with one
				           // and C with two yield B then C, with Position 1 and then 2.
				           if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
				           {
				             break;
				           }
				           state = 2;
				         }
				         // Reached only through the break above, so current always holds a
				         // matching ITR4 element here.
				         current=var2_filter_elements_qname.Current;
				         ++pos;
				         return true;
				         
				       // End of the candidates: the inner enumerator is released and the field
				       // nulled, so no reference to it remains after a full walk.
				       case 3:
				         state = 0;
				         MFEnumerator.Dispose(var2_filter_elements_qname);
				         var2_filter_elements_qname = null;
				         return false;
				       
				    }
				  }
				  // Reached only when state is already 0, after the end of the candidates or after
				  // Reset.
				  return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when enumeration is stopped early; after a
				/// complete walk the field has already been set to null in state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Holds the names and nodes from which the children of one output element are built;
		/// var15_current is the input node searched for DoneeWithPan entries, and the rest are
		/// yielded directly or passed on to seq488_seq_ and seq495_seq_.
		/// </summary>
		private class seq487_join : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_current;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;

			/// <summary>
			/// Only stores its arguments; nothing is created or searched until an enumerator runs,
			/// so each walk searches var15_current afresh.
			/// </summary>
			public seq487_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname)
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
			this.var10_create_element_qname = var10_create_element_qname;
			this.var11_create_element_qname = var11_create_element_qname;
			this.var12_create_element_qname = var12_create_element_qname;
			this.var13_create_attribute_qname = var13_create_attribute_qname;
			this.var14_create_attribute_qname = var14_create_attribute_qname;
			this.var15_current = var15_current;
			this.var17_create_attribute_qname = var17_create_attribute_qname;
			this.var18_create_attribute_qname = var18_create_attribute_qname;
			this.var19_create_attribute_qname = var19_create_attribute_qname;
			this.var20_create_attribute_qname = var20_create_attribute_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, so each walk builds new attribute and wrapper elements
			/// and repeats the DoneeWithPan search.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			/// <summary>
			/// Yields in order a new attribute, the var2 element, one element from seq488_seq_,
			/// then one element per DoneeWithPan. With n DoneeWithPan entries it yields 3 + n
			/// items, so with none it still yields the first three.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq487_join closure;
				/// <summary>
				/// Enumerator over the DoneeWithPan elements; it is opened in state 4, only after
				/// the three fixed items have been yielded.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;
				/// <summary>
				/// States 1 to 3 yield the fixed items, 4 opens the donee search, 5 yields one
				/// element per donee, 6 releases the search, 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq487_join closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Same behaviour as the other enumerators: it jumps to the finished state instead
				/// of restarting.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Each case that yields sets the next state before returning, so a call resumes
				/// exactly where the previous one stopped.
				/// </summary>
				public bool MoveNext()
				{
				  while (state != 0)
				  {
				    switch (state)
				    {
				       case 1:
				         state = 2;
				         // A new attribute named by var1_create_qname with the fixed value 80G100R
				         // is made on every walk; Core.Box wraps the string before it becomes the
				         // attribute value.
				         current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("80G100R"));
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         // The element given to the constructor is yielded as it is; no new node
				         // is built in this step.
				         current = closure.var2_create_element_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 4;
				         // The wrapper's children come from a new seq488_seq_ given closure fields
				         // var4 through var14; it uses var3_create_qname as its name, the same
				         // name every per-donee element below gets.
				         current = Core.CreateElement(closure.var3_create_qname, new seq488_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
				         ++pos;
				         return true;
				       
				       case 4:
				         state = 5;
				         // Descends var15_current to Schedule80G, then Don100PercentApprReqd, then
				         // DoneeWithPan, with Core.First keeping only the first match at each of
				         // the first two levels, so donees under a second Schedule80G or a second
				         // Don100PercentApprReqd are not reached.
				         var16_filter_elements_qname = Core.FilterElements(Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
				         // Goes on to the first donee in the same call, so the fourth MoveNext
				         // already returns the first per-donee element or ends the sequence.
				         goto case 5;
				       case 5:
				         state = 5;
				         // When no donee is left, state 6 is set and the goto below runs the
				         // cleanup in the same call, so the caller gets false at once.
				         if (!var16_filter_elements_qname.MoveNext())
				         {
				           state = 6;
				         }
				         else
				         {
				           // Each donee gets a new element with the shared var3 name; seq495_seq_
				           // receives the donee as its fourth argument and a different selection
				           // and order of the shared attributes than seq488_seq_, with var7 ahead
				           // of var5 and var17 to var20 used where seq488_seq_ gets var6 and var10
				           // to var12.
				           current=Core.CreateElement(closure.var3_create_qname, new seq495_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_attribute_qname, closure.var14_create_attribute_qname));
				           ++pos;
				           return true;
				         }
				         goto case 6;
				         
				       case 6:
				         state = 0;
				         // Releases the donee search and drops the reference before finishing.
				         MFEnumerator.Dispose(var16_filter_elements_qname);
				         var16_filter_elements_qname = null;
				         return false;
				       
				    }
				  }
				  // Reached only when state is already 0.
				  return false;
				}
				
				/// <summary>
				/// Releases the donee search when enumeration stops before state 6; after a
				/// complete walk the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Children for the single element built in state 3 of seq487_join: six wrapper elements,
		/// each holding var2 and one other attribute plus a fixed string, with the three ready-made
		/// elements var7 to var9 placed between the fourth and fifth wrappers.
		/// </summary>
		private class seq488_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			/// <summary>
			/// Stores the name and nodes unchanged; the wrapper elements are created only while
			/// enumerating.
			/// </summary>
			public seq488_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_create_attribute_qname = var6_create_attribute_qname;
			this.var7_create_element_qname = var7_create_element_qname;
			this.var8_create_element_qname = var8_create_element_qname;
			this.var9_create_element_qname = var9_create_element_qname;
			this.var10_create_attribute_qname = var10_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			/// <summary>
			/// Yields exactly nine items; case 9 sets state 0 while still returning true, so the
			/// tenth MoveNext skips the loop and returns false.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq488_seq_ closure;
				private int state = 1;
				public Enumerator(seq488_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// One item per call, Position 1 to 9, in the fixed order of cases 1 to 9.
				/// </summary>
				public bool MoveNext()
				{
				  while (state != 0)
				  {
				    switch (state)
				    {
				       case 1:
				         state = 2;
				         // Position 1: the var2 attribute, the var3 attribute and the string
				         // Don_Type, inside a new element named var1_create_qname.
				         current = Core.CreateElement(closure.var1_create_qname, new seq489_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         // Position 2: same pattern with var4 and the string DonName.
				         current = Core.CreateElement(closure.var1_create_qname, new seq490_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 4;
				         // Position 3: var5 with the string DonPAN.
				         current = Core.CreateElement(closure.var1_create_qname, new seq491_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
				         ++pos;
				         return true;
				       
				       case 4:
				         state = 5;
				         // Position 4: var6 with the string Address.
				         current = Core.CreateElement(closure.var1_create_qname, new seq492_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
				         ++pos;
				         return true;
				       
				       case 5:
				         state = 6;
				         // Positions 5 to 7 are the three elements passed to the constructor,
				         // yielded as they are with no wrapper.
				         current = closure.var7_create_element_qname;
				         ++pos;
				         return true;
				       
				       case 6:
				         state = 7;
				         current = closure.var8_create_element_qname;
				         ++pos;
				         return true;
				       
				       case 7:
				         state = 8;
				         current = closure.var9_create_element_qname;
				         ++pos;
				         return true;
				       
				       case 8:
				         state = 9;
				         // Position 8: var10 with the string DonationAmt.
				         current = Core.CreateElement(closure.var1_create_qname, new seq493_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
				         ++pos;
				         return true;
				       
				       case 9:
				         state = 0;
				         // Position 9 and last: var11 with the string EligibleDonationAmt; state 0
				         // ends the sequence on the next call.
				         current = Core.CreateElement(closure.var1_create_qname, new seq494_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
				         ++pos;
				         return true;
				       
				    }
				  }
				  // Reached on the call after the ninth item, or after Reset.
				  return false;
				}
				
				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content for one wrapper element: two attribute nodes and then the string Don_Type,
		/// always in that order.
		/// </summary>
		private class seq489_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes as given; the same var1 node is passed by seq488_seq_ to every
			/// wrapper class.
			/// </summary>
			public seq489_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			/// <summary>
			/// Yields exactly three items; the fourth MoveNext returns false because case 3 leaves
			/// state 0.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq489_seq_ closure;
				private int state = 1;
				public Enumerator(seq489_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// States 1 and 2 yield the two stored nodes, state 3 yields the fixed string.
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
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         current = closure.var2_create_attribute_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 0;
				         // A plain string rather than a node; it is the last item, after both
				         // attributes.
				         current = "Don_Type";
				         ++pos;
				         return true;
				       
				    }
				  }
				  return false;
				}
				
				/// <summary>
				/// Nothing is opened, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq489_seq_: two stored attribute nodes, then the fixed string
		/// DonName.
		/// </summary>
		private class seq490_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the shared attribute and the one specific to this wrapper.
			/// </summary>
			public seq490_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq490_seq_ closure;
				private int state = 1;
				public Enumerator(seq490_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Yields the two nodes and then the string; state 0 after the third item ends the
				/// sequence.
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
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         current = closure.var2_create_attribute_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 0;
				         // Fixed text for this wrapper, yielded after both attributes.
				         current = "DonName";
				         ++pos;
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
		/// Two attribute nodes and then the fixed string DonPAN, for the third wrapper built by
		/// seq488_seq_.
		/// </summary>
		private class seq491_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq491_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq491_seq_ closure;
				private int state = 1;
				public Enumerator(seq491_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Three items in fixed order; after the third, MoveNext returns false.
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
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         current = closure.var2_create_attribute_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 0;
				         // Fixed text for this wrapper, yielded last.
				         current = "DonPAN";
				         ++pos;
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
		/// Two attribute nodes and then the fixed string Address, for the fourth wrapper built by
		/// seq488_seq_.
		/// </summary>
		private class seq492_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq492_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq492_seq_ closure;
				private int state = 1;
				public Enumerator(seq492_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Yields node, node, string; the fourth call finds state 0 and returns false.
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
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         current = closure.var2_create_attribute_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 0;
				         // Fixed text for this wrapper, yielded last.
				         current = "Address";
				         ++pos;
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
		/// Two attribute nodes and then the fixed string DonationAmt, for the wrapper at Position 8
		/// of seq488_seq_.
		/// </summary>
		private class seq493_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq493_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq493_seq_ closure;
				private int state = 1;
				public Enumerator(seq493_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Same three-step order as the other wrapper sequences.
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
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         current = closure.var2_create_attribute_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 0;
				         // Fixed text for this wrapper, yielded last.
				         current = "DonationAmt";
				         ++pos;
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
		/// Two attribute nodes and then the fixed string EligibleDonationAmt, for the last wrapper
		/// of seq488_seq_.
		/// </summary>
		private class seq494_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq494_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}			
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq494_seq_ closure;
				private int state = 1;
				public Enumerator(seq494_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Yields node, node, string; state 0 after the third item ends the sequence.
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
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         current = closure.var2_create_attribute_qname;
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 0;
				         // Fixed text for this wrapper, yielded last.
				         current = "EligibleDonationAmt";
				         ++pos;
				         return true;
				       
				    }
				  }
				  return false;
				}
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Children of one per-donee element from seq487_join: eight elements all named
		/// var1_create_qname, each built from one distinct attribute, one shared attribute and the
		/// donee node var4_current.
		/// </summary>
		private class seq495_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The DoneeWithPan element currently being emitted; it is passed on to all eight child
			/// sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			/// <summary>
			/// Stores its arguments; seq487_join builds a new instance for each donee, so
			/// var4_current differs between instances while the attribute nodes are the same
			/// objects.
			/// </summary>
			public seq495_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_create_attribute_qname = var3_create_attribute_qname;
			this.var4_current = var4_current;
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
			/// <summary>
			/// Yields exactly eight elements, Position 1 to 8, then false.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				private object current; 
				private int pos = 0; 
				private seq495_seq_ closure;
				private int state = 1;
				public Enumerator(seq495_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }

				public object Current
				{ 
					get
					{ 
						return current;
					}
				}
				
				/// <summary>
				/// Each case builds a new element and sets the next state before returning; case 8
				/// sets state 0.
				/// </summary>
				public bool MoveNext()
				{
				  while (state != 0)
				  {
				    switch (state)
				    {
				       case 1:
				         state = 2;
				         // The first six children, from seq496_seq_ to seq501_seq_, take
				         // var3_create_attribute_qname as their shared second argument.
				         current = Core.CreateElement(closure.var1_create_qname, new seq496_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 2:
				         state = 3;
				         // Second child: var5 takes the place of var2, while the shared var3 and
				         // the donee stay the same.
				         current = Core.CreateElement(closure.var1_create_qname, new seq497_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 3:
				         state = 4;
				         // Third child, built from var6.
				         current = Core.CreateElement(closure.var1_create_qname, new seq498_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 4:
				         state = 5;
				         // Fourth child, built from var7.
				         current = Core.CreateElement(closure.var1_create_qname, new seq499_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 5:
				         state = 6;
				         // Fifth child, built from var8.
				         current = Core.CreateElement(closure.var1_create_qname, new seq500_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 6:
				         state = 7;
				         // Sixth child, built from var9; it is the last to use var3 as the shared
				         // attribute.
				         current = Core.CreateElement(closure.var1_create_qname, new seq501_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 7:
				         state = 8;
				         // From here the shared second argument changes to
				         // var11_create_attribute_qname, used by both remaining children.
				         current = Core.CreateElement(closure.var1_create_qname, new seq502_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				       case 8:
				         state = 0;
				         // Eighth and last child, from var12 with var11; state 0 makes the next
				         // call return false.
				         current = Core.CreateElement(closure.var1_create_qname, new seq503_seq_(closure.var12_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
				         ++pos;
				         return true;
				       
				    }
				  }
				  // Reached after the eighth item or after Reset.
				  return false;
				}
				
				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq496_seq_ : IEnumerable
		{
			/// <summary>
			/// Distinct attribute for the first per-donee child, var2 of seq495_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Shared attribute, var3 of seq495_seq_, the one common to its first six children.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The DoneeWithPan element this child belongs to.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three nodes as given by seq495_seq_.
			/// </summary>
			public seq496_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
			}
		}
	}
}
