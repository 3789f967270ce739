/*
 * Lazy enumerators that walk a tree of XML return data and produce the node and value sequences
 * the mapping reads from. The filter classes form chains: seq815 draws from seq816, which draws
 * from seq817; seq819, seq820 and seq821 repeat that chain; and seq823 draws from seq824. The
 * innermost stages shown (seq813, seq817, seq821) take the first item of their input, list its
 * ITR3 children and keep those that have a ScheduleCGFor23 child, and each outer stage narrows the
 * results further by checking deeper children. Each stage pulls from the one below only when its
 * own MoveNext is called, so nothing is read until a caller asks for the next item. The seq_
 * classes instead yield three items in a fixed order: a given attribute node, a new attribute with
 * the value "n", and a number read from a DateRange child and turned back into text.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
        private partial class seq813_filter : System.Collections.IEnumerable {
	        private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// A resumable loop driven by state. State 1 means not started, so the switch
                /// breaks out and builds the inner enumerator. State 2 jumps to L0 to resume the
                /// scan after the last match. State 3 jumps to the cleanup at L1, and state 0 skips
                /// the loop and returns false.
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
												        // Only the first item of the input is used as the
												        // parent, and its ITR3 children become the candidate
												        // list. The cast assumes that this first item is a
												        // node.
												        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							            L0: ;
							            // Each pass takes one candidate. State is set to 2 before
							            // the inner MoveNext so that a call made after a match
							            // resumes at L0 with the next candidate, not at the first
							            // one.
							            while (true)
							            {
							                state = 2;
							                if (!var2_filter_elements_qname.MoveNext())
							                {
							                    // Running out of candidates marks the end with state
							                    // 3 and goes straight to cleanup.
							                    state = 3;
							                    goto L1;
							                }

											                // A candidate passes only if it has at least one
											                // ScheduleCGFor23 child; otherwise the loop moves on
											                // to the next candidate without returning.
											                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							                    break;
							                }

                                            state = 2;
							            }

				        // Current is still the candidate that passed, because the break happens
				        // before the next inner MoveNext. pos then equals its 1-based position
				        // among the matches, so it is 1 after the first match and 2 after the
				        // second.
				        current = var2_filter_elements_qname.Current;
				        pos++;
                        return true;
							        L1: ;
							        // State becomes 0 before the inner enumerator is disposed and
							        // nulled, so a later MoveNext skips the loop and returns false
							        // without touching the null reference.
							        state = 0;
							        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							        var2_filter_elements_qname = null;
							        return false;
			        }
			        return false;
		        }
		        /// <summary>
		        /// Lets a caller stop before the end and release the inner enumerator, with the
		        /// same disposal as the L1 cleanup.
		        /// </summary>
		        public void Dispose()
		        {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			        var2_filter_elements_qname = null;
		        }
	        }
        }

        /// <summary>
        /// Yields three items built from the captured values. The third item is computed only when
        /// the enumerator reaches it, not when the sequence is constructed.
        /// </summary>
        private class seq814_seq_ : System.Collections.IEnumerable {
	        /// <summary>
	        /// Passed back unchanged as the first item.
	        /// </summary>
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the attribute created for the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node from which the ScheduleCGFor23 path is walked for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            public seq814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	        {
		        this.var1_create_attribute_qname = var1_create_attribute_qname;
		        this.var2_create_qname = var2_create_qname;
		        this.var3_current = var3_current;
	        }

            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                /// <summary>
                /// 1 before the first item, 2 and 3 before the second and third items, and 0 once
                /// all three have been returned.
                /// </summary>
                private int state = 1;

                /// <summary>
                /// The owning sequence, which supplies the three captured values.
                /// </summary>
                private seq814_seq_ closure;

			    public Enumerator(seq814_seq_ closure) {
			        this.closure = closure;
			    }

				/// <summary>
				/// With state 0, MoveNext skips its loop, so after Reset it returns false. pos
				/// restarts at 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				/// <summary>
				/// The number of items returned so far, which is the 1-based position of Current;
				/// it is 3 after the last item.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
		        }

				/// <summary>
				/// Null before the first MoveNext, and afterwards the last item returned; the value
				/// is kept after the sequence ends.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
		        }



                /// <summary>
                /// Each call runs one case, moves state forward and returns one item. A fourth call
                /// finds state 0 and returns false.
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
						        // A new attribute named by the captured QName, with the text "n".
						        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						        pos++;
						        return true;
							case 3:
						        state = 0;
						        // Follows only the first match at each level: ScheduleCGFor23,
						        // AccruOrRecOfCG, Long-Term-112_1_Applicable, DateRange, then
						        // Up16Of3To31Of3. The node's text is parsed as a decimal, then
						        // passed through integer, unsigned long, decimal and double in
						        // that order, and the double is written back as text. For example,
						        // text 1500 passes through each of these types and comes out as
						        // the text of the double 1500.
						        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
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
        /// Outer stage of its chain. It passes on items from seq816 whose first ScheduleCGFor23,
        /// and that element's first AccruOrRecOfCG, have a Long-Term child.
        /// </summary>
        private class seq815_filter : System.Collections.IEnumerable {
	        /// <summary>
	        /// The input is not read here; it is only handed to seq816, which passes it on to
	        /// seq817.
	        /// </summary>
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq815_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                /// <summary>
                /// Uses the same values as the other filter enumerators: 1 not started, 2 scanning,
                /// 3 exhausted, 0 finished.
                /// </summary>
                private int state = 1;

                private seq815_filter closure;
                /// <summary>
                /// Enumerator over seq816. It is null before the first MoveNext and again after
                /// cleanup or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

			    public Enumerator(seq815_filter closure) {
			        this.closure = closure;
			    }

				/// <summary>
				/// Leaves state at 0, so later MoveNext calls return false rather than restarting
				/// the scan.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
				{
					get
					{
						return current;
					}
		        }



                /// <summary>
                /// Follows the same state scheme as the enumerator in seq813, but draws its
                /// candidates from the seq816 stage instead of from ITR3 children.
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
				        // Each stage builds the stage below it from the same input, so one
				        // MoveNext here may drive several inner MoveNext calls before an item
				        // passes.
				        var2_filter = new seq816_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        L0:
				        while (true)
				        {
				            state = 2;
				            if (!var2_filter.MoveNext())
				            {
				                state = 3;
				                goto L1;
				            }

				            // seq816 has already required an AccruOrRecOfCG child, so this stage
				            // only adds the Long-Term test. Because First is used at each level, a
				            // Long-Term under a second AccruOrRecOfCG is never examined.
				            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
				                break;
				            }

				            state = 2;
				        }
				        // The break leaves the inner Current on the item that passed, and that
				        // item is what is returned.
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

                /// <summary>
                /// Disposing this stage also disposes seq816's enumerator, which in turn releases
                /// its own inner enumerator.
                /// </summary>
                public void Dispose()
                {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			        var2_filter = null;
                }
	        }
        }

        /// <summary>
        /// Middle stage: passes on items from seq817 whose first ScheduleCGFor23 child has an
        /// AccruOrRecOfCG child.
        /// </summary>
        private class seq816_filter : System.Collections.IEnumerable {
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq816_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private int state = 1;

                private seq816_filter closure;
                /// <summary>
                /// Enumerator over seq817; null before the first MoveNext and after cleanup or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

			    public Enumerator(seq816_filter closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
				        // Builds seq817 over the same input that this stage was given.
				        var2_filter = new seq817_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        L0:
				        while (true)
				        {
				            state = 2;
				            if (!var2_filter.MoveNext())
				            {
				                state = 3;
				                goto L1;
				            }

				            // Only the first ScheduleCGFor23 is examined. An item whose first
				            // ScheduleCGFor23 lacks AccruOrRecOfCG is skipped, even if a later one
				            // has it.
				            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
				                break;
				            }

				            state = 2;
				        }
				        // Returns the matching item unchanged, so it is still an ITR3 element.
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

                /// <summary>
                /// Releases seq817's enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			        var2_filter = null;
                }
	        }
        }

        /// <summary>
        /// Innermost stage of the seq815 chain, with the same test as seq813: ITR3 children of the
        /// input's first item that have a ScheduleCGFor23 child.
        /// </summary>
        private class seq817_filter : System.Collections.IEnumerable {
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq817_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private seq817_filter closure;
                /// <summary>
                /// Enumerates the ITR3 children; null before the first MoveNext and after cleanup
                /// or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;

			    public Enumerator(seq817_filter closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Declared after the properties, but field initializers run before the constructor
                /// body, so state still starts at 1.
                /// </summary>
                private int state = 1;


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
												        // Only the first input item is searched, so ITR3
												        // elements under any later input items are not
												        // reached.
												        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							            L0: ;
							            while (true)
							            {
							                state = 2;
							                if (!var2_filter_elements_qname.MoveNext())
							                {
							                    state = 3;
							                    goto L1;
							                }

											                // Passes candidates that have at least one
											                // ScheduleCGFor23 child; any others are skipped.
											                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							                    break;
							                }

                                            state = 2;
							            }

				        // pos counts matches only, not every candidate scanned; for example, if
				        // the first of three candidates fails and the other two pass, pos ends at
				        // 2.
				        current = var2_filter_elements_qname.Current;
				        pos++;
                        return true;
							        L1: ;
							        state = 0;
							        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							        var2_filter_elements_qname = null;
							        return false;
			        }
			        return false;
		        }
		        /// <summary>
		        /// Releases the ITR3 child enumerator if the caller stops early.
		        /// </summary>
		        public void Dispose()
		        {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			        var2_filter_elements_qname = null;
		        }
	        }
        }

        /// <summary>
        /// Same three-item shape as seq814, with the captured values used in the same order.
        /// </summary>
        private class seq818_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq818_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	        {
		        this.var1_create_attribute_qname = var1_create_attribute_qname;
		        this.var2_create_qname = var2_create_qname;
		        this.var3_current = var3_current;
	        }

            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                /// <summary>
                /// 1, 2 and 3 select the first, second and third items; 0 means finished.
                /// </summary>
                private int state = 1;

                private seq818_seq_ closure;

			    public Enumerator(seq818_seq_ closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					// State 0 ends the sequence, so Reset does not replay the three items.
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
				{
					get
					{
						return current;
					}
		        }



                /// <summary>
                /// One item per call; a fourth call returns false.
                /// </summary>
                public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
						        state = 2;
						        // The caller's attribute node, returned as it was given.
						        current = closure.var1_create_attribute_qname;
						        pos++;
						        return true;
							case 2:
						        state = 3;
						        // A new attribute named by the captured QName, with the value "n".
						        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						        pos++;
						        return true;
							case 3:
						        state = 0;
						        // Differs from seq814 only in the path: it goes through Long-Term
						        // and reads Upto15Of9 under DateRange, again following only the
						        // first match at each level. The number passes through the same
						        // chain of conversions and comes back as text.
						        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						        pos++;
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
        /// Same Long-Term test as seq815, applied to the chain of seq820 and seq821.
        /// </summary>
        private class seq819_filter : System.Collections.IEnumerable {
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq819_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private int state = 1;

                private seq819_filter closure;
                /// <summary>
                /// Enumerator over seq820; null before the first MoveNext and after cleanup or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

			    public Enumerator(seq819_filter closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
				{
					get
					{
						return current;
					}
		        }



                /// <summary>
                /// On state 1 it builds seq820's enumerator, on state 2 it resumes scanning, and on
                /// state 0 it returns false.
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
				        // Builds seq820 over the same input that this stage was given.
				        var2_filter = new seq820_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        L0:
				        while (true)
				        {
				            state = 2;
				            if (!var2_filter.MoveNext())
				            {
				                state = 3;
				                goto L1;
				            }

				            // Requires a Long-Term child under the first AccruOrRecOfCG of the
				            // first ScheduleCGFor23.
				            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
				                break;
				            }

				            state = 2;
				        }
				        // Returns the passing item unchanged and moves pos forward by one.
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

                /// <summary>
                /// Releases the whole inner chain if the caller stops early.
                /// </summary>
                public void Dispose()
                {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			        var2_filter = null;
                }
	        }
        }

        /// <summary>
        /// Middle stage of the seq819 chain, with the same AccruOrRecOfCG test as seq816.
        /// </summary>
        private class seq820_filter : System.Collections.IEnumerable {
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq820_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private int state = 1;

                private seq820_filter closure;
                /// <summary>
                /// Enumerator over seq821; null before the first MoveNext and after cleanup or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

			    public Enumerator(seq820_filter closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
				        // Builds seq821 over the same input that this stage was given.
				        var2_filter = new seq821_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        L0:
				        while (true)
				        {
				            state = 2;
				            if (!var2_filter.MoveNext())
				            {
				                state = 3;
				                goto L1;
				            }

				            // Skips items whose first ScheduleCGFor23 has no AccruOrRecOfCG child.
				            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
				                break;
				            }

				            state = 2;
				        }
				        // Current is still the passing item, because the break happens before the
				        // next inner MoveNext.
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

                /// <summary>
                /// Releases seq821's enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			        var2_filter = null;
                }
	        }
        }

        /// <summary>
        /// Innermost stage of the seq819 chain: ITR3 children of the input's first item that have a
        /// ScheduleCGFor23 child.
        /// </summary>
        private class seq821_filter : System.Collections.IEnumerable {
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq821_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private seq821_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;

			    public Enumerator(seq821_filter closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

                public object Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// State starts at 1 despite being declared late, because field initializers run
                /// before the constructor body.
                /// </summary>
                private int state = 1;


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
												        // Only the first input item is used as the parent;
												        // the cast assumes it is a node.
												        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							            L0: ;
							            while (true)
							            {
							                state = 2;
							                if (!var2_filter_elements_qname.MoveNext())
							                {
							                    state = 3;
							                    goto L1;
							                }

											                // A candidate without a ScheduleCGFor23 child loops
											                // to the next candidate.
											                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
							                    break;
							                }

                                            state = 2;
							            }

				        // Returns the ITR3 element itself; pos counts the matches returned so far.
				        current = var2_filter_elements_qname.Current;
				        pos++;
                        return true;
							        L1: ;
							        state = 0;
							        // Releases the child enumerator once it is exhausted, after
							        // state is set to 0.
							        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							        var2_filter_elements_qname = null;
							        return false;
			        }
			        return false;
		        }
		        /// <summary>
		        /// Releases the ITR3 child enumerator if the caller stops early.
		        /// </summary>
		        public void Dispose()
		        {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
			        var2_filter_elements_qname = null;
		        }
	        }
        }

        /// <summary>
        /// Same three-item shape as seq814 and seq818.
        /// </summary>
        private class seq822_seq_ : System.Collections.IEnumerable {
	        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq822_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
	        {
		        this.var1_create_attribute_qname = var1_create_attribute_qname;
		        this.var2_create_qname = var2_create_qname;
		        this.var3_current = var3_current;
	        }

            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private int state = 1;

                private seq822_seq_ closure;

			    public Enumerator(seq822_seq_ closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
				{
					get
					{
						return current;
					}
		        }



                /// <summary>
                /// Returns the given attribute, then the new "n" attribute, then the converted
                /// number; a fourth call returns false.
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
						        current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						        pos++;
						        return true;
							case 3:
						        state = 0;
						        // Goes through Long-Term and reads Up16Of9To15Of12 under
						        // DateRange, following only the first match at each level. The
						        // value takes the same decimal, integer, unsigned long, decimal
						        // and double conversions before being written back as text.
						        current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						        pos++;
                                return true;
						}
					}
					return false;
		        }

                /// <summary>
                /// No inner enumerator is held, so there is nothing to release.
                /// </summary>
                public void Dispose()
                {
                }
	        }
        }

        /// <summary>
        /// Same Long-Term test as seq815, but its candidates come from seq824.
        /// </summary>
        private class seq823_filter : System.Collections.IEnumerable {
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq823_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                private int state = 1;

                private seq823_filter closure;
                /// <summary>
                /// Enumerator over seq824; null before the first MoveNext and after cleanup or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

			    public Enumerator(seq823_filter closure) {
			        this.closure = closure;
			    }

				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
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
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
				        // Builds seq824 over the same input that this stage was given.
				        var2_filter = new seq824_filter(closure.var1_filter_elements_qname).GetEnumerator();
				        L0:
				        while (true)
				        {
				            state = 2;
				            if (!var2_filter.MoveNext())
				            {
				                state = 3;
				                goto L1;
				            }

				            // Passes only items whose first ScheduleCGFor23 has a first
				            // AccruOrRecOfCG with a Long-Term child.
				            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
				                break;
				            }

				            state = 2;
				        }
				        // Returns the passing item unchanged and moves pos forward by one.
				        current = var2_filter.Current;
				        pos++;
                        return true;
							L1:
							state = 0;
							// State becomes 0 before the inner enumerator is disposed, so repeated
							// calls return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
					        return false;
				    }
				    return false;
		        }

                /// <summary>
                /// Releases seq824's enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
		            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
			        var2_filter = null;
                }
	        }
        }

        private partial class seq824_filter : System.Collections.IEnumerable {
	        /// <summary>
	        /// The input sequence given to this stage by seq823.
	        /// </summary>
	        private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq824_filter(System.Collections.IEnumerable var1_filter_elements_qname)
	        {
		        this.var1_filter_elements_qname = var1_filter_elements_qname;
	        }
            /// <summary>
            /// Each call returns a new enumerator with its own state, so two enumerations of the
            /// same sequence do not share a position.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
	        {
		        return new Enumerator(this);
	        }
	        private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;

                /// <summary>
                /// Starts at 1, the not-started state used by the other filter enumerators.
                /// </summary>
                private int state = 1;

                private seq824_filter closure;
                /// <summary>
                /// The inner enumerator held by this stage, as in the other filter stages.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;

			    public Enumerator(seq824_filter closure) {
			        this.closure = closure;
			    }

				/// <summary>
				/// Zeroes state and pos; with state 0, the MoveNext loops used in this file return
				/// false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
		        }

				/// <summary>
				/// Number of items returned so far.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
		        }

				public object Current
				{
					get
					{
						return current;
					}
		        }

			}
        }
    }
}
