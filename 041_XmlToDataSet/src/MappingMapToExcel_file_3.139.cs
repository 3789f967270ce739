/*
 * Lazy enumerators that walk XML nodes in the incometaxindiaefiling namespaces and produce values
 * for output. Most are filters chained by construction. An innermost stage takes the first node of
 * its input and yields its ITR3 children that have a ScheduleCFL child. A middle stage keeps those
 * whose first ScheduleCFL has a LossCFFromPrev2ndYearFromAY child, and an outer stage keeps those
 * whose CarryFwdLossDetail under that path holds a given loss element. The seq_ classes each yield
 * three fixed items: a supplied node, an attribute with value "n", and one loss element's text run
 * through numeric conversions. Each enumerator is a state machine that does no work until MoveNext
 * is first called.
 */
using Altova;
using Altova.Functions;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Xsl;
using System.Xml.XPath;


using Types = Altova.Types;
using Functions = Altova.Functions;
using Mapforce = Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1484_filter : IEnumerable
		{
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the nodes from a seq1485_filter over the same input whose
				/// first ScheduleCFL child contains a LossCFFromPrev2ndYearFromAY element; the
				/// inner enumerator is created on the first call, so nothing is read before then.
				/// </summary>
				public bool MoveNext() 
				{
					// State 0 means exhausted, so any call after the end skips the loop and
					// returns false without reading the input again.
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // A fresh inner filter is built from the stored input each time
                                // this enumerator starts, so two enumerators over the same closure
                                // read the source independently.
                                var2_filter = new seq1485_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                // Resumes the inner enumerator where the previous call stopped; a
                                // match returns at once with state still 2, so the next call
                                // continues with the following candidate.
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first ScheduleCFL child of the candidate is
                                    // inspected; a later ScheduleCFL sibling holding the element
                                    // does not make the candidate pass.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current)))))
                                    {
                                        current = var2_filter.Current;
                                        // pos counts matches returned so far, so Position is 1
                                        // after the first match and 2 after the second.
                                        pos++;
                                        return true;
                                    }
                                }
                                // Reached only when the inner sequence runs out; it falls into
                                // cleanup instead of returning, so the inner enumerator is
                                // released before false comes back.
                                goto case 3;
                            case 3:
                                state = 0;
                                // Clearing the field after disposal means the later Dispose call
                                // receives null rather than the same enumerator a second time.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                        }
					}

					// Returned once the state machine has reached 0, either on this call or on an
					// earlier one.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if iteration stopped before the end; after a full
				/// run the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter stage: from the first node of its input it takes the ITR3 children in
		/// the ITR3 namespace and yields those that have at least one ScheduleCFL child.
		/// </summary>
		private class seq1485_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence is only stored here; it is read when an enumerator's MoveNext
			/// runs, not at construction.
			/// </summary>
			public seq1485_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Shared by every enumerator created from this object; the enumerators only read it.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				// Each call returns a new enumerator starting in state 1, so the input is filtered
				// again from scratch.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1485_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far, counting from 1 for the first match.
				/// </summary>
				public int Position
				{ 
					get { return pos; }
				}

				/// <summary>
				/// Enumerator over the ITR3 children; state 1 creates it, and it is released when
				/// the children run out or on Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// 1 = not started, 2 = scanning children, 3 = cleanup, 0 = finished.
                /// </summary>
                int state = 1;

				/// <summary>
				/// Holds the last item returned; before the first successful MoveNext it is null.
				/// </summary>
				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1485_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // Only the first item of the input is used as the parent, so any
                                // further input nodes are ignored; with two input nodes, only the
                                // ITR3 children of the first are scanned.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Exists runs over all ScheduleCFL children, so any one of
                                    // them is enough; their content is not checked at this stage.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        // The matching ITR3 node itself is yielded, not its
                                        // ScheduleCFL child, so outer stages can start their paths
                                        // from ScheduleCFL again.
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                // Children exhausted: cleanup runs on this same call, so disposal
                                // happens at the moment the end is found.
                                goto case 3;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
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
		/// Three-item sequence built around one source node: the supplied node, then a new
		/// attribute named by var2_create_qname with value "n", then, as text, the
		/// BusLossOthThanSpecLossCF value under ScheduleCFL, LossCFFromPrev2ndYearFromAY and
		/// CarryFwdLossDetail of var3_current.
		/// </summary>
		private class seq1486_seq_ : IEnumerable 
		{
			/// <summary>
			/// Arguments are only stored; the loss value is looked up when the third item is
			/// requested, not at construction.
			/// </summary>
			public seq1486_seq_(Mapforce.IMFNode var1_create_attribute_qname, Types.QName var2_create_qname, Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Mapforce.IMFNode var1_create_attribute_qname;

			Types.QName var2_create_qname;

			Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{ 
				public Enumerator(seq1486_seq_ closure)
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

				/// <summary>
				/// 1, 2 and 3 select the item to produce next; 0 means all three have been
				/// produced.
				/// </summary>
				int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1486_seq_ closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:  
							// The supplied node is passed through unchanged as the first item.
							current = closure.var1_create_attribute_qname;
							pos++;
							state = 2;
							return true;
						case 2:
							// The attribute is created at this call, once per enumeration, from
							// the stored name and the boxed text "n".
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							state = 3;
							return true;
						case 3:
							// Each path step takes the first match only: the first ScheduleCFL of
							// var3_current, its first LossCFFromPrev2ndYearFromAY, its first
							// CarryFwdLossDetail, then its first BusLossOthThanSpecLossCF. That
							// element's text is parsed as a decimal and passed through integer,
							// unsigned-long, decimal and double conversions before it is formatted
							// back to a string. For an element text of 5000, each stage carries
							// the number 5000, and the result is the double 5000 formatted as
							// text. Fractions, negative values and a missing element are handled
							// however the CoreTypes helpers handle them.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							// Setting state to 0 here makes the fourth call return false, so a
							// completed enumeration holds exactly three items.
							state = 0;
							return true;

						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only the closure.
				/// </summary>
				public void Dispose()
				{ 
				}
			}
		}
		
		/// <summary>
		/// Outer filter stage over seq1488_filter: keeps nodes whose first ScheduleCFL, then first
		/// LossCFFromPrev2ndYearFromAY, then first CarryFwdLossDetail contains a LossFrmSpecBusCF
		/// element. With the two inner stages, an ITR3 node reaches the caller only if all three
		/// checks pass.
		/// </summary>
		private class seq1487_filter : IEnumerable
		{
			public seq1487_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1487_filter closure)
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

				/// <summary>
				/// Enumerator over seq1488_filter, which itself pulls from seq1489_filter, so one
				/// MoveNext here may advance all three stages.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1487_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // Building this stage starts the chain; seq1488_filter and
                                // seq1489_filter do no work until this enumerator's loop first
                                // calls MoveNext on them.
                                var2_filter = new seq1488_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // A candidate whose CarryFwdLossDetail lacks LossFrmSpecBusCF
                                    // is skipped, and the loop moves on within the same call, so
                                    // one call may consume many inner items before it returns.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current)))))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                goto case 3;
                            case 3:
                                state = 0;
                                // Disposal happens before the final false, so a caller that reads
                                // to the end without calling Dispose leaves no inner enumerator
                                // open.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
                        }
					}

					return false;
				}

				/// <summary>
				/// Releases the seq1488_filter enumerator if iteration stopped before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage over seq1489_filter: passes on the ITR3 nodes whose first ScheduleCFL child
		/// has a LossCFFromPrev2ndYearFromAY child. It makes the same check as seq1484_filter, over
		/// a different innermost stage.
		/// </summary>
		private class seq1488_filter : IEnumerable
		{
			public seq1488_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1488_filter closure)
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

				System.Collections.IEnumerator var2_filter;
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1488_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // The innermost stage is created here rather than in the
                                // constructor, so each new enumeration re-reads the shared input.
                                var2_filter = new seq1489_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // seq1487_filter repeats these first two path steps and adds
                                    // CarryFwdLossDetail, so each stage adds only one condition to
                                    // the path.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current)))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                goto case 3;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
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
		/// Innermost stage of the LossFrmSpecBusCF chain; it behaves the same as seq1485_filter.
		/// </summary>
		private class seq1489_filter : IEnumerable
		{
			public seq1489_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1489_filter closure)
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

				System.Collections.IEnumerator var2_filter_elements_qname;
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1489_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // The parent is the first input item; if the input is empty, what
                                // happens depends on Functions.Core.First.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    // Candidates without ScheduleCFL stop here, so the outer
                                    // stages never see them and their own First calls on
                                    // ScheduleCFL always get a node.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                goto case 3;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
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
		/// Same three-item sequence as seq1486_seq_, but the third item comes from the
		/// LossFrmSpecBusCF element under the same ScheduleCFL path.
		/// </summary>
		private class seq1490_seq_ : IEnumerable 
		{
			public seq1490_seq_(Mapforce.IMFNode var1_create_attribute_qname, Types.QName var2_create_qname, Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Mapforce.IMFNode var1_create_attribute_qname;

			Types.QName var2_create_qname;

			Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{ 
				public Enumerator(seq1490_seq_ closure)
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

				int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1490_seq_ closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:  
							current = closure.var1_create_attribute_qname;
							pos++;
							state = 2;
							return true;
						case 2:
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							state = 3;
							return true;
						case 3:
							// Same conversion chain as seq1486_seq_; only the final element name
							// differs, so a change to the numeric handling has to be made in each
							// seq_ class.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							state = 0;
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
		/// Outer stage of another chain, over seq1492_filter; it keeps nodes whose
		/// CarryFwdLossDetail holds a LossFrmSpecifiedBusCF element, a different name from the
		/// LossFrmSpecBusCF that seq1487_filter checks.
		/// </summary>
		private class seq1491_filter : IEnumerable
		{
			public seq1491_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1491_filter closure)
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

				System.Collections.IEnumerator var2_filter;
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1491_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // Starts the seq1492_filter and seq1493_filter chain over the
                                // stored input on the first call only.
                                var2_filter = new seq1492_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Only the first element at each path level is tested, so a
                                    // LossFrmSpecifiedBusCF under a second CarryFwdLossDetail does
                                    // not count.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current)))))))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                goto case 3;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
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
		/// Middle stage for the LossFrmSpecifiedBusCF chain; it makes the same check as
		/// seq1488_filter, over seq1493_filter.
		/// </summary>
		private class seq1492_filter : IEnumerable
		{
			public seq1492_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1492_filter closure)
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

				System.Collections.IEnumerator var2_filter;
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1492_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                var2_filter = new seq1493_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter.MoveNext())
                                {
                                    // Nodes rejected here never reach seq1491_filter, which then
                                    // looks one level deeper on the survivors.
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current)))))
                                    {
                                        current = var2_filter.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                goto case 3;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                break;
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
		/// Innermost stage for the LossFrmSpecifiedBusCF chain; it behaves the same as
		/// seq1485_filter.
		/// </summary>
		private class seq1493_filter : IEnumerable
		{
			public seq1493_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1493_filter closure)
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

				System.Collections.IEnumerator var2_filter_elements_qname;
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1493_filter closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
                        switch (state)
                        {
                            case 1:
                                // The ITR3 name sits in its own namespace, unlike the master
                                // namespace used for ScheduleCFL and the elements below it.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                state = 2;
                                break;
                            case 2:
                                while (var2_filter_elements_qname.MoveNext())
                                {
                                    if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                                    {
                                        current = var2_filter_elements_qname.Current;
                                        pos++;
                                        return true;
                                    }
                                }
                                goto case 3;
                            case 3:
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                break;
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
		/// Three-item sequence whose third item is the LossFrmSpecifiedBusCF value, the same
		/// element that seq1491_filter requires.
		/// </summary>
		private class seq1494_seq_ : IEnumerable 
		{
			public seq1494_seq_(Mapforce.IMFNode var1_create_attribute_qname, Types.QName var2_create_qname, Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			Mapforce.IMFNode var1_create_attribute_qname;

			Types.QName var2_create_qname;

			Mapforce.IMFNode var3_current;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator 
			{ 
				public Enumerator(seq1494_seq_ closure)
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

				int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1494_seq_ closure;

				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:  
							current = closure.var1_create_attribute_qname;
							pos++;
							state = 2;
							return true;
						case 2:
							// The attribute value is the same "n" text in every seq_ class; only
							// the third item differs between them.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							state = 3;
							return true;
						case 3:
							// As in the other seq_ classes, the first match is read at each level;
							// with two CarryFwdLossDetail elements, only the first supplies the
							// number.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							state = 0;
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
		
		private partial class seq1495_filter : IEnumerable
		{
			/// <summary>
			/// Stores the input sequence for its enumerators; reading waits until MoveNext runs, as
			/// in the other filters.
			/// </summary>
			public seq1495_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{ 
				// Each call creates a new enumerator bound to this object's stored input.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1495_filter closure)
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

				/// <summary>
				/// Inner enumerator slot, null until setup creates it.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// Starts at 1 so the first MoveNext runs setup.
                /// </summary>
                int state = 1;

				public object Current
				{ 
					get { return current; }
				}
				private object current;
				private int pos;
				private seq1495_filter closure;
			}
		}
	}
}
