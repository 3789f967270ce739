/*
 * Lazily selects ITR3 elements under the first input node and yields attribute nodes plus numeric
 * text read from paths under ScheduleCFL. The filters are chained: the innermost picks ITR3
 * children that hold ScheduleCFL, an optional middle filter keeps those with a given section under
 * ScheduleCFL, and the outer filter keeps those whose LossSummaryDetail holds a given loss
 * element. seq1605_seq_, seq1609_seq_ and seq1612_seq_ each yield three items in a fixed order: a
 * supplied attribute node, a new attribute with value "n", and the number read from one path under
 * a node. Every enumerator is a state machine whose state field records where MoveNext resumes.
 * Each filter enumerator owns the inner enumerator it pulls from and disposes it when the inner
 * sequence runs out or when the filter enumerator itself is disposed.
 */
using Altova.Types;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
    {
        private partial class seq1605_seq_ : IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields one item per call. State 1 gives the closure's attribute node, state 2 a
				/// new attribute named by var2_create_qname, and state 3 the number at
				/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/STCGLossCF under var3_current.
				/// After the third call state is 0, and every later call returns false.
				/// </summary>
				public bool MoveNext() 
				{
					
					// Each case returns, so this loop body runs at most once per call; the loop
					// only lets state 0 fall through to the final false.
					while(state != 0)
					{
						switch(state)
						{
							case 1: state =2; 
							// The caller's node is passed through unchanged as the first item.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2: state =3; 
							// The constant text "n" becomes the value of the attribute; its name
							// comes from the closure.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							// State is set to 0 before the value is computed, so if the conversion
							// chain throws, a later MoveNext returns false instead of retrying.
							case 3: state =0; 
							// Read the expression inside out. It takes the first ScheduleCFL child
							// of var3_current, then that element's first AdjTotBFLossInBFLA, then
							// its first LossSummaryDetail, then its first STCGLossCF. That
							// element's text is parsed as a decimal and passed through integer,
							// unsigned long, decimal and double before it is turned into a string.
							// For the text 1500, every step keeps 1500; a fractional part does not
							// survive the integer step. Later siblings with the same names are
							// ignored at each level.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0 on entry, that is after the third item or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() 
				{
				}
			}
        }
        /// <summary>
        /// Outer filter of the CurrentAYloss chain. It passes through the ITR3 elements from
        /// seq1607_filter whose first ScheduleCFL, first CurrentAYloss and first LossSummaryDetail
        /// lead to at least one STCGLossCF element.
        /// </summary>
        private class seq1606_filter : IEnumerable
        {
            /// <summary>
            /// The input sequence is handed unchanged to seq1607_filter; each enumerator builds its
            /// own inner chain over it.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            
            public seq1606_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            /// <summary>
            /// Each call returns an independent enumerator, so the sequence can be walked more than
            /// once.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item returned by the last successful MoveNext; it keeps that old value
				/// after the sequence ends.
				/// </summary>
				private object current; 
				/// <summary>
				/// Counts the items returned so far and is exposed through Position; it reads 1
				/// after the first match.
				/// </summary>
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1606_filter closure;
				/// <summary>
				/// Inner enumerator over seq1607_filter. It is created on the first MoveNext and is
				/// disposed and set to null once exhausted.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// The states are 1 = not started, 2 = looping over var2_filter, 3 = inner sequence
				/// exhausted, and 0 = finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1606_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false instead of starting
				/// over; var2_filter is left as it is.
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
				/// Pulls inner items until one passes the test and returns it. On the next call it
				/// resumes the loop at L0 with the item that follows.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0)
					{
						switch(state)
						{
							// On the first call the code falls out of the switch and creates the
							// inner enumerator.
							case 1: break;
							// A match was returned last time, so the code goes back into the loop
							// and keeps scanning.
							case 2: goto L0;
							// The inner sequence already ran out; the code goes straight to
							// cleanup.
							case 3: goto L1;
						}
						
						// State moves to 2 before the inner enumerator is built, so later calls
						// resume the loop and never rebuild it.
						state = 2;
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1607_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:
						while(true)
						{
							// State is set again on each pass so that any return from inside the
							// loop leaves state at 2.
							state = 2;
							if(!var2_filter.MoveNext()) 
							{
								// Exhaustion is recorded before cleanup so that the switch routes
								// a re-entry to L1.
								state = 3;
								goto L1;
							}
							
							// Only the first match is checked at each level. An ITR3 whose second
							// ScheduleCFL, or second CurrentAYloss, holds STCGLossCF does not
							// pass.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
							{
								break;
							}
							
							state = 2;
						}
						
						// State is still 2 here, which makes the next call jump back to L0.
						current = var2_filter.Current;
						pos++;
						return true;

						// Cleanup runs once. State 0 stops the outer loop, and the inner
						// enumerator is released and dropped before the end is reported.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					// Reached when MoveNext is called again after the end or after Reset.
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the sequence is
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
        /// Middle filter of the CurrentAYloss chain. It keeps the ITR3 elements from seq1608_filter
        /// whose first ScheduleCFL child has at least one CurrentAYloss child.
        /// </summary>
        private class seq1607_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1607_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1607_filter closure;
				/// <summary>
				/// Enumerator over seq1608_filter, with the same lifecycle as var2_filter in
				/// seq1606_filter.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1607_filter closure)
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
				/// Same state machine as in seq1606_filter; only the inner source and the test
				/// differ.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// Builds a fresh seq1608_filter on the same input, so the ITR3 lookup is
						// redone for this enumeration.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1608_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// For example, ITR3 > ScheduleCFL > CurrentAYloss passes. An ITR3
							// whose first ScheduleCFL lacks CurrentAYloss is skipped, even if a
							// later ScheduleCFL has one.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))
							{
								break;
							}
							
							state = 2;
						}
						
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
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
        }
        /// <summary>
        /// Innermost filter. It takes only the first item of the input, lists that item's ITR3
        /// children in the ITR3 namespace, and keeps those with a ScheduleCFL child in the other
        /// namespace.
        /// </summary>
        private class seq1608_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1608_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1608_filter closure;

				/// <summary>
				/// Enumerator over the ITR3 children, created once on the first call.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1608_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// First keeps only the earliest input item, so ITR3 elements under any
						// later input items are never visited.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// This test looks one level down only, so any ScheduleCFL child
							// counts, not just the first.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
							{
								break;
							}
							
							state = 2;
						}
						
						// Position counts ITR3 elements that passed the test, not every ITR3 child
						// scanned.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1:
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
        /// Three-item sequence for the CurrentAYloss path. Its fields are fixed at construction and
        /// shared by every enumerator it returns.
        /// </summary>
        private class seq1609_seq_ : IEnumerable
        {
            /// <summary>
            /// Returned unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name given to the attribute created as the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// The starting node of the ScheduleCFL path that the third item is read from.
            /// </summary>
            private IMFNode var3_current;
            
            public seq1609_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1609_seq_ closure;
				/// <summary>
				/// The values 1, 2 and 3 choose the next item to yield; 0 means all three have been
				/// returned.
				/// </summary>
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1609_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// After Reset, state 0 makes MoveNext return false rather than yielding the
					// three items again.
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
				/// Same three steps as in seq1605_seq_, but the third item comes from
				/// ScheduleCFL/CurrentAYloss/LossSummaryDetail/STCGLossCF.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state =2; 
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2: state =3; 
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3: state =0; 
							// Uses the same conversion chain as the third item of seq1605_seq_.
							// The path matches the one tested by seq1606_filter, so for a node
							// that passed that filter the STCGLossCF element is present.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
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
        /// Outer filter of the TotalLossCFSummary chain. It keeps ITR3 elements whose first
        /// ScheduleCFL, first TotalLossCFSummary and first LossSummaryDetail lead to an STCGLossCF
        /// child. There is no middle filter here, so an ITR3 lacking TotalLossCFSummary is rejected
        /// only by this test.
        /// </summary>
        private class seq1610_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1610_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1610_filter closure;
				/// <summary>
				/// Inner enumerator over seq1611_filter; it is disposed and set to null once
				/// exhausted.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1610_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// seq1611_filter selects ITR3 elements that hold ScheduleCFL, the same
						// selection as seq1608_filter.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1611_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// A missing level anywhere on the path, or an STCGLossCF that sits
							// only under a later sibling, makes Exists false, and the element is
							// skipped.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
							{
								break;
							}
							
							state = 2;
						}
						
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
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
        }
        /// <summary>
        /// Innermost filter of the TotalLossCFSummary chain: it yields the ITR3 children of the
        /// first input item that contain ScheduleCFL.
        /// </summary>
        private class seq1611_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1611_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1611_filter closure;

				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1611_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// Input items after the first are ignored here as well.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// Any ScheduleCFL child is enough for the ITR3 element to be kept.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
							{
								break;
							}
							
							state = 2;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1:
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
        /// Three-item sequence whose third item is read from the TotalLossCFSummary path.
        /// </summary>
        private class seq1612_seq_ : IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// The starting node for the ScheduleCFL/TotalLossCFSummary path.
            /// </summary>
            private IMFNode var3_current;
            
            public seq1612_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1612_seq_ closure;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1612_seq_ closure)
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
				/// Yields the attribute node, then the new "n" attribute, then the number string,
				/// with one item per call.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state =2; 
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2: state =3; 
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3: state =0; 
							// Same decimal-to-string chain as in the other seq_ classes. For the
							// text 2500 at
							// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/STCGLossCF it
							// yields the string form of the double 2500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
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
        /// Outer filter of the TotalOfBFLossesEarlierYrs chain. Its test requires LTCGLossCF, not
        /// STCGLossCF, under the first LossSummaryDetail.
        /// </summary>
        private class seq1613_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1613_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1613_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1613_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// The inner source is seq1614_filter, which already guarantees a
						// TotalOfBFLossesEarlierYrs under the first ScheduleCFL.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1614_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// The path is first ScheduleCFL, then first TotalOfBFLossesEarlierYrs,
							// then first LossSummaryDetail, then any LTCGLossCF.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
							{
								break;
							}
							
							state = 2;
						}
						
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
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
        }
        /// <summary>
        /// Middle filter of the same chain. It keeps ITR3 elements from seq1615_filter whose first
        /// ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
        /// </summary>
        private class seq1614_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1614_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1614_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1614_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// A new seq1615_filter is built for each enumeration.
						var2_filter = new XmlToDataSet.MappingMapToExcel_file_3.seq1615_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// Only the first ScheduleCFL is examined.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))
							{
								break;
							}
							
							state = 2;
						}
						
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
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
        }
        /// <summary>
        /// Innermost filter of the TotalOfBFLossesEarlierYrs chain, with the same ITR3/ScheduleCFL
        /// selection as seq1608_filter.
        /// </summary>
        private class seq1615_filter : IEnumerable
        {
            private IEnumerable var1_filter_elements_qname;
            
            public seq1615_filter(IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            
            private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current; 
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1615_filter closure;

				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1615_filter closure)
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
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						
						state = 2;
						// Items after the first one in the input are dropped before ITR3 children
						// are listed.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0:
						while(true)
						{
							state = 2;
							if(!var2_filter_elements_qname.MoveNext()) 
							{
								state = 3;
								goto L1;
							}
							
							// The element passes if any of its ScheduleCFL children exists.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))
							{
								break;
							}
							
							state = 2;
						}
						
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1:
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
        private partial class seq1616_seq_ : IEnumerable
        {
            /// <summary>
            /// The attribute node handed back as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name used for the attribute that carries the value "n".
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// The node that the ScheduleCFL path is read from.
            /// </summary>
            private IMFNode var3_current;
            
            public seq1616_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator()
            {
                // Each call starts a fresh enumerator at state 1 over the same three captured
                // values.
                return new Enumerator(this);
            }
            
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last yielded item.
				/// </summary>
				private object current; 
				/// <summary>
				/// The number of items returned so far.
				/// </summary>
				private int pos = 0;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1616_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet; 0 means the sequence is finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1616_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// As in the other enumerators, Reset ends the sequence instead of restarting
					// it.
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
			}
        }
    }
}
