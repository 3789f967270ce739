namespace XmlToDataSet
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using Altova;
    using Altova.Types;
    using Altova.Mapforce;
    using mapforce = Altova.Mapforce;
	
	#region mapping class
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
    	partial class seq1661_seq_ : System.Collections.IEnumerable
    	{
    		/// <summary>
    		/// Stores the two attribute nodes, which the enumerator yields unchanged and in
    		/// argument order ahead of the label.
    		/// </summary>
    		public seq1661_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
    	
    		/// <summary>
    		/// Each call starts a new enumerator at state 1, so the same enumerable can be walked
    		/// again from the start or by two readers at once without them sharing a position.
    		/// </summary>
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		/// <summary>
    		/// Three-step state machine: state 1 yields the first node, 2 the second, 3 the label,
    		/// and 0 means finished; nothing is computed until MoveNext runs.
    		/// </summary>
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1661_seq_ closure;
    			/// <summary>
    			/// Starts at 1 so the first MoveNext produces the first item; 0 is the only
    			/// terminal value and is what makes the while loop in MoveNext fall through to
    			/// false.
    			/// </summary>
    			int state = 1;
    			
    			public Enumerator(seq1661_seq_ closure)
    			{
    				this.closure = closure;
    			}
    
    			/// <summary>
    			/// Moves to the terminal state 0 and zeroes the count, so MoveNext returns false
    			/// after this call rather than yielding items again.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    		
    			/// <summary>
    			/// Count of items produced so far, incremented just before each successful MoveNext
    			/// returns, so it reads 1 while the first item is current.
    			/// </summary>
    			public int Position
    			{
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			/// <summary>
    			/// Each case sets the next state before returning, so the following call resumes at
    			/// the right step. Trace: calls 1 to 3 yield node1, node2 and "Dividend" with
    			/// Position 1, 2 and 3; call 4 finds state 0, skips the loop and returns false.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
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
    						// The label is yielded as a plain string, not a node, and this is the
    						// last item because the state is already 0 when it is returned.
    						current = "Dividend";
    						pos++;
    						return true;
    				}
    				return false;
    			}
    
    			/// <summary>
    			/// Holds no nested enumerator, so there is nothing to release.
    			/// </summary>
    			public void Dispose() {}
    		}
    	} 
    	/// <summary>
    	/// Same three-step shape as seq1661_seq_: two captured attribute nodes, then a fixed label
    	/// string as the final item.
    	/// </summary>
    	class seq1662_seq_ : System.Collections.IEnumerable
    	{
    		Altova.Mapforce.IMFNode var1_create_attribute_qname;
    		Altova.Mapforce.IMFNode var2_create_attribute_qname;
    		
    		public seq1662_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
    	
    		/// <summary>
    		/// Fresh enumerator per call, starting at state 1, so separate walks do not interfere.
    		/// </summary>
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1662_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq1662_seq_ closure)
    			{
    				this.closure = closure;
    			}
    
    			/// <summary>
    			/// Ends the sequence: state 0 makes any later MoveNext return false at once.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}
    		
    			public int Position
    			{
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			/// <summary>
    			/// Yields the first node, the second node and then "Agriculture", each with
    			/// Position increased by one; the fourth call returns false.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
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
    						// Plain string label; state was set to 0 first, so this is the final
    						// item.
    						current = "Agriculture";
    						pos++;
    						return true;
    				}
    				return false;
    			}
    
    			public void Dispose() {}
    		}
    	} 
    	/// <summary>
    	/// Same three-step shape again, ending with the label "Total".
    	/// </summary>
    	class seq1663_seq_ : System.Collections.IEnumerable
    	{
    		Altova.Mapforce.IMFNode var1_create_attribute_qname;
    		Altova.Mapforce.IMFNode var2_create_attribute_qname;
    		
    		public seq1663_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_attribute_qname = var2_create_attribute_qname;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1663_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq1663_seq_ closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			/// <summary>
    			/// Same progression of states 1, 2, 3 and 0; Position reaches 3 on the label and no
    			/// further items follow.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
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
    						current = "Total";
    						pos++;
    						return true;
    				}
    				return false;
    			}
    
    			public void Dispose() {}
    		}
    	} 
    	/// <summary>
    	/// Concatenates seven branches into one lazy sequence of new elements. Each branch
    	/// enumerates its own filter over the shared input and turns every node that passes into an
    	/// element named by var3_create_qname, with content from that branch's seq class.
    	/// </summary>
    	class seq1664_join : System.Collections.IEnumerable
    	{
    		/// <summary>
    		/// Input node sequence shared by all seven branches; here it is only tested for
    		/// existence and passed unchanged to each branch's filter.
    		/// </summary>
    		System.Collections.IEnumerable var1_filter_elements_qname;
    		/// <summary>
    		/// Element name used for every element the join produces, whatever the branch.
    		/// </summary>
    		Altova.Types.QName var3_create_qname;
    		/// <summary>
    		/// The attribute node yielded first in the content of branch 1; var7, var9, var11,
    		/// var13, var15 and var17 play the same role for branches 2 to 7 in that order.
    		/// </summary>
    		Altova.Mapforce.IMFNode var4_create_attribute_qname;
    		/// <summary>
    		/// Passed to every branch's content sequence as the name of the attribute that carries
    		/// the value "n".
    		/// </summary>
    		Altova.Types.QName var5_create_qname;
    		Altova.Mapforce.IMFNode var7_create_attribute_qname;
    		Altova.Mapforce.IMFNode var9_create_attribute_qname;
    		Altova.Mapforce.IMFNode var11_create_attribute_qname;
    		Altova.Mapforce.IMFNode var13_create_attribute_qname;
    		Altova.Mapforce.IMFNode var15_create_attribute_qname;
    		Altova.Mapforce.IMFNode var17_create_attribute_qname;
    		
    		public seq1664_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname)
    		{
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
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1664_join closure;
    			/// <summary>
    			/// Upstream enumerator of branch 1; var6 to var16 belong to branches 2 to 7. In a
    			/// normal walk a branch opens its enumerator on entry and disposes and nulls it
    			/// before the next branch starts.
    			/// </summary>
    			System.Collections.IEnumerator var2_filter;
    			System.Collections.IEnumerator var6_filter;
    			System.Collections.IEnumerator var8_filter;
    			System.Collections.IEnumerator var10_filter;
    			System.Collections.IEnumerator var12_filter;
    			System.Collections.IEnumerator var14_filter;
    			System.Collections.IEnumerator var16_filter;
    			/// <summary>
    			/// Each branch k uses three states: an entry state that tests the input and opens
    			/// the filter, a loop state that pulls the next match, and a cleanup state. In
    			/// order these are 1/3/4, 6/8/9, 11/13/14, 16/18/19, 21/23/24, 26/28/29 and
    			/// 31/33/34, and 0 means done.
    			/// </summary>
    			int state = 1;
    			
    			public Enumerator(seq1664_join closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			/// <summary>
    			/// Runs the branches in order and returns from inside a loop state whenever a match
    			/// yields an element, so the next call resumes in that same branch. Example: if the
    			/// first input node has one ITR3 whose ScheduleEI holds InterestInc but not
    			/// LTCGWhereSTTPaid, branch 1 yields one element, and branch 2 opens its filter,
    			/// finds no match, closes it and moves on.
    			/// </summary>
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 3; //start first join branch for closure.var3_create_qname as $local0 in
    						//evaluate condition for $local0 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							// If the input sequence has no items, the branch is skipped
    							// without creating its filter and control jumps straight to the
    							// next branch's entry state.
    							state = 6;
    							goto case 6;
    						}
    						// The filter enumerator is created here, not in the constructor, so
    						// nothing is evaluated until the walk reaches this branch.
    						var2_filter = (new seq1665_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 3;
    					case 3:
    						// in closure.var3_create_qname collect IMFNode from seq1665_filter "closure.var1_filter_elements_qname"
    						state = 3;
    						if (var2_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							// The content sequence captures the matched node and is evaluated
    							// lazily, so its numeric text is only computed when the element's
    							// content is read.
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1667_seq_(closure.var4_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var2_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						// The filter is exhausted, so the walk goes to cleanup; the item count
    						// is not changed by this transition.
    						state = 4;
    						goto case 4;
    					case 4:
    						state = 6;
    						// Releasing the branch enumerator here also releases its nested
    						// upstream filter before the next branch opens its own.
    						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    						var2_filter = null;
    						goto case 6;
    					case 6:
    						// Branch 2 repeats the same steps with seq1668_filter, which selects
    						// on LTCGWhereSTTPaid instead of InterestInc.
    						state = 8; //start second join branch for closure.var3_create_qname as $local1 in
    						//evaluate condition for $local1 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							// Empty input again skips to branch 3's entry state without
    							// opening a filter.
    							state = 11;
    							goto case 11;
    						}
    						var6_filter = (new seq1668_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 8;
    					case 8:
    						// in closure.var3_create_qname collect IMFNode from seq1668_filter "closure.var1_filter_elements_qname"
    						state = 8;
    						// Each ITR3 node that passes the LTCGWhereSTTPaid filter yields one
    						// element whose content comes from seq1670_seq_ with branch 2's
    						// attribute node.
    						if (var6_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1670_seq_(closure.var7_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var6_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						state = 9;
    						goto case 9;
    					case 9:
    						state = 11;
    						// Closes branch 2's filter chain before branch 3 begins.
    						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
    						var6_filter = null;
    						goto case 11;
    					case 11:
    						// Branch 3 follows the same entry, loop and cleanup pattern, driven by
    						// seq1671_filter.
    						state = 13; //start third join branch for closure.var3_create_qname as $local2 in
    						//evaluate condition for $local2 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							state = 16;
    							goto case 16;
    						}
    						var8_filter = (new seq1671_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 13;
    					case 13:
    						// in closure.var3_create_qname collect IMFNode from seq1671_filter "closure.var1_filter_elements_qname"
    						state = 13;
    						if (var8_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							// Content comes from seq1673_seq_ with branch 3's own attribute
    							// node; the name and the "n" attribute name are the same as in
    							// every other branch.
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1673_seq_(closure.var9_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var8_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						state = 14;
    						goto case 14;
    					case 14:
    						state = 16;
    						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
    						var8_filter = null;
    						goto case 16;
    					case 16:
    						// Branch 4 uses seq1674_filter and seq1676_seq_ with the attribute
    						// node var11.
    						state = 18; //start fourth join branch for closure.var3_create_qname as $local3 in
    						//evaluate condition for $local3 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							state = 21;
    							goto case 21;
    						}
    						var10_filter = (new seq1674_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 18;
    					case 18:
    						// in closure.var3_create_qname collect IMFNode from seq1674_filter "closure.var1_filter_elements_qname"
    						state = 18;
    						if (var10_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1676_seq_(closure.var11_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var10_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						state = 19;
    						goto case 19;
    					case 19:
    						state = 21;
    						Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
    						var10_filter = null;
    						goto case 21;
    					case 21:
    						// Branch 5 uses seq1677_filter and seq1679_seq_ with the attribute
    						// node var13.
    						state = 23; //start fifth join branch for closure.var3_create_qname as $local4 in
    						//evaluate condition for $local4 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							state = 26;
    							goto case 26;
    						}
    						var12_filter = (new seq1677_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 23;
    					case 23:
    						// in closure.var3_create_qname collect IMFNode from seq1677_filter "closure.var1_filter_elements_qname"
    						state = 23;
    						if (var12_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1679_seq_(closure.var13_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var12_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						state = 24;
    						goto case 24;
    					case 24:
    						state = 26;
    						Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
    						var12_filter = null;
    						goto case 26;
    					case 26:
    						// Branch 6 uses seq1680_filter and seq1682_seq_ with the attribute
    						// node var15.
    						state = 28; //start sixth join branch for closure.var3_create_qname as $local5 in
    						//evaluate condition for $local5 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							state = 31;
    							goto case 31;
    						}
    						var14_filter = (new seq1680_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 28;
    					case 28:
    						// in closure.var3_create_qname collect IMFNode from seq1680_filter "closure.var1_filter_elements_qname"
    						state = 28;
    						if (var14_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1682_seq_(closure.var15_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var14_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						state = 29;
    						goto case 29;
    					case 29:
    						state = 31;
    						Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
    						var14_filter = null;
    						goto case 31;
    					case 31:
    						// Branch 7 is the last one: on empty input there is no next branch, so
    						// the sequence ends here with state 0 and false.
    						state = 33; //start seventh join branch for closure.var3_create_qname as $local6 in
    						//evaluate condition for $local6 in closure.var3_create_qname
    						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
    						{
    							state = 0;
    							return false;
    						}
    						var16_filter = (new seq1683_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 33;
    					case 33:
    						// in closure.var3_create_qname collect IMFNode from seq1683_filter "closure.var1_filter_elements_qname"
    						state = 33;
    						// Matches from the final filter produce elements whose content comes
    						// from seq1684_seq_ with the attribute node var17.
    						if (var16_filter.MoveNext())
    						{
    						#region closure.var3_create_qname
    							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,
    								new seq1684_seq_(closure.var17_create_attribute_qname,
    								closure.var5_create_qname,
    								(Altova.Mapforce.IMFNode)var16_filter.Current));
    							pos++;
    							return true;
    						#endregion closure.var3_create_qname
    						}
    						state = 34;
    						goto case 34;
    					case 34:
    						// Setting state 0 before the dispose ensures that later MoveNext calls
    						// return false immediately instead of touching the nulled field.
    						state = 0;
    						Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
    						var16_filter = null;
    						return false; //end seventh join branch for closure.var3_create_qname as $local6 in
    				}
    				return false;
    			}
    
    			/// <summary>
    			/// Called when a caller stops early; each of the seven branch fields is passed to
    			/// the library dispose and cleared, which covers whichever branch was open when the
    			/// walk stopped.
    			/// </summary>
    			public void Dispose() 
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    				Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
    				var6_filter = null;
    				Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
    				var8_filter = null;
    				Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
    				var10_filter = null;
    				Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
    				var12_filter = null;
    				Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
    				var14_filter = null;
    				Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
    				var16_filter = null;
    			}
    		}
    	} 
    	/// <summary>
    	/// Second stage of branch 1's selection: it passes through the ITR3 elements from
    	/// seq1666_filter whose first ScheduleEI child contains at least one InterestInc element,
    	/// and drops the rest.
    	/// </summary>
    	class seq1665_filter : System.Collections.IEnumerable
    	{
    		System.Collections.IEnumerable var1_filter_elements_qname;
    		
    		public seq1665_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1665_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			int state = 1;
    			
    			public Enumerator(seq1665_filter closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 2;
    						// The upstream filter is built on the first MoveNext, so constructing
    						// this class does no work.
    						var2_filter = (new seq1666_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 2;
    					case 2:
    						// Non-matching elements are skipped inside this loop without
    						// returning, so one MoveNext may consume many upstream items before it
    						// yields one.
    						while (true)
    						{
    							//check filter condition
    							state = 2;
    							if (!var2_filter.MoveNext())
    							{
    								state = 3;
    								goto case 3;
    							}
    							// Only the first ScheduleEI child is examined, so an element whose
    							// InterestInc sits under a later ScheduleEI is dropped. The
    							// upstream filter has already required at least one ScheduleEI, so
    							// First here always receives a non-empty sequence.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("InterestInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
    							{
    								break;
    							}
    							state = 2;
    						}
    						// The ITR3 element itself is passed on, not the ScheduleEI or
    						// InterestInc node; seq1667_seq_ walks down to InterestInc again from
    						// it.
    						current = var2_filter.Current;
    						pos++;
    						return true;
    					case 3:
    						state = 0;
    						// The upstream is exhausted: dispose it and finish with state 0, so
    						// repeated calls keep returning false.
    						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    						var2_filter = null;
    						return false;
    				}
    				return false;
    			}
    
    			/// <summary>
    			/// Releases the upstream filter if the caller abandons the walk before it is
    			/// exhausted.
    			/// </summary>
    			public void Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
    	} 
    	/// <summary>
    	/// First stage of the selection: it takes only the first node of the input sequence and
    	/// yields its elements named ITR3 (ITR3 namespace) that contain at least one ScheduleEI
    	/// element (master namespace).
    	/// </summary>
    	class seq1666_filter : System.Collections.IEnumerable
    	{
    		System.Collections.IEnumerable var1_filter_elements_qname;
    		
    		public seq1666_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1666_filter closure;
    			System.Collections.IEnumerator var2_filter_elements_qname;
    			int state = 1;
    			
    			public Enumerator(seq1666_filter closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 2;
    						// Any nodes after the first one in the input sequence are ignored.
    						// Example: if the first node has two ITR3 elements and only one of
    						// them holds a ScheduleEI, a single element is yielded.
    						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
    						goto case 2;
    					case 2:
    						while (true)
    						{
    							//check filter condition
    							state = 2;
    							// Once the candidate ITR3 elements run out, the walk goes to
    							// cleanup and no partial item is emitted.
    							if (!var2_filter_elements_qname.MoveNext())
    							{
    								state = 3;
    								goto case 3;
    							}
    							// The only test is whether ScheduleEI is present; its contents are
    							// checked by the next stage.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    							{
    								break;
    							}
    							state = 2;
    						}
    						current = var2_filter_elements_qname.Current;
    						pos++;
    						return true;
    					case 3:
    						state = 0;
    						// Releases the candidate enumerator at the end of the walk.
    						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    						var2_filter_elements_qname = null;
    						return false;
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
    	/// Three-item content for each element built in branch 1: the captured attribute node, a
    	/// new attribute whose value is "n", and the text of the InterestInc value under the
    	/// matched ITR3 node.
    	/// </summary>
    	class seq1667_seq_ : System.Collections.IEnumerable
    	{
    		Altova.Mapforce.IMFNode var1_create_attribute_qname;
    		Altova.Types.QName var2_create_qname;
    		/// <summary>
    		/// The ITR3 element that passed seq1665_filter; because it passed, the InterestInc
    		/// lookup below finds a node.
    		/// </summary>
    		Altova.Mapforce.IMFNode var3_current;
    		
    		public seq1667_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1667_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq1667_seq_ closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 2;
    						current = closure.var1_create_attribute_qname;
    						pos++;
    						return true;
    					case 2:
    						state = 3;
    						// The attribute is named by the join's shared qname and always has the
    						// value "n".
    						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
    						pos++;
    						return true;
    					case 3:
    						state = 0;
    						// Reads the first InterestInc under the first ScheduleEI, the same
    						// path the filter tested, and then parses it as a decimal. It passes
    						// through integer and unsigned-long conversions before being rendered
    						// as a double, so the emitted text carries no fractional part.
    						// Example: text "1500" becomes the decimal 1500 and stays 1500 through
    						// each step before being turned back into text.
    						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("InterestInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
    						pos++;
    						return true;
    				}
    				return false;
    			}
    
    			public void Dispose() {}
    		}
    	} 
    	/// <summary>
    	/// Like seq1665_filter, but it keeps the ITR3 elements whose first ScheduleEI child
    	/// contains at least one LTCGWhereSTTPaid element; it feeds branch 2 of the join.
    	/// </summary>
    	class seq1668_filter : System.Collections.IEnumerable
    	{
    		System.Collections.IEnumerable var1_filter_elements_qname;
    		
    		public seq1668_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1668_filter closure;
    			System.Collections.IEnumerator var2_filter;
    			int state = 1;
    			
    			public Enumerator(seq1668_filter closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 2;
    						// The upstream is seq1669_filter, opened on the first MoveNext and
    						// disposed when it runs out.
    						var2_filter = (new seq1669_filter(closure.var1_filter_elements_qname)).GetEnumerator();
    						goto case 2;
    					case 2:
    						while (true)
    						{
    							//check filter condition
    							state = 2;
    							if (!var2_filter.MoveNext())
    							{
    								state = 3;
    								goto case 3;
    							}
    							// As in branch 1, only the first ScheduleEI is checked, and the
    							// upstream already guarantees that one exists.
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
    							{
    								break;
    							}
    							state = 2;
    						}
    						// The ITR3 element is yielded unchanged; seq1670_seq_ looks up
    						// LTCGWhereSTTPaid from it again.
    						current = var2_filter.Current;
    						pos++;
    						return true;
    					case 3:
    						state = 0;
    						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    						var2_filter = null;
    						return false;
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
    	/// Repeats seq1666_filter exactly: ITR3 elements under the first input node that contain a
    	/// ScheduleEI child, used as the source for seq1668_filter.
    	/// </summary>
    	class seq1669_filter : System.Collections.IEnumerable
    	{
    		System.Collections.IEnumerable var1_filter_elements_qname;
    		
    		public seq1669_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1669_filter closure;
    			System.Collections.IEnumerator var2_filter_elements_qname;
    			int state = 1;
    			
    			public Enumerator(seq1669_filter closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 2;
    						// Only the first input node is searched, as in seq1666_filter.
    						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
    						goto case 2;
    					case 2:
    						while (true)
    						{
    							//check filter condition
    							state = 2;
    							if (!var2_filter_elements_qname.MoveNext())
    							{
    								state = 3;
    								goto case 3;
    							}
    							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
    							{
    								break;
    							}
    							state = 2;
    						}
    						current = var2_filter_elements_qname.Current;
    						pos++;
    						return true;
    					case 3:
    						state = 0;
    						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    						var2_filter_elements_qname = null;
    						return false;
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
    	/// Content for each element built in branch 2: the branch's attribute node, an attribute
    	/// with value "n", and the converted text of LTCGWhereSTTPaid.
    	/// </summary>
    	class seq1670_seq_ : System.Collections.IEnumerable
    	{
    		Altova.Mapforce.IMFNode var1_create_attribute_qname;
    		Altova.Types.QName var2_create_qname;
    		Altova.Mapforce.IMFNode var3_current;
    		
    		public seq1670_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
    		{
    			this.var1_create_attribute_qname = var1_create_attribute_qname;
    			this.var2_create_qname = var2_create_qname;
    			this.var3_current = var3_current;
    		}
    	
    		public System.Collections.IEnumerator GetEnumerator()
    		{
    			return new Enumerator(this);
    		}
    	
    		class Enumerator : Altova.Mapforce.IMFEnumerator
    		{
    			object current;
    			int pos;
    			seq1670_seq_ closure;
    			int state = 1;
    			
    			public Enumerator(seq1670_seq_ closure)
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
    				get { return pos; }
    			}
    
    			public object Current
    			{
    				get { return current; }
    			}
    
    			public bool MoveNext()
    			{
    				while (state != 0)
    					switch (state)
    				{
    					case 1:
    						state = 2;
    						current = closure.var1_create_attribute_qname;
    						pos++;
    						return true;
    					case 2:
    						state = 3;
    						// Same shared attribute name and the same fixed value "n" as in branch
    						// 1.
    						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
    						pos++;
    						return true;
    					case 3:
    						state = 0;
    						// The same conversion chain as seq1667_seq_, applied to the first
    						// LTCGWhereSTTPaid under the first ScheduleEI of the matched ITR3
    						// element; the fractional part is removed by the integer step before
    						// the value is turned back into text.
    						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGWhereSTTPaid", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleEI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
    						pos++;
    						return true;
    				}
    				return false;
    			}
    
    			public void Dispose() {}
    		}
    	} 
    	partial class seq1671_filter : System.Collections.IEnumerable
    	{
    		/// <summary>
    		/// Input node sequence handed in by branch 3 of the join.
    		/// </summary>
    		System.Collections.IEnumerable var1_filter_elements_qname;
    		
    		/// <summary>
    		/// Only stores the input; nothing is evaluated until the sequence is enumerated.
    		/// </summary>
    		public seq1671_filter(System.Collections.IEnumerable var1_filter_elements_qname)
    		{
    			this.var1_filter_elements_qname = var1_filter_elements_qname;
    		}
    	} 
    }
    #endregion mapping class
}
