/*
 * Builds lazy filtered sequences and small fixed sequences that pull values out of an XML tax
 * return for later output. Three filter chains narrow the ITR2 child elements of the first input
 * node. seq1390, seq1394 and seq1398 keep those that have a ScheduleCFL child. seq1389, seq1393
 * and seq1397 wrap them and keep those whose first ScheduleCFL has a LossCFFromPrev4thYearFromAY
 * child, and seq1392 and seq1396 also require a BusLossOthThanSpecLossCF or LossFrmSpecBusCF
 * element under CarryFwdLossDetail. Each seq_ class yields three items for one node: a passed-in
 * attribute, a new attribute holding "n", and one loss amount written as a whole-number string.
 * Every enumerator is a state machine driven by MoveNext, starting in state 1 and ending in state
 * 0.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Data;
	using global::System.Xml;
	using Altova.Functions;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		partial class seq1389_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls items from the seq1390 filter and yields only those whose first
				/// ScheduleCFL child has at least one LossCFFromPrev4thYearFromAY child. A rejected
				/// item is skipped without returning, so one call may consume many inner items
				/// before it yields one or reports the end.
				/// </summary>
				public bool MoveNext()
				{
	            // The loop lets a state change take effect within the same call: state 1 only
	            // creates the inner enumerator, and the next pass of the loop starts pulling in
	            // state 2.
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // The inner stage gets the same input sequence this filter was built
	                        // with, so both layers read from one source and this layer only adds a
	                        // further test.
	                        var2_filter = new seq1390_filter(closure.var1_filter_elements_qname).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        // Staying in state 2 means the next MoveNext resumes with the inner
	                        // item after the one just examined.
	                        state = 2;
	                        if (var2_filter.MoveNext()) {
	                            // The inner stage has already required a ScheduleCFL child, so
	                            // First here works on an existing node; the test then asks whether
	                            // that node has a LossCFFromPrev4thYearFromAY child. Example: an
	                            // ITR2 element whose ScheduleCFL lacks that child fails, the break
	                            // below re-enters the loop, and the next inner item is tried.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
	                                current = var2_filter.Current;
	                                // pos counts accepted items only, so Position is 1 after the
	                                // first match however many items were rejected before it.
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // The inner sequence is exhausted; state 3 releases it on the next
	                            // pass of the loop within this same call.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        // Setting state 0 before returning means any later MoveNext skips the
	                        // while loop and returns false straight away.
	                        state = 0; 
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                        var2_filter = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            // Reached when MoveNext is entered with state 0, which holds after exhaustion or
	            // after Reset.
	            return false; // defensive
	            		}
	            
	            /// <summary>
	            /// Releases the inner enumerator even when the caller stops early, and drops the
	            /// reference so it is not held afterwards.
	            /// </summary>
	            public void Dispose() {
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                var2_filter = null;
	            }
			}
		}
		
		/// <summary>
		/// Innermost stage of the first chain: yields the ITR2 child elements of the first input
		/// item that have at least one ScheduleCFL child.
		/// </summary>
		class seq1390_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is read, when MoveNext runs state 1.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1390_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call makes a fresh enumerator in state 1, so the sequence can be walked
				// more than once, each walk starting again from the input.
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1390_filter closure;
				/// <summary>
				/// 1 means not started, 2 pulling from the ITR2 enumerator, 3 cleaning up, and 0
				/// finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1390_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Reset does not rewind: with state 0, the next MoveNext returns false instead of
				/// starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
                /// <summary>
                /// Enumerator over the ITR2 children; created in state 1 and disposed in state 3 or
                /// by Dispose.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// Walks the ITR2 children of the first input item and returns true for each one
				/// that passes the ScheduleCFL test, skipping the rest within the same call.
				/// </summary>
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // Only the first input item is examined. Example: an input of two
	                        // nodes visits only the ITR2 children of the first.
	                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter_elements_qname.MoveNext()) {
	                            // Keeping only ITR2 elements with a ScheduleCFL child is what lets
	                            // the outer stages call First on that child without an existence
	                            // check of their own.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
	                                current = var2_filter_elements_qname.Current;
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // No ITR2 children remain; cleanup follows on the next loop pass.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        // The ITR2 enumerator is released as soon as it is exhausted, not only
	                        // when the caller disposes this enumerator.
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                        var2_filter_elements_qname = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            /// <summary>
	            /// Also covers a walk stopped before the end, when state 3 never ran.
	            /// </summary>
	            public void Dispose() {
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                var2_filter_elements_qname = null;
	            }
			}
		}
		
		/// <summary>
		/// Outer stage of the BusLossOthThanSpecLossCF chain: passes on items from seq1393 only
		/// when they have that element under the first ScheduleCFL, LossCFFromPrev4thYearFromAY and
		/// CarryFwdLossDetail along the path.
		/// </summary>
		class seq1392_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed unchanged to seq1393 when enumeration starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1392_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1392_filter closure;
				/// <summary>
				/// Same state codes as the other filters: 1 start, 2 pulling, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1392_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
                /// <summary>
                /// Enumerator over seq1393, which itself wraps seq1394.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// Each true result is an ITR2 element that has passed the tests of all three
				/// stages in this chain.
				/// </summary>
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // The inner stages together guarantee the ScheduleCFL and
	                        // LossCFFromPrev4thYearFromAY steps exist; the CarryFwdLossDetail step
	                        // is not tested by them.
	                        var2_filter = new seq1393_filter(closure.var1_filter_elements_qname).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter.MoveNext()) {
	                            // Walks four levels, taking the first match at each: ScheduleCFL,
	                            // then LossCFFromPrev4thYearFromAY, then CarryFwdLossDetail, then
	                            // tests for BusLossOthThanSpecLossCF. Example: an element with
	                            // CarryFwdLossDetail holding only LossFrmSpecBusCF is skipped
	                            // here, though the same element would pass seq1396.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
	                                current = var2_filter.Current;
	                                // Counts only items that pass this stage's test.
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // The inner chain is exhausted, so this stage has nothing more to
	                            // yield.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        // Disposing the seq1393 enumerator lets that stage release its own
	                        // inner enumerator as well.
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                        var2_filter = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            public void Dispose() {
	                // Releases the inner chain when the caller stops early.
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                var2_filter = null;
	            }
			}
		}
		
		/// <summary>
		/// Middle stage under seq1392: keeps the items from seq1394 whose first ScheduleCFL has a
		/// LossCFFromPrev4thYearFromAY child.
		/// </summary>
		class seq1393_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1393_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Passed through to seq1394, which reads its first item.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1393_filter closure;
				/// <summary>
				/// Same codes: 1 start, 2 pulling, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1393_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// After this, MoveNext returns false at once.
					state = 0;
					pos = 0;
				}
				
                System.Collections.IEnumerator var2_filter;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// Skips rejected items inside the loop, so a single call may read several seq1394
				/// items.
				/// </summary>
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // The input sequence passes straight through to the innermost stage.
	                        var2_filter = new seq1394_filter(closure.var1_filter_elements_qname).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter.MoveNext()) {
	                            // Same test as seq1389 applies to a separate chain; First is safe
	                            // here because seq1394 has already required ScheduleCFL.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
	                                current = var2_filter.Current;
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // Inner stage exhausted; go to cleanup.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        // Releases seq1394's enumerator as soon as the walk is done.
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                        var2_filter = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            public void Dispose() {
	                // Covers a walk abandoned before state 3.
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                var2_filter = null;
	            }
			}
		}
		
		/// <summary>
		/// Innermost stage of the BusLossOthThanSpecLossCF chain: yields the ITR2 children of the
		/// first input item that have a ScheduleCFL child.
		/// </summary>
		class seq1394_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1394_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Only the first item of this sequence is used.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1394_filter closure;
				/// <summary>
				/// 1 start, 2 pulling from ITR2 children, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1394_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
                /// <summary>
                /// Created in state 1 from the first input item.
                /// </summary>
                System.Collections.IEnumerator var2_filter_elements_qname;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // Later input items are ignored; only the first item's ITR2 children
	                        // are enumerated.
	                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter_elements_qname.MoveNext()) {
	                            // Rejects ITR2 elements without ScheduleCFL, so the outer stages'
	                            // First calls on ScheduleCFL get a node.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
	                                current = var2_filter_elements_qname.Current;
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // No ITR2 children remain.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                        var2_filter_elements_qname = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            public void Dispose() {
	                // Releases the ITR2 enumerator if the walk ended early.
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                var2_filter_elements_qname = null;
	            }
			}
		}
		
		/// <summary>
		/// Outer stage of the LossFrmSpecBusCF chain: like seq1392, but the last test along the
		/// ScheduleCFL, LossCFFromPrev4thYearFromAY and CarryFwdLossDetail path is for
		/// LossFrmSpecBusCF.
		/// </summary>
		class seq1396_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1396_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Handed unchanged to seq1397.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1396_filter closure;
				/// <summary>
				/// 1 start, 2 pulling, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1396_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
                /// <summary>
                /// Enumerator over seq1397, which wraps seq1398.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// Yields only elements that pass the tests of all three stages of this chain.
				/// </summary>
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // The inner stages ensure ScheduleCFL and LossCFFromPrev4thYearFromAY
	                        // exist before the test below.
	                        var2_filter = new seq1397_filter(closure.var1_filter_elements_qname).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter.MoveNext()) {
	                            // Takes the first match at each of four levels and tests the last
	                            // for LossFrmSpecBusCF. Example: an element whose
	                            // CarryFwdLossDetail holds only BusLossOthThanSpecLossCF is
	                            // skipped here.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
	                                current = var2_filter.Current;
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // Inner chain exhausted.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        // Disposal cascades through seq1397 to seq1398's enumerator.
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                        var2_filter = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            public void Dispose() {
	                // Releases the chain on an early stop.
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                var2_filter = null;
	            }
			}
		}
		
		/// <summary>
		/// Middle stage under seq1396: the same LossCFFromPrev4thYearFromAY test as seq1393, fed by
		/// seq1398.
		/// </summary>
		class seq1397_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1397_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Passed through to seq1398.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1397_filter closure;
				/// <summary>
				/// 1 start, 2 pulling, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1397_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
                System.Collections.IEnumerator var2_filter;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				/// <summary>
				/// A call may read several seq1398 items before it yields one.
				/// </summary>
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // The input passes through to the innermost stage of this chain.
	                        var2_filter = new seq1398_filter(closure.var1_filter_elements_qname).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter.MoveNext()) {
	                            // First is safe here because seq1398 has already required a
	                            // ScheduleCFL child.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
	                                current = var2_filter.Current;
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // Inner stage exhausted.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                        var2_filter = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            public void Dispose() {
	                // Covers an abandoned walk.
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
	                var2_filter = null;
	            }
			}
		}
		
		/// <summary>
		/// Innermost stage of the LossFrmSpecBusCF chain: the same ITR2 and ScheduleCFL filter as
		/// seq1390 and seq1394.
		/// </summary>
		class seq1398_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1398_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Only the first item is read.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1398_filter closure;
				/// <summary>
				/// 1 start, 2 pulling, 3 cleanup, 0 done.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1398_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
                System.Collections.IEnumerator var2_filter_elements_qname;
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	            while(state != 0) {
	                switch(state) {
	                    case 1: {
	                        state = 2;
	                        // Later input items are ignored.
	                        var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
	                        break;
	                    }
	                    case 2: {
	                        state = 2;
	                        if (var2_filter_elements_qname.MoveNext()) {
	                            // Keeps ITR2 elements that have one or more ScheduleCFL children.
	                            if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
	                                current = var2_filter_elements_qname.Current;
	                                ++pos;
	                                return true;
	            
	                            }
	                        }
	                        else {
	                            // No ITR2 children remain.
	                            state = 3;
	                        }
	                        break;
	                    }
	                    case 3: {
	                        state = 0; 
	                        global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                        var2_filter_elements_qname = null;
	                        return false;
	                    }
	            
	            
	                    default:
	                        continue;
	                }
	            }
	            
	            return false; // defensive
	            		}
	            
	            public void Dispose() {
	                // Releases the ITR2 enumerator on an early stop.
	                global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
	                var2_filter_elements_qname = null;
	            }
			}
		}
		
		partial class seq1400_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the input sequence; GetEnumerator passes this object to each new Enumerator,
			/// which keeps it as closure.
			/// </summary>
			public seq1400_filter(
					System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1400_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, as in the other enumerators, until MoveNext moves it on.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1400_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Clears both counters; with state 0, later calls cannot restart the walk.
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
		
		/// <summary>
		/// Yields three items for one node: the attribute node it was given, a new attribute named
		/// by var2_create_qname with the value "n", and the BusLossOthThanSpecLossCF amount under
		/// var3_current.
		/// </summary>
		class seq1395_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL path supplies the amount in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1395_seq_(
					 Altova.Mapforce.IMFNode var1_create_attribute_qname,
					 Altova.Types.QName var2_create_qname,
					 Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1395_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 each yield one item; 0 means the sequence has ended.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1395_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	            // There is no loop here: each state yields exactly one item and moves on, so a
	            // full walk gives three items and then false.
	            switch (state)
	            {
	                case 1: {
	                    state = 2;
	                    // The caller's attribute node is yielded as given.
	                    current = closure.var1_create_attribute_qname;
	                    ++pos;
	                    return true;
	                }
	                case 2: {
	                    state = 3;
	                    // A new attribute is built each time this state is reached.
	                    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
	                    ++pos;
	                    return true;
	                }
	                case 3: {
	                    state = 0;
	                    // Reads the text of the first BusLossOthThanSpecLossCF along the
	                    // ScheduleCFL, LossCFFromPrev4thYearFromAY and CarryFwdLossDetail path. It
	                    // then parses the text as a decimal, passes it through integer and
	                    // unsigned long steps, and converts it back through decimal and double to
	                    // a string. Example: text "1500" stays 1500 at each step and is written
	                    // out as a string; the fraction in "1500.75" does not survive the integer
	                    // step.
	                    current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
	                    ++pos;
	                    return true;
	                }
	            }
	            // Reached once state is 0, after the third item or after Reset.
	            return false; // defensive
	            		}
	            
	            /// <summary>
	            /// Nothing to release: this enumerator holds no inner enumerator.
	            /// </summary>
	            public void Dispose() {
	            }
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1395_seq_, but the amount in the third item comes from
		/// HPLossCF.
		/// </summary>
		class seq1391_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL path supplies the HPLossCF amount.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1391_seq_(
					 Altova.Mapforce.IMFNode var1_create_attribute_qname,
					 Altova.Types.QName var2_create_qname,
					 Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1391_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 each yield one item; 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1391_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	            // Exactly three items, one per call, then false.
	            switch (state)
	            {
	                case 1: {
	                    state = 2;
	                    current = closure.var1_create_attribute_qname;
	                    ++pos;
	                    return true;
	                }
	                case 2: {
	                    state = 3;
	                    // A fresh "n" attribute named by var2_create_qname is built each time.
	                    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
	                    ++pos;
	                    return true;
	                }
	                case 3: {
	                    state = 0;
	                    // Takes the first element at each of the ScheduleCFL,
	                    // LossCFFromPrev4thYearFromAY, CarryFwdLossDetail and HPLossCF levels. It
	                    // then converts the text through decimal, integer, unsigned long, decimal
	                    // and double back to a string, so only the whole-number part is written;
	                    // none of the filters here tests HPLossCF itself.
	                    current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("HPLossCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
	                    ++pos;
	                    return true;
	                }
	            }
	            return false; // defensive
	            		}
	            
	            /// <summary>
	            /// No inner resources to release.
	            /// </summary>
	            public void Dispose() {
	            }
			}
		}
		
		/// <summary>
		/// Same three-item shape, with the amount taken from LossFrmSpecBusCF, the element that
		/// seq1396 tests for.
		/// </summary>
		class seq1399_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL path supplies the LossFrmSpecBusCF amount.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1399_seq_(
					 Altova.Mapforce.IMFNode var1_create_attribute_qname,
					 Altova.Types.QName var2_create_qname,
					 Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1399_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 each yield one item; 0 ends the sequence.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq1399_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
	
				public bool MoveNext()
				{
	            // Exactly three items, one per call, then false.
	            switch (state)
	            {
	                case 1: {
	                    state = 2;
	                    current = closure.var1_create_attribute_qname;
	                    ++pos;
	                    return true;
	                }
	                case 2: {
	                    state = 3;
	                    // A fresh "n" attribute named by var2_create_qname is built each time.
	                    current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
	                    ++pos;
	                    return true;
	                }
	                case 3: {
	                    state = 0;
	                    // Takes the first element at each level down to LossFrmSpecBusCF and
	                    // applies the same conversion chain, so "2300" comes out as the string
	                    // form of 2300 and any fraction is lost at the integer step.
	                    current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("LossFrmSpecBusCF","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
	                    ++pos;
	                    return true;
	                }
	            }
	            return false; // defensive
	            		}
	            
	            /// <summary>
	            /// No inner resources to release.
	            /// </summary>
	            public void Dispose() {
	            }
			}
		}
	}
}
