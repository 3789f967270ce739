/*
 * Builds, lazily, a tree of output nodes from an XML source: a fixed group of elements that each
 * end in a literal field name, followed by one element group for every BusOrganisation element
 * found under the source's ITR6 elements. Each nested class only stores the nodes and qualified
 * names given to its constructor, and GetEnumerator returns a fresh state-machine enumerator, so
 * nothing is created until a consumer calls MoveNext. seq208_join walks the source and emits the
 * groups, seq209_seq_ with seq210_seq_ to seq214_seq_ fills the literal-name group, and
 * seq215_join with seq216_seq_ onward fills one group per source node. Every enumerator keeps a
 * state number, the last item in current and a count in pos, and state 0 means finished.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
	/* ====================================================
		* Nested Classes
		* ====================================================
		*/
	
		private partial class seq208_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Emits three fixed items first (an attribute, a passed-in element, and the
				/// literal-name group), then one element per BusOrganisation node. Example: with
				/// one ITR6 element whose first PartA_GEN2For6 child holds two BusOrganisation
				/// children, the caller sees 3 + 2 = 5 items; with no var13 nodes it sees only 3.
				/// </summary>
				public bool MoveNext()
				{
	 				// Every case either returns or jumps with goto, so the loop body runs once per
	 				// call unless the state is already 0.
	 				while (state != 0)
					{
						switch (state)
						{
							// The attribute value is the boxed literal string, paired with the
							// qualified name held in the closure.
							case 1: state = 2; current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("BusOrganisation")); pos++; return true; 
							case 2: state = 3; current = closure.var2_create_element_qname; pos++; return true; 
							case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq209_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_element_qname)); pos++; return true; 
							// Entered once, after the three fixed items, to open the source walk.
							case 4: 
								state = 6;
								// With no var13 nodes the sequence ends here; var14 is never
								// opened, so there is nothing to release.
								if (!(Altova.Functions.Core.Exists(closure.var13_filter_elements_qname))){state = 0; return false;}
								// Only the first node of var13 is searched for ITR6 elements; the
								// resulting enumerator is kept in a field so the walk can resume
								// on the next MoveNext call.
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var13_filter_elements_qname)).GetEnumerator(); // source node
								goto case 6;
							// Outer loop step: advance to the next ITR6 element and open a new
							// inner enumerator over its BusOrganisation nodes.
							case 6: 
								state = 8;
								// When the ITR6 elements run out, case 7 releases the outer
								// enumerator and ends the sequence.
								if (!(var14_filter_elements_qname.MoveNext())){state = 7; goto case 7; }
								// Only the first PartA_GEN2For6 child of each ITR6 element is
								// searched; BusOrganisation children of any later PartA_GEN2For6
								// siblings are not reached.
								var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusOrganisation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current))).GetEnumerator(); // source node
								goto case 8;
							// Final step: releases the outer enumerator and sets state to 0 so
							// later calls return false at once.
							case 7: 
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								return false;
							// Inner loop step: the state stays 8 so the next call resumes on the
							// same BusOrganisation enumerator.
							case 8: 
								state = 8;
								if (!(var15_filter_elements_qname.MoveNext())){state = 9; goto case 9; }
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq215_join((Altova.Mapforce.IMFNode)var15_filter_elements_qname.Current, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_attribute_qname, closure.var11_create_attribute_qname, closure.var17_create_attribute_qname)); pos++; return true;
							// Inner enumerator exhausted: release it and fall back to case 6 for
							// the next ITR6 element.
							case 9: 
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
								var15_filter_elements_qname = null;
								goto case 6;
						}
					}
					// Reached only when MoveNext is called with state already 0, after the end or
					// after Reset.
					return false;
				}
	
				/// <summary>
				/// Releases the inner enumerator before the outer one, so disposing mid-walk frees
				/// both; fields are nulled so a repeat call has nothing left to release.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
				}
			}
		} // seq208_join
		/// <summary>
		/// Produces the literal-name group: seven items, five of them elements named by
		/// var1_create_qname and two passed-in element nodes placed at positions five and seven.
		/// </summary>
		private class seq209_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Qualified name shared by every element this class creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Shared node placed first in each of the five created elements; var3 to var6 and var8
			/// each supply the second node of one element.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Passed through unchanged as the fifth item, not wrapped in a new element.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
	
			public seq209_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_element_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_element_qname = var9_create_element_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq209_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;
				public Enumerator(seq209_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset MoveNext returns false instead of
				/// starting again.
				/// </summary>
				public void Reset() { state = 0; pos=0; }
				/// <summary>
				/// Counts items yielded so far; after the last item of this class it is 7.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// Walks states 1 to 7 in order, one item per call, and sets state 0 on the last
				/// item so the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							// Each created element holds the shared node, one field-specific node
							// and a literal name string, supplied by seq210_seq_ to seq214_seq_.
							case 1: state = 2; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq210_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++; return true; 
							case 2: state = 3; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq211_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++; return true; 
							case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq212_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true; 
							case 4: state = 5; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq213_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++; return true; 
							// Existing element node, yielded as is between the AddrDetail and
							// StateCode elements.
							case 5: state = 6; current = closure.var7_create_element_qname; pos++; return true; 
							case 6: state = 7; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq214_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname)); pos++; return true; 
							// Last item; state 0 makes the next MoveNext return false.
							case 7: state = 0; current = closure.var9_create_element_qname; pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq209_seq_
		/// <summary>
		/// Children of the first literal-name element: the two stored nodes, then the string
		/// "BusOrgType".
		/// </summary>
		private class seq210_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
			public seq210_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq210_seq_ closure;
				private int state = 1;
				public Enumerator(seq210_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							// Items come out in constructor order: first node, second node, then
							// the literal string as the third and last item.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							case 3: state = 0; current = "BusOrgType"; pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq210_seq_
		/// <summary>
		/// Same three-item shape as seq210_seq_, ending with the string "CompName".
		/// </summary>
		private class seq211_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
			public seq211_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq211_seq_ closure;
				private int state = 1;
				public Enumerator(seq211_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							case 3: state = 0; current = "CompName"; pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq211_seq_
		/// <summary>
		/// Same three-item shape as seq210_seq_, ending with the string "BusOrgPAN".
		/// </summary>
		private class seq212_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
			public seq212_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq212_seq_ closure;
				private int state = 1;
				public Enumerator(seq212_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							case 3: state = 0; current = "BusOrgPAN"; pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq212_seq_
		/// <summary>
		/// Same three-item shape as seq210_seq_, ending with the string "AddrDetail".
		/// </summary>
		private class seq213_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
			public seq213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq213_seq_ closure;
				private int state = 1;
				public Enumerator(seq213_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							case 3: state = 0; current = "AddrDetail"; pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq213_seq_
		/// <summary>
		/// Same three-item shape as seq210_seq_, ending with the string "StateCode".
		/// </summary>
		private class seq214_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
	
			public seq214_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq214_seq_ closure;
				private int state = 1;
				public Enumerator(seq214_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							case 3: state = 0; current = "StateCode"; pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq214_seq_
		/// <summary>
		/// Produces the children of one BusOrganisation output element: up to seven elements, each
		/// built from a per-field node, the shared node in var4 and the source node in
		/// var1_current.
		/// </summary>
		private class seq215_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The BusOrganisation source node every child reads its text from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_current;
			/// <summary>
			/// Qualified name used for every element this class creates.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Shared node passed as the second constructor argument to every child sequence; var3
			/// and var5 to var10 each go to exactly one child.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
	
			public seq215_join(Altova.Mapforce.IMFNode var1_current, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_current = var1_current;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq215_join closure;
				private int state = 1;
				public Enumerator(seq215_join closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// The first three fields are optional: cases 1, 4 and 7 each test for the source
				/// child and, if it is missing, jump to the next check without yielding. Example: a
				/// BusOrganisation node lacking CompName yields BusOrgType, BusOrgPAN and four
				/// more, six items in all, with pos ending at 6.
				/// </summary>
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 4;
								// The existence test runs before the element is built, so
								// seq216_seq_ can take the first BusOrgType child without meeting
								// an empty match on this path.
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusOrgType", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var1_current))))
								{
									state = 4;
									goto case 4;
								}
								// Yielding here leaves state at 4, so the next call starts with
								// the CompName test.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq216_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true;
							case 4: 
								state = 7;
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var1_current))))
								{
									state = 7;
									goto case 7;
								}
								// The next call resumes at case 7 with the BusOrgPAN test.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq217_seq_(closure.var5_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true;
							case 7: 
								state = 10;
								if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusOrgPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var1_current))))
								{
									state = 10;
									goto case 10;
								}
								// The next call resumes at case 10, where the unconditional fields
								// start.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq218_seq_(closure.var6_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true;
							// From here on every element is yielded with no existence check, so
							// these four always appear in the output.
							case 10: state = 11; current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq219_seq_(closure.var7_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true; 
							case 11: state = 12; current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq220_seq_(closure.var8_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true; 
							case 12: state = 13; current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq221_seq_(closure.var9_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true; 
							// Last child; state 0 ends the sequence on the next call.
							case 13: state = 0; current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq222_seq_(closure.var10_create_attribute_qname, closure.var4_create_attribute_qname, closure.var1_current)); pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq215_join
		/// <summary>
		/// Items of a BusOrgType element: the two stored nodes, then the string text of the
		/// source's BusOrgType child.
		/// </summary>
		private class seq216_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq216_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq216_seq_ closure;
				private int state = 1;
				public Enumerator(seq216_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							// Constructor order is kept: per-field node first, shared node second,
							// then the value.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							// Only the first matching child is converted; any further BusOrgType
							// children of the same node are ignored.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusOrgType", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq216_seq_
		/// <summary>
		/// Same shape as seq216_seq_, but the value comes from the first CompName child of the
		/// source node.
		/// </summary>
		private class seq217_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq217_seq_ closure;
				private int state = 1;
				public Enumerator(seq217_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							// The value is produced when this state is reached, not when the
							// sequence object is constructed.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CompName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq217_seq_
		/// <summary>
		/// Same shape as seq216_seq_, but the value comes from the first BusOrgPAN child of the
		/// source node.
		/// </summary>
		private class seq218_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq218_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq218_seq_ closure;
				private int state = 1;
				public Enumerator(seq218_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							// seq215_join has checked that a BusOrgPAN child exists before
							// creating this sequence.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusOrgPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq218_seq_
		/// <summary>
		/// Same shape as seq216_seq_, but the value is read one level deeper, from the AddrDetail
		/// child of the first AddressDetail child.
		/// </summary>
		private class seq219_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq219_seq_ closure;
				private int state = 1;
				public Enumerator(seq219_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos=0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	 				while (state != 0)
					{
						switch (state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true; 
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true; 
							// Two lookups: the first AddressDetail child of the source node, then
							// the first AddrDetail child inside it, converted to its string text.
							case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))); pos++; return true; 
						}
					}
					return false;
				}
	
				public void Dispose() {
				}
			}
		} // seq219_seq_
		private partial class seq220_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three stored values as the other value sequences: a per-field node, the shared
			/// node, and the BusOrganisation source node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		} // seq220_seq_
	
	} // MappingMapToExcel_file_6
}
