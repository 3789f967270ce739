/*
 * Builds lazily evaluated XML sequences for the mapping class out of filter enumerators and
 * three-item sequence enumerators. Each filter is a pair. An inner class takes the first item of
 * the supplied sequence and yields its ITR4 children that have a ScheduleOS child. An outer class
 * wraps that inner enumerator and keeps only the ITR4 elements whose first ScheduleOS holds one
 * required child. The sequence classes yield a name node, a value node and a numeric string read
 * from a fixed path under a given node. Every enumerator is a state machine that does no work
 * until MoveNext runs, and each GetEnumerator call starts a new, independent pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
    {
        
        private partial class seq922_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Each call builds a new Enumerator over this instance, so two loops over the same
            /// filter run independently, and each one opens its own seq923_filter pass on its first
            /// MoveNext.
            /// </summary>
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            /// <summary>
            /// Resumable state machine: state 1 is not started, 2 means the inner enumerator is
            /// open and may hold more matches, 3 means it is exhausted and about to be released,
            /// and 0 means finished. Each true result from MoveNext yields one matching ITR4
            /// element.
            /// </summary>
            private class Enumerator: IMFEnumerator, IDisposable { 
                /// <summary>
                /// Last element yielded; Current keeps returning it until the next successful
                /// MoveNext, and it still holds the last match after MoveNext has returned false.
                /// </summary>
                object current;
                /// <summary>
                /// Count of elements yielded so far, read through Position; it rises before each
                /// true result, so it is 1 while the first match is current and 3 after the third.
                /// </summary>
                int pos;
                /// <summary>
                /// Starting at 1 sends the first MoveNext into the setup case; 0 would end the
                /// sequence before anything is read.
                /// </summary>
                int state = 1;
                seq922_filter closure;
                /// <summary>
                /// Inner enumerator over seq923_filter, owned by this object; it is released either
                /// in case 3 when it runs dry or by Dispose when a caller stops early.
                /// </summary>
                IEnumerator var2_filter;

                /// <summary>
                /// Stores only the owning filter; no input is touched until the first MoveNext, so
                /// building the enumerator costs nothing.
                /// </summary>
                public Enumerator(seq922_filter closure)
                    {this.closure = closure; }

                /// <summary>
                /// Setting state to 0 puts the machine in its finished state rather than back at 1,
                /// so a MoveNext after Reset returns false without reopening the inner enumerator;
                /// pos returns to 0 and current is left as it was.
                /// </summary>
                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                /// <summary>
                /// The while around the switch lets one case pass control to another by changing
                /// state; every path here ends in a return or a goto, so one call either yields one
                /// match or ends the sequence.
                /// </summary>
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ScheduleOS/IncOthThanOwnRaceHorse [exists]]
						// Candidates come from seq923_filter, which yields only ITR4 elements that
						// already have a ScheduleOS child, so the test below can take the first
						// ScheduleOS without meeting an ITR4 that has none.
						var2_filter = new seq923_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;

					case 2:

						// Pulls candidates until one passes; a candidate that fails is dropped,
						// and the loop asks the inner enumerator for the next one.
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, control jumps to case 3 for
							// cleanup instead of leaving the loop by break, which would wrongly
							// yield the last candidate.
							if (!var2_filter.MoveNext()) {state = 3; goto case 3;}
							
							// Only the first ScheduleOS child is examined. For example, an ITR4
							// whose first ScheduleOS lacks IncOthThanOwnRaceHorse is skipped even
							// if a second ScheduleOS has one.
							if ( Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))) {
								break;
							} // check condition : "[ScheduleOS/IncOthThanOwnRaceHorse [exists]]"
							state = 2;
						}
						// State stays 2, so the next MoveNext resumes the loop with the inner
						// enumerator's following item rather than rebuilding it.
						current = var2_filter.Current;
						

						pos++;
						
						return true;

					case 3:

						// State is set to 0 before cleanup, so every later MoveNext returns false
						// at once; the inner enumerator is released and the field cleared so it is
						// not held after the pass.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						
						return false;
					
					}
					// Reached when MoveNext is called with state already 0, after the sequence has
					// ended or after Reset.
					return false;
                }
                /// <summary>
                /// Lets a caller that stops early, for example after the first match, release the
                /// inner enumerator that case 3 would otherwise have released.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Inner half of the first filter pair; it yields the ITR4 children of the first item of
        /// the given sequence that have at least one ScheduleOS child, for seq922_filter to narrow
        /// further.
        /// </summary>
        private class seq923_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence; only its first item is read, and not before the first MoveNext.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq923_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            /// <summary>
            /// Each enumeration reads the input sequence again, so a caller that re-enumerates sees
            /// the input as it stands at that moment.
            /// </summary>
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            /// <summary>
            /// Same state codes as the outer filter: 1 setup, 2 scanning, 3 cleanup, 0 finished.
            /// </summary>
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq923_filter closure;
                IEnumerator var2_filter_elements_qname;

                public Enumerator(seq923_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ITR4 [exists]]
						// ITR4 children are taken from the first item of the input sequence only;
						// any further items in it are never visited.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto case 3;}
							
							// The test is that a ScheduleOS child exists, whatever the trailing
							// note says; an ITR4 with no ScheduleOS is dropped here, which is what
							// lets the outer filter read the first ScheduleOS.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							} // check condition : "[ITR4 [exists]]"
							state = 2;
						}
						// State remains 2 so the scan resumes after this element on the next call.
						current = var2_filter_elements_qname.Current;
						

						pos++;
						
						return true;

					case 3:

						// Ending sets state 0 first, then frees the child enumerator; later calls
						// fall through to the final return false.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Covers early abandonment; after a normal end the field is already null.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Yields exactly three items in fixed order: the first stored node, the second stored
        /// node, and a numeric string read from
        /// ScheduleOS/IncOthThanOwnRaceHorse/Deductions/Expenses under var3_current, taking the
        /// first element at every step.
        /// </summary>
        private class seq924_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded as the first item, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded as the second item, unchanged.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Start node for the path that feeds the third item; it is read only when the third
            /// MoveNext runs.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq924_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq924_seq_ closure;

                public Enumerator(seq924_seq_ closure)
                    {this.closure = closure; }

                /// <summary>
                /// After Reset the state is 0, so MoveNext returns false and none of the three
                /// items is produced again.
                /// </summary>
                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						// Each case sets the next state before returning, so three calls step
						// through positions 1, 2 and 3 and a fourth call ends the sequence.
						state = 2;  // sequence: "Name", pos 1 
						current = closure.var1_create_attribute_qname;
						

						pos++;
						
						return true;

					case 2:
					
						state = 3;  // sequence: "Value", pos 2 
						current = closure.var2_create_attribute_qname;
						

						pos++;
						
						return true;

					case 3:
					
						// State becomes 0 before the value is computed, so this is the last item,
						// and a failure while computing it also leaves the sequence ended.
						state = 0;  // sequence: "Value out", pos 3 
						// Element text is parsed as a decimal, turned to an integer, passed
						// through ULong and back to decimal, then to double and to a string; for
						// example, text "2500" stays 2500 at each step and comes out as the string
						// form of the double 2500. It is recomputed on every enumeration.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Expenses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))))))));
						

						pos++;
						
						return true;

					}
					// Reached after the third item, when state is 0, so a fourth MoveNext returns
					// false.
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() { }
             }
		}
        
        
        /// <summary>
        /// Outer half of a second filter pair with the same test as seq922_filter,
        /// ScheduleOS/IncOthThanOwnRaceHorse; it runs over its own seq926_filter and shares no
        /// state with the first pair.
        /// </summary>
        private class seq925_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Input sequence handed on to seq926_filter when the first MoveNext runs.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq925_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            /// <summary>
            /// Every GetEnumerator call starts a separate pass with its own inner enumerator.
            /// </summary>
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            /// <summary>
            /// State codes and yield rules match those of seq922_filter's enumerator.
            /// </summary>
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq925_filter closure;
                IEnumerator var2_filter;

                public Enumerator(seq925_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ScheduleOS/IncOthThanOwnRaceHorse [exists]]
						// The inner filter supplies only ITR4 elements with a ScheduleOS child,
						// which the first call below depends on.
						var2_filter = new seq926_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {state = 3; goto case 3;}
							
							// As in seq922_filter, only the first ScheduleOS is checked for an
							// IncOthThanOwnRaceHorse child.
							if ( Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))) {
								break;
							} // check condition : "[ScheduleOS/IncOthThanOwnRaceHorse [exists]]"
							state = 2;
						}
						// Leaving state at 2 means the next call continues from the following
						// candidate.
						current = var2_filter.Current;
						

						pos++;
						
						return true;

					case 3:

						// Marks the pass finished before releasing the inner enumerator, so
						// repeated calls after the end stay false.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Releases the inner enumerator when a caller stops before the end.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Inner half of the second pair: the ITR4 children of the first input item that have a
        /// ScheduleOS child.
        /// </summary>
        private class seq926_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the first item of this sequence is used.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq926_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq926_filter closure;
                IEnumerator var2_filter_elements_qname;

                public Enumerator(seq926_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ITR4 [exists]]
						// Reads the ITR4 children of the first input item, as seq923_filter does.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto case 3;}
							
							// The existence test is on ScheduleOS, so an ITR4 lacking it never
							// reaches seq925_filter.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							} // check condition : "[ITR4 [exists]]"
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						

						pos++;
						
						return true;

					case 3:

						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Ends the child enumeration early when the caller stops before exhaustion.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Same three-item layout as seq924_seq_, but the third item comes from
        /// ScheduleOS/IncOthThanOwnRaceHorse/Deductions/Depreciation under var3_current.
        /// </summary>
        private class seq927_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Returned as-is at position 1.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Returned as-is at position 2.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Root of the Depreciation path; read only during the third MoveNext.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq927_seq_ closure;

                public Enumerator(seq927_seq_ closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						// Order matters: position 1 is this node, position 2 the next, position 3
						// the computed string, and Position reports 1, 2, 3 in turn.
						state = 2;  // sequence: "Name", pos 1 
						current = closure.var1_create_attribute_qname;
						

						pos++;
						
						return true;

					case 2:
					
						state = 3;  // sequence: "Value", pos 2 
						current = closure.var2_create_attribute_qname;
						

						pos++;
						
						return true;

					case 3:
					
						// Setting state 0 here makes this the final item of the sequence.
						state = 0;  // sequence: "Value out", pos 3 
						// Same conversion chain as seq924_seq_ through ULong; for example, text
						// "800" is parsed to 800 and comes out as the string form of the double
						// 800. Only the first element is used at each of the four steps.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Depreciation", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Deductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOthThanOwnRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))))))));
						

						pos++;
						
						return true;

					}
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to free.
				/// </summary>
				public void Dispose() { }
             }
		}
        
        
        /// <summary>
        /// Outer filter of a third pair; it keeps ITR4 elements whose first ScheduleOS has a
        /// WinLottRacePuzz child.
        /// </summary>
        private class seq928_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed to seq929_filter on the first MoveNext.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq928_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq928_filter closure;
                IEnumerator var2_filter;

                public Enumerator(seq928_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ScheduleOS/WinLottRacePuzz [exists]]
						// Candidates are ITR4 elements already known to have a ScheduleOS child.
						var2_filter = new seq929_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {state = 3; goto case 3;}
							
							// Only the first ScheduleOS is checked, this time for WinLottRacePuzz.
							if ( Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))) {
								break;
							} // check condition : "[ScheduleOS/WinLottRacePuzz [exists]]"
							state = 2;
						}
						current = var2_filter.Current;
						

						pos++;
						
						return true;

					case 3:

						// After exhaustion the state goes to 0 and the inner enumerator is
						// released.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Releases the inner enumerator if the caller stops early.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Inner half of the third pair, with the same ITR4-with-ScheduleOS selection as
        /// seq923_filter.
        /// </summary>
        private class seq929_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Only its first item is consulted.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq929_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq929_filter closure;
                IEnumerator var2_filter_elements_qname;

                public Enumerator(seq929_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ITR4 [exists]]
						// Only the first input item's ITR4 children are scanned.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto case 3;}
							
							// Keeps ITR4 elements that have any ScheduleOS child.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							} // check condition : "[ITR4 [exists]]"
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						

						pos++;
						
						return true;

					case 3:

						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Disposes the child enumerator on early exit.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Three-item sequence whose third item is read from ScheduleOS/WinLottRacePuzz directly
        /// under var3_current, two levels deep instead of four.
        /// </summary>
        private class seq930_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Emitted first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Emitted second.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Start node for the WinLottRacePuzz path.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq930_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq930_seq_ closure;

                public Enumerator(seq930_seq_ closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						// Each case advances state before returning, so the items come out in
						// order 1, 2, 3.
						state = 2;  // sequence: "Name", pos 1 
						current = closure.var1_create_attribute_qname;
						

						pos++;
						
						return true;

					case 2:
					
						state = 3;  // sequence: "Value", pos 2 
						current = closure.var2_create_attribute_qname;
						

						pos++;
						
						return true;

					case 3:
					
						// State 0 is set first, so nothing follows this item.
						state = 0;  // sequence: "Value out", pos 3 
						// Unlike seq924, seq927 and seq933, this chain goes through DecimalToLong
						// and LongToDecimal instead of the ULong conversions; for example, text
						// "1200" becomes 1200 throughout and is emitted as the string form of the
						// double 1200.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal((CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WinLottRacePuzz", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))));
						

						pos++;
						
						return true;

					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
             }
		}
        
        
        /// <summary>
        /// Outer filter of a fourth pair; it keeps ITR4 elements whose first ScheduleOS has an
        /// IncFromOwnHorse child.
        /// </summary>
        private class seq931_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Forwarded to seq932_filter when enumeration starts.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq931_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq931_filter closure;
                IEnumerator var2_filter;

                public Enumerator(seq931_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ScheduleOS/IncFromOwnHorse [exists]]
						// Draws candidates from seq932_filter, so each one has a ScheduleOS child.
						var2_filter = new seq932_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext()) {state = 3; goto case 3;}
							
							// Only the first ScheduleOS is inspected for IncFromOwnHorse.
							if ( Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))) {
								break;
							} // check condition : "[ScheduleOS/IncFromOwnHorse [exists]]"
							state = 2;
						}
						current = var2_filter.Current;
						

						pos++;
						
						return true;

					case 3:

						// Ends the pass and frees the inner enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Frees the inner enumerator on early exit.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Inner half of the fourth pair, with the same ITR4-with-ScheduleOS selection as the other
        /// inner filters.
        /// </summary>
        private class seq932_filter: System.Collections.IEnumerable
        {
            /// <summary>
            /// Only its first item is read.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq932_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq932_filter closure;
                IEnumerator var2_filter_elements_qname;

                public Enumerator(seq932_filter closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						state = 2; // filter : [ITR4 [exists]]
						// ITR4 children come from the first input item alone.
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						goto case 2;

					case 2:

						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {state = 3; goto case 3;}
							
							// Passes ITR4 elements that have at least one ScheduleOS child.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							} // check condition : "[ITR4 [exists]]"
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						

						pos++;
						
						return true;

					case 3:

						// Finishes the pass and drops the child enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;

						
						return false;
					
					}
					return false;
                }
                /// <summary>
                /// Disposes the child enumerator when enumeration stops early.
                /// </summary>
                public void Dispose()   {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
                }
            }
		}            
        
        
        /// <summary>
        /// Three-item sequence whose third item is read from ScheduleOS/IncFromOwnHorse/Receipts
        /// under var3_current.
        /// </summary>
        private class seq933_seq_: System.Collections.IEnumerable
        {
            /// <summary>
            /// Yielded at position 1.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Yielded at position 2.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Root node for the Receipts path, read on the third MoveNext.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq933_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
                
            public IEnumerator GetEnumerator()  { return new Enumerator(this); }
            private class Enumerator: IMFEnumerator, IDisposable { 
                object current;
                int pos;
                int state = 1;
                seq933_seq_ closure;

                public Enumerator(seq933_seq_ closure)
                    {this.closure = closure; }

                public void Reset() {state = 0; pos = 0; }
                public int Position {get {return pos;} }
                public object Current {get {return current;} }
                public bool MoveNext() {
					while (state != 0)
					switch (state)
					{
		
					case 1:
					
						// Three calls yield the items in fixed order, and a fourth returns false.
						state = 2;  // sequence: "Name", pos 1 
						current = closure.var1_create_attribute_qname;
						

						pos++;
						
						return true;

					case 2:
					
						state = 3;  // sequence: "Value", pos 2 
						current = closure.var2_create_attribute_qname;
						

						pos++;
						
						return true;

					case 3:
					
						// State 0 makes this the final item.
						state = 0;  // sequence: "Value out", pos 3 
						// Same ULong conversion chain as seq924_seq_ over three path steps, each
						// taking the first element; for example, text "450" is emitted as the
						// string form of the double 450.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Receipts", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOwnHorse", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleOS", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current))))))))))))));
						

						pos++;
						
						return true;

					}
					// Reached once all three items are out, so further calls return false.
					return false;
				}
				public void Dispose() { }
             }
		}
        
        
        private partial class seq934_filter: System.Collections.IEnumerable
        {
        }
	}
}
