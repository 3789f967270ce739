/*
 * Builds lazy node sequences over an ITR4 return tree, in two kinds. Filter classes stack three
 * deep: the innermost scans the ITR4 children of the first input node, and each outer level wraps
 * the level below and keeps only nodes that reach one more step of the path ScheduleDOA, Ships,
 * Rate20. Seq classes emit three items per enumeration: two attribute nodes given to them, then
 * one depreciation amount read from below that path. Every enumerator is a state machine driven by
 * MoveNext, with 1 for not started, 2 or 3 for in progress and 0 for finished. No input is read
 * before the first MoveNext.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4: Altova.TraceProvider
    {
        private partial class seq3360_filter: IEnumerable
        {	
        	partial class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
    			/// <summary>
    			/// Yields, one per call, each ITR4 element in the ITR4 namespace under the first
    			/// node of the captured input, keeping only those with at least one ScheduleDOA
    			/// child in the master namespace. The inner enumerator is built on the first call
    			/// and kept between calls, so each call resumes the scan instead of restarting it.
    			/// </summary>
    			public bool MoveNext()
    			{
    				// The loop body runs only while the machine is live. Once state is 0, every
    				// later call skips straight to the final return false.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call goes to the setup in case 3, which builds the inner
    				    // enumerator before scanning.
    				    case 1:
    				    	goto case 3;
    				    // A call after a yielded match jumps back into the scan loop and moves
    				    // past the node it just returned, without rebuilding the inner enumerator.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // State becomes 2 before the inner enumerator is built, so every later
				            // call resumes scanning rather than building a second enumerator over
				            // the same input.
				            state = 2;
				            // Only the first node of the input serves as parent. Any later nodes
				            // in the input never contribute candidates.
				            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    // State stays 2 while scanning, so a match returned from inside
                			    // this loop leaves the machine set to resume here.
                			    state = 2;
                			    // When the candidates run out, control moves to cleanup, which
                			    // releases the inner enumerator and ends the sequence for good.
                			    if (!var2_filter_elements_qname.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Example: with three ITR4 children where only the second has a
				                // ScheduleDOA child, the first call skips the first and returns
				                // the second. The next call skips the third, runs out, and returns
				                // false.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
				                {
				                	// Breaking out leaves the matching node as the inner
				                	// enumerator's Current, which is then copied into current.
				                	break;
				                }

				                state = 2;
				            }

							// current and pos change only on a match, so pos counts the matches
							// yielded so far. After the end they keep the last match.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Cleanup happens as soon as the scan is exhausted, so a fully
	    					// consumed sequence gives up its inner enumerator even before its own
	    					// Dispose is called.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	    					// Clearing the field drops the reference to the finished inner
	    					// enumerator.
	    					var2_filter_elements_qname = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // Reached when MoveNext is called again after the sequence has ended. The
                    // result stays false.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Covers a caller that stops early. While the scan is unfinished, this is the only
    			/// path that releases the inner enumerator.
    			/// </summary>
    			public void Dispose()
    			{
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    			}
    		}
        }

        /// <summary>
        /// Produces exactly three items per enumeration: the first attribute node, the second
        /// attribute node, then the HalfRateDeprAmt amount under var3_current as text.
        /// </summary>
        private class seq3361_seq_: IEnumerable
        {
            /// <summary>
            /// The two attribute nodes are emitted as given. var3_current is the node the amount
            /// path starts from and is read only for the third item.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname; Altova.Mapforce.IMFNode var3_current; public seq3361_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}

        /// <summary>
        /// Returns an enumerator that can iterate through the given node set.
        /// </summary>
        /// <returns>IEnumerator</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A fresh enumerator per call means the amount is looked up again on each enumeration,
            // so it reflects the tree at the time the third item is requested.
            return new Enumerator(this);
        }

        class Enumerator : Altova.Mapforce.IMFEnumerator
        {
            /// <summary>
            /// Holds null until the first MoveNext, then each emitted item in turn.
            /// </summary>
            object current;
            /// <summary>
            /// Counts emitted items, ending at 3 after a full enumeration.
            /// </summary>
            int pos = 0;

            private seq3361_seq_ closure;
            /// <summary>
            /// 1 before the first item, 2 before the second, 3 before the third, and 0 once all
            /// three are out.
            /// </summary>
            private int state = 1;
            public Enumerator(seq3361_seq_ closure)
            {
                this.closure = closure;
            }


            /// <summary>
            /// Resets the enumerator to its initial position.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }

            /// <summary>
            /// Gets the position of the current element in the collection.
            /// </summary>
            public int Position
            {
                get { return pos; }
            }


            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            public object Current
            {
                get { return current; }
            }

            /// <summary>
            /// Advances the enumerator to the next element of the collection.
            /// </summary>
            /// <returns></returns>
            public bool MoveNext()
            {
                // Each pass through the switch emits at most one item and returns, so the loop
                // only decides whether anything is left.
                while (state > 0)
                {
                    switch (state)
                    {
                        // First call: hands out the first attribute node and moves to state 2.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Second call: hands out the second attribute node and moves to state 3.
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        // State drops to 0 before the amount is computed, so a fourth call returns
                        // false.
                        case 3:
                            state = 0;
                            // Takes the first ScheduleDOA, Ships, Rate20 and DepreciationDetail
                            // elements in turn, then the first HalfRateDeprAmt, and converts its
                            // text. The text is parsed as a decimal, made an integer, passed
                            // through unsigned long and back to decimal, then turned into a double
                            // and a string. Example: text 1500.00 gives decimal 1500.00, integer
                            // 1500, and finally the string form of the double 1500.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                            // After this, pos is 3, matching the three items emitted.
                            pos++;
                            return true;
                    }
                }
                // Reached only after the third item, when state is 0.
                return false;
            }

            /// <summary>
            /// Releases all allocated resources.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }


        /// <summary>
        /// Outer level of a three-level chain. It keeps the nodes from seq3363_filter whose first
        /// ScheduleDOA child's first Ships child has a Rate20 child, so the chain as a whole yields
        /// the ITR4 elements that reach the whole ScheduleDOA, Ships, Rate20 path.
        /// </summary>
        private class seq3362_filter: IEnumerable
        {	
            /// <summary>
            /// The input is passed unchanged to seq3363_filter and from there to seq3364_filter,
            /// where only its first node is used.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3362_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Every enumerator builds its own nested chain, so separate enumerations share no
                // scan position.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                /// <summary>
                /// The latest ITR4 element that passed every level of the chain.
                /// </summary>
                object current;
                int pos = 0;
        	
                seq3362_filter closure;
                /// <summary>
                /// The seq3363 enumerator this level draws from. It is created on the first
                /// MoveNext and owned here until cleanup or Dispose.
                /// </summary>
                IEnumerator var2_filter;
    			/// <summary>
    			/// 1 before the first call, 2 while scanning, 0 when finished.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3362_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// Live only while state is positive. After the end, calls fall through to
    				// return false.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call goes to case 3 to build the nested chain.
    				    case 1:
    				    	goto case 3;
    				    // A later call continues pulling from the same inner enumerator past the
    				    // node returned last time.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // State becomes 2 first, so a match returned below leaves the machine
				            // ready to resume the scan.
				            state = 2;
				            // Building the chain here keeps the input unread until the first
				            // MoveNext.
				            var2_filter = new seq3363_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // When the inner chain is exhausted, this level is too, and
                			    // control moves to cleanup.
                			    if (!var2_filter.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Only the first ScheduleDOA and its first Ships are checked, so a
				                // Rate20 under a second Ships element does not qualify its ITR4
				                // element. The lower levels already guarantee the ScheduleDOA and
				                // Ships, so this test adds only the Rate20 condition.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
				                {
				                	// The break keeps the match as the inner Current so it can be
				                	// returned.
				                	break;
				                }

				                state = 2;
				            }

							// Returns the same node object the inner level yielded, with no
							// copying or conversion here.
							current = var2_filter.Current;
							// pos counts nodes that passed this level, not nodes read from below.
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Releases the whole nested chain once it has no more nodes.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	    					var2_filter = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // Reached on calls after the end. The sequence stays finished.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Lets a caller that stops early release the nested chain, which cleanup would
    				// otherwise release only at exhaustion.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
        }

        /// <summary>
        /// Middle level of the chain. It keeps the ITR4 elements from seq3364_filter whose first
        /// ScheduleDOA child has a Ships child.
        /// </summary>
        private class seq3363_filter: IEnumerable
        {	
            /// <summary>
            /// The input is passed through untouched, and seq3364_filter takes its first node as
            /// the parent.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3363_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumeration starts its own seq3364 scan.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                object current;
                int pos = 0;
        	
                seq3363_filter closure;
                /// <summary>
                /// The seq3364 enumerator this level consumes. It is created lazily and released at
                /// exhaustion or on Dispose.
                /// </summary>
                IEnumerator var2_filter;
    			/// <summary>
    			/// 1 until the first call, 2 during the scan, 0 after the end.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3363_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// Once state is 0 the loop is skipped and false is returned.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call takes the setup path in case 3.
    				    case 1:
    				    	goto case 3;
    				    // Later calls resume pulling from the existing inner enumerator.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // State is set before building, so the inner enumerator is created
				            // once per enumeration.
				            state = 2;
				            // The innermost level is built here, so nothing is scanned until the
				            // first MoveNext.
				            var2_filter = new seq3364_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // Exhausting the innermost level ends this level as well.
                			    if (!var2_filter.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // The inner level already guarantees a ScheduleDOA child, so this
				                // test adds only the Ships condition, and only on the first
				                // ScheduleDOA. Example: an ITR4 element whose first ScheduleDOA
				                // lacks Ships is skipped even if a second ScheduleDOA has one.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
				                {
				                	break;
				                }

				                state = 2;
				            }

							// The matching node is handed upward unchanged.
							current = var2_filter.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Releases the innermost enumerator as soon as it is exhausted.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	    					var2_filter = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // Later calls after the end keep returning false.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Covers early abandonment by the caller.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
        }

        /// <summary>
        /// Innermost level: walks the ITR4 children of the first input node and keeps those that
        /// have a ScheduleDOA child in the master namespace.
        /// </summary>
        private class seq3364_filter: IEnumerable
        {	
            /// <summary>
            /// Only the first node of this input is ever read, by the First call in MoveNext.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3364_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new enumerator per call means a fresh child scan each time.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                object current;
                int pos = 0;
        	
                seq3364_filter closure;
                /// <summary>
                /// The enumerator over the ITR4 children. It is created on the first MoveNext and
                /// released at exhaustion or on Dispose.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
    			/// <summary>
    			/// 1 before the first call, 2 while scanning children, 0 when done.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3364_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// Once finished, the switch is skipped entirely.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call performs setup in case 3.
    				    case 1:
    				    	goto case 3;
    				    // Later calls continue with the next ITR4 child.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // State changes before the child scan is built, so setup happens once.
				            state = 2;
				            // Children come from the first input node only. Elements named ITR4 in
				            // another namespace do not match.
				            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // Running out of children finishes this level and, through it, the
                			    // levels stacked above.
                			    if (!var2_filter_elements_qname.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Any ScheduleDOA child qualifies here. The outer levels look at
				                // the first one only.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
				                {
				                	break;
				                }

				                state = 2;
				            }

							// current and pos are updated on matches only.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// The child enumerator is released once all children have been seen.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	    					var2_filter_elements_qname = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // A call after the end returns false with current still holding the last
                    // match.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Releases the child enumerator when the caller stops before the end.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    			}
    		}
        }

        /// <summary>
        /// Three items per enumeration, like seq3361_seq_, except that the third is the
        /// DepreciationAtFullRate amount.
        /// </summary>
        private class seq3365_seq_: IEnumerable
        {
            /// <summary>
            /// The attribute nodes are emitted unchanged. var3_current roots the path to the
            /// full-rate amount.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname; Altova.Mapforce.IMFNode var3_current; public seq3365_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}

        /// <summary>
        /// Returns an enumerator that can iterate through the given node set.
        /// </summary>
        /// <returns>IEnumerator</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each enumeration recomputes the amount when its third item is reached.
            return new Enumerator(this);
        }

        class Enumerator : Altova.Mapforce.IMFEnumerator
        {
            /// <summary>
            /// null until the first MoveNext.
            /// </summary>
            object current;
            /// <summary>
            /// Ends at 3 after all items are emitted.
            /// </summary>
            int pos = 0;

            private seq3365_seq_ closure;
            /// <summary>
            /// Counts down the items left to emit: 1, 2, 3, then 0 when done.
            /// </summary>
            private int state = 1;
            public Enumerator(seq3365_seq_ closure)
            {
                this.closure = closure;
            }


            /// <summary>
            /// Resets the enumerator to its initial position.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }

            /// <summary>
            /// Gets the position of the current element in the collection.
            /// </summary>
            public int Position
            {
                get { return pos; }
            }


            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            public object Current
            {
                get { return current; }
            }

            /// <summary>
            /// Advances the enumerator to the next element of the collection.
            /// </summary>
            /// <returns></returns>
            public bool MoveNext()
            {
                // At most one item is emitted per call.
                while (state > 0)
                {
                    switch (state)
                    {
                        // Emits the first attribute node.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Emits the second attribute node.
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        // Going to 0 before the lookup ends the sequence even though the amount is
                        // still being computed.
                        case 3:
                            state = 0;
                            // Follows the first element at each step, ScheduleDOA, Ships, Rate20,
                            // DepreciationDetail, then DepreciationAtFullRate, and converts its
                            // text through decimal, integer, unsigned long, decimal and double to
                            // a string. Example: text 820 gives the string form of the double 820.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                            pos++;
                            return true;
                    }
                }
                // Reached once all three items have been emitted.
                return false;
            }

            /// <summary>
            /// Releases all allocated resources.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }


        /// <summary>
        /// Outer filter of a second, separate chain with the same tests. It keeps the nodes from
        /// seq3367_filter whose first ScheduleDOA's first Ships has a Rate20 child.
        /// </summary>
        private class seq3366_filter: IEnumerable
        {	
            /// <summary>
            /// Passed down through seq3367_filter to seq3368_filter, which uses only its first
            /// node.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3366_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Separate enumerations build separate chains.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                object current;
                int pos = 0;
        	
                seq3366_filter closure;
                /// <summary>
                /// The seq3367 enumerator this level owns, created on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter;
    			/// <summary>
    			/// 1 at the start, 2 while scanning, 0 when finished.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3366_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// The finished state skips this loop.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call goes to setup.
    				    case 1:
    				    	goto case 3;
    				    // Continues past the previously returned node.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // Set before building, so the chain is built only once.
				            state = 2;
				            // The input is not touched until this line runs.
				            var2_filter = new seq3367_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // The end of the inner chain ends this level.
                			    if (!var2_filter.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Only the Rate20 step is new at this level. The first ScheduleDOA
				                // and first Ships are assumed to be the ones that count.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
				                {
				                	break;
				                }

				                state = 2;
				            }

							// The qualifying node is returned as is.
							current = var2_filter.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Releases the chain once it is exhausted.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	    					var2_filter = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // Calls after the end return false.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Frees the chain if the caller quits early.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
        }

        /// <summary>
        /// Middle level of the second chain. It keeps the ITR4 elements from seq3368_filter whose
        /// first ScheduleDOA has a Ships child.
        /// </summary>
        private class seq3367_filter: IEnumerable
        {	
            /// <summary>
            /// The input is handed through to seq3368_filter unchanged.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3367_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // A new scan for each enumeration.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                object current;
                int pos = 0;
        	
                seq3367_filter closure;
                /// <summary>
                /// The seq3368 enumerator, owned here from the first MoveNext until cleanup.
                /// </summary>
                IEnumerator var2_filter;
    			/// <summary>
    			/// 1 at the start, 2 during the scan, 0 at the end.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3367_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// The loop is skipped once finished.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call builds the inner enumerator.
    				    case 1:
    				    	goto case 3;
    				    // Later calls pick up the scan where it stopped.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // Set first, so setup runs once.
				            state = 2;
				            // Builds the innermost level lazily.
				            var2_filter = new seq3368_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // When the innermost level runs dry, this one ends too.
                			    if (!var2_filter.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Only the first ScheduleDOA is checked for Ships. The innermost
				                // level has already required that a ScheduleDOA exists.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
				                {
				                	break;
				                }

				                state = 2;
				            }

							// Hands the node upward.
							current = var2_filter.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Releases the inner enumerator on exhaustion.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	    					var2_filter = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // Repeated calls after the end stay false.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Release path for early abandonment.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
        }

        /// <summary>
        /// Innermost level of the second chain: the ITR4 children of the first input node that have
        /// a ScheduleDOA child.
        /// </summary>
        private class seq3368_filter: IEnumerable
        {	
            /// <summary>
            /// Only the first node of this input is used.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3368_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Fresh child scan per enumeration.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                object current;
                int pos = 0;
        	
                seq3368_filter closure;
                /// <summary>
                /// The enumerator over ITR4 children, created on the first MoveNext.
                /// </summary>
                IEnumerator var2_filter_elements_qname;
    			/// <summary>
    			/// 1, then 2 during the child scan, then 0.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3368_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// A finished machine skips straight to return false.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call goes to setup.
    				    case 1:
    				    	goto case 3;
    				    // Later calls move to the next child.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // Set before building, so the child scan starts once.
				            state = 2;
				            // Children of the first input node only, matched by both local name
				            // and namespace.
				            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // No more children means this level and the ones above end.
                			    if (!var2_filter_elements_qname.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Any ScheduleDOA child is enough at this level.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
				                {
				                	break;
				                }

				                state = 2;
				            }

							// pos advances only on a match.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Releases the child enumerator once all children are seen.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	    					var2_filter_elements_qname = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // A call after the end returns false.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Releases the child scan if the caller stops early.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
    				var2_filter_elements_qname = null;
    			}
    		}
        }

        /// <summary>
        /// Three items per enumeration: the two attribute nodes, then the DepreciationAtHalfRate
        /// amount as text.
        /// </summary>
        private class seq3369_seq_: IEnumerable
        {
            /// <summary>
            /// var3_current is the starting node for the half-rate amount path. The attribute nodes
            /// pass through untouched.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname; Altova.Mapforce.IMFNode var2_create_attribute_qname; Altova.Mapforce.IMFNode var3_current; public seq3369_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;}

        /// <summary>
        /// Returns an enumerator that can iterate through the given node set.
        /// </summary>
        /// <returns>IEnumerator</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The amount is looked up afresh each enumeration.
            return new Enumerator(this);
        }

        class Enumerator : Altova.Mapforce.IMFEnumerator
        {
            /// <summary>
            /// null before the first MoveNext.
            /// </summary>
            object current;
            /// <summary>
            /// 3 after a complete enumeration.
            /// </summary>
            int pos = 0;

            private seq3369_seq_ closure;
            /// <summary>
            /// 1, 2, 3 for the items still to come, 0 when done.
            /// </summary>
            private int state = 1;
            public Enumerator(seq3369_seq_ closure)
            {
                this.closure = closure;
            }


            /// <summary>
            /// Resets the enumerator to its initial position.
            /// </summary>
            public void Reset()
            {
                state = 0;
                pos = 0;
            }

            /// <summary>
            /// Gets the position of the current element in the collection.
            /// </summary>
            public int Position
            {
                get { return pos; }
            }


            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            public object Current
            {
                get { return current; }
            }

            /// <summary>
            /// Advances the enumerator to the next element of the collection.
            /// </summary>
            /// <returns></returns>
            public bool MoveNext()
            {
                // Each call emits one item or reports the end.
                while (state > 0)
                {
                    switch (state)
                    {
                        // Emits the first attribute node.
                        case 1:
                            state = 2;
                            current = closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        // Emits the second attribute node.
                        case 2:
                            state = 3;
                            current = closure.var2_create_attribute_qname;
                            pos++;
                            return true;
                        // Marked finished before the lookup, so no fourth item is produced.
                        case 3:
                            state = 0;
                            // Reads the first DepreciationAtHalfRate under the first ScheduleDOA,
                            // Ships, Rate20 and DepreciationDetail, and pushes its text through
                            // decimal, integer, unsigned long, decimal and double to a string.
                            // Example: text 300.00 gives integer 300 and then the string form of
                            // the double 300.
                            current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                            pos++;
                            return true;
                    }
                }
                // Reached after the third item.
                return false;
            }

            /// <summary>
            /// Releases all allocated resources.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }


        /// <summary>
        /// Outer filter of a third chain. It keeps the nodes from seq3371_filter whose first
        /// ScheduleDOA's first Ships has a Rate20 child.
        /// </summary>
        private class seq3370_filter: IEnumerable
        {	
            /// <summary>
            /// The input goes to seq3371_filter unchanged.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3370_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumeration builds its own seq3371 scan.
                return new Enumerator(this);
            }

        	class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                object current;
                int pos = 0;
        	
                seq3370_filter closure;
                /// <summary>
                /// The seq3371 enumerator, created on the first MoveNext and owned here.
                /// </summary>
                IEnumerator var2_filter;
    			/// <summary>
    			/// 1 at the start, 2 during the scan, 0 when finished.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3370_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}

    			/// <summary>
    			/// Advances the enumerator to the next element of the collection.
    			/// </summary>
    			/// <returns></returns>
    			public bool MoveNext()
    			{
    				// Skipped once state is 0.
    				while (state > 0)
    				{
    					switch (state)
    					{
    				    // The first call sets up.
    				    case 1:
    				    	goto case 3;
    				    // Later calls continue the scan.
    				    case 2:
    				    	goto label2;
        				case 3:
				            // Set before building, so there is one inner enumerator per
				            // enumeration.
				            state = 2;
				            // The input is read only from here on.
				            var2_filter = new seq3371_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        label2:
						    while (true)
						    {
                			    state = 2;
                			    // Exhaustion below ends this level.
                			    if (!var2_filter.MoveNext()) 
                			    {
                					state = 3;
                					goto label3;
				                }

				                // Checks Rate20 under the first Ships of the first ScheduleDOA
				                // only.
				                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
				                {
				                	break;
				                }

				                state = 2;
				            }

							// The matching node passes upward unchanged.
							current = var2_filter.Current;
							pos++;
							return true;
						label3:
						    state = 0;
	    					// Releases the inner enumerator when it is exhausted.
	    					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	    					var2_filter = null;
        					return false;

        				    default:
        						continue;
						}
    				}

                    // Calls after the end return false.
                    state = 0;
    				return false;
    			}

    			/// <summary>
    			/// Releases all allocated resources.
    			/// </summary>
    			public void Dispose()
    			{
    				// Release path for a caller that stops early.
    				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
    				var2_filter = null;
    			}
    		}
        }

        private partial class seq3371_filter: IEnumerable
        {	
            /// <summary>
            /// Holds the input this level passes along for scanning.
            /// </summary>
            IEnumerable var1_filter_elements_qname; public seq3371_filter(IEnumerable var1_filter_elements_qname) {this.var1_filter_elements_qname = var1_filter_elements_qname;}

            /// <summary>
            /// Returns an enumerator that can iterate through the given node set.
            /// </summary>
            /// <returns>IEnumerator</returns>
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Each enumeration gets its own enumerator and scan position.
                return new Enumerator(this);
            }

        	partial class Enumerator : Altova.Mapforce.IMFEnumerator
        	{
                /// <summary>
                /// The most recent node this level has yielded.
                /// </summary>
                object current;
                /// <summary>
                /// Counts the nodes yielded so far.
                /// </summary>
                int pos = 0;
        	
                seq3371_filter closure;
                /// <summary>
                /// The inner enumerator this level draws from.
                /// </summary>
                IEnumerator var2_filter;
    			/// <summary>
    			/// Starts at 1, meaning no scan has begun.
    			/// </summary>
    			int state = 1;

                public Enumerator(seq3371_filter closure)
                {
                    this.closure = closure;
                }

    			/// <summary>
    			/// Resets the enumerator to its initial position.
    			/// </summary>
    			public void Reset()
    			{
    				state = 0;
    				pos = 0;
    			}

    			/// <summary>
    			/// Gets the position of the current element in the collection.
    			/// </summary>
    			public int Position 
    			{
    				get { return pos; }
    			}

    			/// <summary>
    			/// Gets the current element in the collection.
    			/// </summary>
    			public object Current 
    			{
    				get {  return current; }
    			}
    		}
        }

	}
}
