/*
 * Builds lazy three-item sequences and declares the state for a larger join sequence, all nested
 * in the mapping class. Each `seqNNN_seq_` class captures two attribute nodes in its constructor
 * and yields them in order, followed by its own fixed string literal. Every `GetEnumerator` call
 * hands the sequence to a fresh nested `Enumerator`, so each enumeration keeps its own state,
 * position and current item while reading the same captured nodes. The enumerators are
 * hand-written state machines: state 1 yields the first node, state 2 the second, state 3 the
 * literal, and state 0 ends the sequence. The join class captures a filtered element sequence, two
 * qualified names and a long run of attribute nodes, and its enumerator holds an `IEnumerator`
 * slot for each filter next to the same state, position and current fields.
 */
using System.Collections;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Xml.Xsl;
using Altova;
using Altova.Mapforce;
using System.Resources;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
    {
    	
        /* **********************************************************
         * Seq_887  LEVEL: 0
         **********************************************************/
        private class seq887_seq_ : IEnumerable
        {
        	
        	/// <summary>
        	/// First value the enumerator yields, read through the closure only when `MoveNext`
        	/// reaches state 1; a null argument is not skipped but comes out as a null item with
        	/// the position still advanced.
        	/// </summary>
        	private IMFNode var1_create_attribute_qname;
        	
            /// <summary>
            /// Second yielded value, read in state 2 right after the first node and before the
            /// literal.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
        	/// <summary>
        	/// Only stores the two nodes; nothing is checked or enumerated until an enumerator
        	/// runs, so callers may build this cheaply and discard it unused.
        	/// </summary>
        	public seq887_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        	{
        		this.var1_create_attribute_qname = var1_create_attribute_qname;
        		this.var2_create_attribute_qname = var2_create_attribute_qname;
        	}
        	
            /// <summary>
            /// Each call creates a new `Enumerator` over this instance, so two loops over the same
            /// sequence start independently at state 1 and never disturb each other's progress.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Implements `IMFEnumerator` by hand as a three-step state machine; besides `Current`
            /// it reports `Position`, the count of items yielded so far.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(seq887_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                /// <summary>
                /// Position is 0 before the first step and becomes 1, 2 and 3 after each successful
                /// `MoveNext`, so it is the one-based index of `Current`.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Null until the first successful `MoveNext`; after the last item it keeps the
                /// literal, because the final false return leaves `current` untouched.
                /// </summary>
                public object Current { get { return current; } }
                /// <summary>
                /// Every case returns, so the while loop only decides whether the switch is entered
                /// at all. Trace: call 1 yields the first node (state 1 to 2, pos 1), call 2 the
                /// second node (2 to 3, pos 2), call 3 the string "HPLSA" (3 to 0, pos 3), and call
                /// 4 sees state 0 and returns false.
                /// </summary>
                public bool MoveNext()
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
                             current = closure.var2_create_attribute_qname;
                             pos++;
                             return true;
                	 // Setting state to 0 before returning makes the literal the last item; any
                	 // later call skips the loop and ends the sequence.
                	 case 3:
                             state = 0;
                             current = @"HPLSA";
                             pos++;
                             return true;
                     }}
                    
                	// Reached once state is 0, the end-of-sequence marker, leaving pos at 3 and
                	// current at the literal.
                	return false;
                }
                public void Dispose() { }
                /// <summary>
                /// The owning sequence, consulted for its two nodes in states 1 and 2; the literal
                /// needs no closure access.
                /// </summary>
                seq887_seq_ closure;

                /// <summary>
                /// Starting at 1 makes the first `MoveNext` yield the first node; 0 is reserved for
                /// finished.
                /// </summary>
                private int state = 1;
                /// <summary>
                /// Incremented once per yielded item and never otherwise, so it tops out at 3.
                /// </summary>
                private int pos = 0;
                private object current = null;
            }
        }
        /* **********************************************************
         * Seq_888  LEVEL: 0
         **********************************************************/
        private class seq888_seq_ : IEnumerable
        {
        	
        	/// <summary>
        	/// Yielded by state 1 exactly as stored, before the second node and the literal
        	/// "BPLSA".
        	/// </summary>
        	private IMFNode var1_create_attribute_qname;
        	
            /// <summary>
            /// Yielded by state 2, between the first node and the literal.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
        	/// <summary>
        	/// Captures both nodes for later enumeration; the only value not passed in is the
        	/// literal chosen in state 3.
        	/// </summary>
        	public seq888_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        	{
        		this.var1_create_attribute_qname = var1_create_attribute_qname;
        		this.var2_create_attribute_qname = var2_create_attribute_qname;
        	}
        	
            /// <summary>
            /// Returns a fresh enumerator at state 1 on every call, so restarting enumeration means
            /// calling this again.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Same three-state layout as the sequence before it; only the literal in state 3
            /// differs.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(seq888_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Yields node one, node two, then "BPLSA", one per call, advancing pos to 1, 2 and
                /// 3; the fourth call returns false because state is then 0.
                /// </summary>
                public bool MoveNext()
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
                             current = closure.var2_create_attribute_qname;
                             pos++;
                             return true;
                	 // Moving to state 0 here is what ends the sequence after exactly three items.
                	 case 3:
                             state = 0;
                             current = @"BPLSA";
                             pos++;
                             return true;
                     }}
                    
                	return false;
                }
                public void Dispose() { }
                /// <summary>
                /// Reference to the sequence whose two nodes are read in states 1 and 2.
                /// </summary>
                seq888_seq_ closure;

                /// <summary>
                /// First call enters the switch at case 1.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                /// <summary>
                /// Stays null until the first item is produced.
                /// </summary>
                private object current = null;
            }
        }
        /* **********************************************************
         * Seq_889  LEVEL: 0
         **********************************************************/
        private class seq889_seq_ : IEnumerable
        {
        	
        	/// <summary>
        	/// First item of the sequence ending in "OSLSA", returned in state 1.
        	/// </summary>
        	private IMFNode var1_create_attribute_qname;
        	
            /// <summary>
            /// Second item, returned in state 2.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
        	/// <summary>
        	/// Stores the pair for the enumerator; order matters because the first argument is
        	/// always yielded first.
        	/// </summary>
        	public seq889_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        	{
        		this.var1_create_attribute_qname = var1_create_attribute_qname;
        		this.var2_create_attribute_qname = var2_create_attribute_qname;
        	}
        	
            /// <summary>
            /// Each enumeration gets its own state, pos and current, sharing only the captured
            /// nodes.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// State machine yielding the two captured nodes and then "OSLSA".
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(seq889_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Three successful calls move state 1 to 2 to 3 to 0 and pos 0 to 3; a call at
                /// state 0 returns false without touching current.
                /// </summary>
                public bool MoveNext()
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
                             current = closure.var2_create_attribute_qname;
                             pos++;
                             return true;
                	 // The last case clears state so the while test fails on the next call.
                	 case 3:
                             state = 0;
                             current = @"OSLSA";
                             pos++;
                             return true;
                     }}
                    
                	return false;
                }
                public void Dispose() { }
                /// <summary>
                /// Closure supplying the nodes read in states 1 and 2.
                /// </summary>
                seq889_seq_ closure;

                /// <summary>
                /// Initial state 1 is the only entry into the sequence.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private object current = null;
            }
        }
        /* **********************************************************
         * Seq_890  LEVEL: 0
         **********************************************************/
        private class seq890_seq_ : IEnumerable
        {
        	
        	/// <summary>
        	/// Yielded first, ahead of the second node and the literal "HPLSREM".
        	/// </summary>
        	private IMFNode var1_create_attribute_qname;
        	
            /// <summary>
            /// Yielded second, in state 2.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
        	/// <summary>
        	/// Keeps the arguments in the order they are yielded: first parameter first, second
        	/// parameter second.
        	/// </summary>
        	public seq890_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        	{
        		this.var1_create_attribute_qname = var1_create_attribute_qname;
        		this.var2_create_attribute_qname = var2_create_attribute_qname;
        	}
        	
            /// <summary>
            /// Each call builds a fresh enumerator that starts again at the first node.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Three-state enumerator whose final item is the literal "HPLSREM".
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(seq890_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Each call performs one switch case and returns; after "HPLSREM" at pos 3 the
                /// next call returns false.
                /// </summary>
                public bool MoveNext()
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
                             current = closure.var2_create_attribute_qname;
                             pos++;
                             return true;
                	 // State 0 after this case marks the sequence as finished.
                	 case 3:
                             state = 0;
                             current = @"HPLSREM";
                             pos++;
                             return true;
                     }}
                    
                	return false;
                }
                public void Dispose() { }
                /// <summary>
                /// Source of the two nodes yielded in states 1 and 2.
                /// </summary>
                seq890_seq_ closure;

                /// <summary>
                /// Begins at 1 so the first item is the first captured node.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private object current = null;
            }
        }
        /* **********************************************************
         * Seq_891  LEVEL: 0
         **********************************************************/
        private class seq891_seq_ : IEnumerable
        {
        	
        	/// <summary>
        	/// First node of the sequence ending in "BPLSREM".
        	/// </summary>
        	private IMFNode var1_create_attribute_qname;
        	
            /// <summary>
            /// Second node, produced just before the literal.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
        	/// <summary>
        	/// Stores the two nodes without enumerating anything.
        	/// </summary>
        	public seq891_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        	{
        		this.var1_create_attribute_qname = var1_create_attribute_qname;
        		this.var2_create_attribute_qname = var2_create_attribute_qname;
        	}
        	
            /// <summary>
            /// Separate enumerators never share state or pos, only the closure.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Yields node, node, "BPLSREM" and then reports the end.
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(seq891_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Trace: pos rises 1, 2, 3 across three true returns; the fourth call finds state
                /// 0 and returns false.
                /// </summary>
                public bool MoveNext()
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
                             current = closure.var2_create_attribute_qname;
                             pos++;
                             return true;
                	 // Last case; it sets state 0 so no further items follow.
                	 case 3:
                             state = 0;
                             current = @"BPLSREM";
                             pos++;
                             return true;
                     }}
                    
                	return false;
                }
                public void Dispose() { }
                /// <summary>
                /// Owning sequence, read in the first two states.
                /// </summary>
                seq891_seq_ closure;

                /// <summary>
                /// State 1 is the start; 0 is done.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private object current = null;
            }
        }
        /* **********************************************************
         * Seq_892  LEVEL: 0
         **********************************************************/
        private class seq892_seq_ : IEnumerable
        {
        	
        	/// <summary>
        	/// First node of the sequence whose final item is "OSLSREM".
        	/// </summary>
        	private IMFNode var1_create_attribute_qname;
        	
            /// <summary>
            /// Second node, yielded in state 2.
            /// </summary>
            private IMFNode var2_create_attribute_qname;
            
        	/// <summary>
        	/// Captures the pair in yield order.
        	/// </summary>
        	public seq892_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        	{
        		this.var1_create_attribute_qname = var1_create_attribute_qname;
        		this.var2_create_attribute_qname = var2_create_attribute_qname;
        	}
        	
            /// <summary>
            /// A fresh enumerator per call keeps concurrent loops over this sequence independent.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            /// <summary>
            /// Enumerator for node, node, "OSLSREM".
            /// </summary>
            private class Enumerator : IMFEnumerator
            {
                public Enumerator(seq892_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// One case per call: first node (pos 1), second node (pos 2), "OSLSREM" (pos 3),
                /// then false.
                /// </summary>
                public bool MoveNext()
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
                             current = closure.var2_create_attribute_qname;
                             pos++;
                             return true;
                	 // Setting state to 0 ends the sequence after this third item.
                	 case 3:
                             state = 0;
                             current = @"OSLSREM";
                             pos++;
                             return true;
                     }}
                    
                	return false;
                }
                public void Dispose() { }
                /// <summary>
                /// Closure giving access to the two nodes.
                /// </summary>
                seq892_seq_ closure;

                /// <summary>
                /// Entry state for the first `MoveNext`.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private object current = null;
            }
        }
        /* **********************************************************
         * Seq_893  LEVEL: 0
         **********************************************************/
        private partial class seq893_join : IEnumerable
        {
        	/* join inputs */
        	
        	private IEnumerable var1_filter_elements_qname;
        	
        	/// <summary>
        	/// One of two qualified-name inputs; every other captured field from var4 through var97
        	/// is an attribute node, plus the single element sequence.
        	/// </summary>
        	private Altova.Types.QName var3_create_qname;
        	
            /// <summary>
            /// First attribute node input, stored between the two qualified names in constructor
            /// order.
            /// </summary>
            private IMFNode var4_create_attribute_qname;
            
            /// <summary>
            /// Second qualified-name input, passed fourth in the constructor.
            /// </summary>
            private Altova.Types.QName var5_create_qname;
            
            /// <summary>
            /// From here on each input is an attribute node with an odd number, var7 through var97,
            /// stepping by two.
            /// </summary>
            private IMFNode var7_create_attribute_qname;
            
            private IMFNode var9_create_attribute_qname;
            
            private IMFNode var11_create_attribute_qname;
            
            private IMFNode var13_create_attribute_qname;
            
            private IMFNode var15_create_attribute_qname;
            
            private IMFNode var17_create_attribute_qname;
            
            private IMFNode var19_create_attribute_qname;
            
            private IMFNode var21_create_attribute_qname;
            
            private IMFNode var23_create_attribute_qname;
            
            private IMFNode var25_create_attribute_qname;
            
            private IMFNode var27_create_attribute_qname;
            
            private IMFNode var29_create_attribute_qname;
            
            private IMFNode var31_create_attribute_qname;
            
            private IMFNode var33_create_attribute_qname;
            
            private IMFNode var35_create_attribute_qname;
            
            private IMFNode var37_create_attribute_qname;
            
            private IMFNode var39_create_attribute_qname;
            
            private IMFNode var41_create_attribute_qname;
            
            private IMFNode var43_create_attribute_qname;
            
            private IMFNode var45_create_attribute_qname;
            
            private IMFNode var47_create_attribute_qname;
            
            private IMFNode var49_create_attribute_qname;
            
            private IMFNode var51_create_attribute_qname;
            
            private IMFNode var53_create_attribute_qname;
            
            private IMFNode var55_create_attribute_qname;
            
            private IMFNode var57_create_attribute_qname;
            
            private IMFNode var59_create_attribute_qname;
            
            private IMFNode var61_create_attribute_qname;
            
            private IMFNode var63_create_attribute_qname;
            
            private IMFNode var65_create_attribute_qname;
            
            private IMFNode var67_create_attribute_qname;
            
            private IMFNode var69_create_attribute_qname;
            
            private IMFNode var71_create_attribute_qname;
            
            private IMFNode var73_create_attribute_qname;
            
            private IMFNode var75_create_attribute_qname;
            
            private IMFNode var77_create_attribute_qname;
            
            private IMFNode var79_create_attribute_qname;
            
            private IMFNode var81_create_attribute_qname;
            
            private IMFNode var83_create_attribute_qname;
            
            private IMFNode var85_create_attribute_qname;
            
            private IMFNode var87_create_attribute_qname;
            
            private IMFNode var89_create_attribute_qname;
            
            private IMFNode var91_create_attribute_qname;
            
            private IMFNode var93_create_attribute_qname;
            
            private IMFNode var95_create_attribute_qname;
            
            private IMFNode var97_create_attribute_qname;
            
        	/// <summary>
        	/// Copies every argument into the field of the same name and does nothing else; the
        	/// element sequence is kept as an `IEnumerable`, not iterated here. Because nearly all
        	/// parameters are `IMFNode`, two swapped arguments still compile, so callers must keep
        	/// the exact order: var1 sequence, var3 name, var4 node, var5 name, then var7 through
        	/// var97.
        	/// </summary>
        	public seq893_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var97_create_attribute_qname)
        	{
        		// Stored as the enumerable itself, so it is iterated only when enumeration runs
        		// and each enumeration sees it afresh.
        		this.var1_filter_elements_qname = var1_filter_elements_qname;
        		this.var3_create_qname = var3_create_qname;
        		this.var4_create_attribute_qname = var4_create_attribute_qname;
        		this.var5_create_qname = var5_create_qname;
        		this.var7_create_attribute_qname = var7_create_attribute_qname;
        		this.var9_create_attribute_qname = var9_create_attribute_qname;
        		this.var11_create_attribute_qname = var11_create_attribute_qname;
        		this.var13_create_attribute_qname = var13_create_attribute_qname;
        		this.var15_create_attribute_qname = var15_create_attribute_qname;
        		this.var17_create_attribute_qname = var17_create_attribute_qname;
        		this.var19_create_attribute_qname = var19_create_attribute_qname;
        		this.var21_create_attribute_qname = var21_create_attribute_qname;
        		this.var23_create_attribute_qname = var23_create_attribute_qname;
        		this.var25_create_attribute_qname = var25_create_attribute_qname;
        		this.var27_create_attribute_qname = var27_create_attribute_qname;
        		this.var29_create_attribute_qname = var29_create_attribute_qname;
        		this.var31_create_attribute_qname = var31_create_attribute_qname;
        		this.var33_create_attribute_qname = var33_create_attribute_qname;
        		this.var35_create_attribute_qname = var35_create_attribute_qname;
        		this.var37_create_attribute_qname = var37_create_attribute_qname;
        		this.var39_create_attribute_qname = var39_create_attribute_qname;
        		this.var41_create_attribute_qname = var41_create_attribute_qname;
        		this.var43_create_attribute_qname = var43_create_attribute_qname;
        		this.var45_create_attribute_qname = var45_create_attribute_qname;
        		this.var47_create_attribute_qname = var47_create_attribute_qname;
        		this.var49_create_attribute_qname = var49_create_attribute_qname;
        		this.var51_create_attribute_qname = var51_create_attribute_qname;
        		this.var53_create_attribute_qname = var53_create_attribute_qname;
        		this.var55_create_attribute_qname = var55_create_attribute_qname;
        		this.var57_create_attribute_qname = var57_create_attribute_qname;
        		this.var59_create_attribute_qname = var59_create_attribute_qname;
        		this.var61_create_attribute_qname = var61_create_attribute_qname;
        		this.var63_create_attribute_qname = var63_create_attribute_qname;
        		this.var65_create_attribute_qname = var65_create_attribute_qname;
        		this.var67_create_attribute_qname = var67_create_attribute_qname;
        		this.var69_create_attribute_qname = var69_create_attribute_qname;
        		this.var71_create_attribute_qname = var71_create_attribute_qname;
        		this.var73_create_attribute_qname = var73_create_attribute_qname;
        		this.var75_create_attribute_qname = var75_create_attribute_qname;
        		this.var77_create_attribute_qname = var77_create_attribute_qname;
        		this.var79_create_attribute_qname = var79_create_attribute_qname;
        		this.var81_create_attribute_qname = var81_create_attribute_qname;
        		this.var83_create_attribute_qname = var83_create_attribute_qname;
        		this.var85_create_attribute_qname = var85_create_attribute_qname;
        		this.var87_create_attribute_qname = var87_create_attribute_qname;
        		this.var89_create_attribute_qname = var89_create_attribute_qname;
        		this.var91_create_attribute_qname = var91_create_attribute_qname;
        		this.var93_create_attribute_qname = var93_create_attribute_qname;
        		this.var95_create_attribute_qname = var95_create_attribute_qname;
        		this.var97_create_attribute_qname = var97_create_attribute_qname;
        	}
        	
            /// <summary>
            /// Creates a new enumerator on each call, so every enumeration of the join starts with
            /// its own state, pos and filter fields.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Keeps only the closure; the filter enumerators start as null references.
                /// </summary>
                public Enumerator(seq893_join closure)
                {
                    this.closure = closure;
                }
                public void Reset() { state = 0; pos = 0; }
                /// <summary>
                /// Counts items produced so far, starting at 0.
                /// </summary>
                public int Position { get { return pos; } }
                /// <summary>
                /// Null until an item has been produced.
                /// </summary>
                public object Current { get { return current; } }
                /// <summary>
                /// Gives the enumerator access to the captured sequence, names and nodes.
                /// </summary>
                seq893_join closure;
                /// <summary>
                /// Enumerator fields for the filters, null by default; their numbers (var2, then
                /// var6 through var96 in steps of two) sit between the odd numbers of the closure's
                /// inputs.
                /// </summary>
                IEnumerator var2_filter;
                IEnumerator var6_filter;
                IEnumerator var8_filter;
                IEnumerator var10_filter;
                IEnumerator var12_filter;
                IEnumerator var14_filter;
                IEnumerator var16_filter;
                IEnumerator var18_filter;
                IEnumerator var20_filter;
                IEnumerator var22_filter;
                IEnumerator var24_filter;
                IEnumerator var26_filter;
                IEnumerator var28_filter;
                IEnumerator var30_filter;
                IEnumerator var32_filter;
                IEnumerator var34_filter;
                IEnumerator var36_filter;
                IEnumerator var38_filter;
                IEnumerator var40_filter;
                IEnumerator var42_filter;
                IEnumerator var44_filter;
                IEnumerator var46_filter;
                IEnumerator var48_filter;
                IEnumerator var50_filter;
                IEnumerator var52_filter;
                IEnumerator var54_filter;
                IEnumerator var56_filter;
                IEnumerator var58_filter;
                IEnumerator var60_filter;
                IEnumerator var62_filter;
                IEnumerator var64_filter;
                IEnumerator var66_filter;
                IEnumerator var68_filter;
                IEnumerator var70_filter;
                IEnumerator var72_filter;
                IEnumerator var74_filter;
                IEnumerator var76_filter;
                IEnumerator var78_filter;
                IEnumerator var80_filter;
                IEnumerator var82_filter;
                IEnumerator var84_filter;
                IEnumerator var86_filter;
                IEnumerator var88_filter;
                IEnumerator var90_filter;
                IEnumerator var92_filter;
                IEnumerator var94_filter;
                IEnumerator var96_filter;

                /// <summary>
                /// Begins at 1 with pos 0 and current null, the same starting values as the
                /// three-item enumerators above.
                /// </summary>
                private int state = 1;
                private int pos = 0;
                private object current = null;
            }
        }
    }
}
