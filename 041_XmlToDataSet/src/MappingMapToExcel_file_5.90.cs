/*
 * Builds lazy, enumerable sequences that pick loss figures out of an XML return document. Three
 * filter chains of three classes each start from the first node of a source sequence and take its
 * ITR5 children. Each chain then narrows them, one level per class, to those whose ScheduleCYLA
 * and LossRemAftSetOff children lead to a given balance element; each outer filter creates the
 * next inner one when its own enumeration starts. Each seq_ class yields three items in fixed
 * order: a stored attribute node, a new attribute with the value "n", and one element's text
 * turned into a whole-number string. Filter enumerators use state 1 to start, 2 to resume
 * scanning, 3 to clean up and 0 for finished, while seq_ enumerators step through 1, 2 and 3 and
 * then stop at 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
		private partial class seq968_seq_ : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			
			
			private partial class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
				/// <summary>
				/// Each call hands out one item and moves state one step, so a fresh enumerator
				/// yields exactly three items: the stored attribute node, a new "n" attribute, and
				/// a converted number. Once state reaches 0 the while loop is skipped and the call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the stored attribute node, passed on without
								// change.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute whose name is the stored
								// QName and whose text is "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first ScheduleCYLA child of the stored node, then
								// its first TotalLossSetOff child, then that element's first
								// TotOthSrcLossNoRaceHorseSetoff child. Its text is parsed as a
								// decimal and passed through integer and unsigned long types, so
								// it is carried as a whole number. It then goes back through
								// decimal and double and ends as a string; for example, text
								// "1500" travels as 1500 through every step. The string is
								// computed only when this third call happens.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
	
					// Reached once state is 0, either after the third item or after Reset.
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}

	
		}
	
		/// <summary>
		/// Keeps, from the output of seq970_filter, only the ITR5 elements whose first ScheduleCYLA
		/// child's first LossRemAftSetOff child has at least one BalHPlossCurYrAftSetoff child. For
		/// example, if the ITR5 elements A and B both pass seq970_filter but only A holds that
		/// balance element, A alone is yielded.
		/// </summary>
		private class seq969_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Source sequence handed down unchanged through seq970_filter to seq971_filter, which
			/// uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq969_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator, and with it a new inner chain, so two
			/// enumerations share no position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                /// <summary>
                /// Last accepted element; null before the first successful MoveNext, and it keeps
                /// its last value after the end.
                /// </summary>
                private object/*System.Object*/ current;
                /// <summary>
                /// Count of elements returned so far; it is 1 after the first match.
                /// </summary>
                private int pos;
				
				private seq969_filter closure;
				/// <summary>
				/// Enumerator over seq970_filter; null until the first MoveNext, and null again
				/// once the scan ends or Dispose runs.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter;
				/// <summary>
				/// State 1 means not started, 2 means scanning, 3 means exhausted and awaiting
				/// cleanup, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator /*(seq969_filter closure)*/(seq969_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state and zeroes the count, so a later MoveNext returns false.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				public bool MoveNext()
				{
					// The loop lets one call pass through setup and scanning, and through cleanup
					// when nothing matches, before it returns.
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The inner chain is created on the first call only, so no XML is
								// read until enumeration begins.
								var2_filter = (new seq970_filter /*(closure.var1_filter_elements_qname)*/(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							// On later calls the scan resumes on the inner enumerator just after
							// the last match.
							case 2: break;
							case 3:
								state = 0;
								// The inner chain is released as soon as it runs dry, without
								// waiting for Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

						// Pulls candidates from seq970_filter until one passes the test or the
						// inner sequence ends.
						while (var2_filter.MoveNext()) {
							// seq970_filter has already required a LossRemAftSetOff under the
							// first ScheduleCYLA, so only the final BalHPlossCurYrAftSetoff step
							// adds a new condition here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The inner sequence is empty; the next loop pass runs the cleanup in case
						// 3 and returns false.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end, releasing the inner chain that case 3
				/// would otherwise free.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	
		}
	
		/// <summary>
		/// Middle link of the BalHPlossCurYrAftSetoff chain: keeps, from the output of
		/// seq971_filter, the ITR5 elements whose first ScheduleCYLA child has a LossRemAftSetOff
		/// child.
		/// </summary>
		private class seq970_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Only passed on to seq971_filter; this class reads nothing from it.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq970_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh enumerator per call gives every enumeration its own state and its own inner
			/// chain.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq970_filter closure;
				/// <summary>
				/// Enumerator over seq971_filter, opened on the first MoveNext.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter;
				private int state = 1;

				public Enumerator /*(seq970_filter closure)*/(seq970_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// After this call MoveNext reports no more items and Position reads 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Same state walk as the other filters: set up on state 1, resume on 2, clean up
				/// on 3, stop on 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// Building the lower filter here keeps the whole chain lazy until
								// the first item is requested.
								var2_filter = (new seq971_filter /*(closure.var1_filter_elements_qname)*/(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext()) {
							// Only the first ScheduleCYLA child is tested, even though
							// seq971_filter accepts any ITR5 with at least one. An ITR5 whose
							// first ScheduleCYLA lacks LossRemAftSetOff is dropped even if a later
							// one has it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// No candidates remain; the cleanup branch runs on the next pass of the
						// outer loop.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if enumeration stopped early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	
		}
	
		/// <summary>
		/// Bottom of the BalHPlossCurYrAftSetoff chain: yields the ITR5 children of the source's
		/// first node that have at least one ScheduleCYLA child.
		/// </summary>
		private class seq971_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Source sequence; only its first item is read, and the rest are ignored.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq971_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq971_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children, created on the first MoveNext.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter_elements_qname;
				private int state = 1;

				public Enumerator /*(seq971_filter closure)*/(seq971_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator finished; it does not restart the scan.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Unlike the filters above, this one reads the XML directly instead of wrapping
				/// another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The ITR5 element is looked up in the ITR5 namespace, while every
								// element below it uses the Corpmaster namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

						while (var2_filter_elements_qname.MoveNext()) {
							// Exists over all ScheduleCYLA children, so any one of them is enough
							// for the ITR5 element to pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// All ITR5 children have been checked; case 3 frees the child enumerator
						// and ends the sequence.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Frees the child enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	
		}
	
		/// <summary>
		/// Yields the same three kinds of items as seq968_seq_, but the number comes from
		/// BalHPlossCurYrAftSetoff under LossRemAftSetOff instead of TotalLossSetOff.
		/// </summary>
		private class seq972_seq_ : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Existing attribute node yielded first, as is.
			/// </summary>
			private IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var1_create_attribute_qname;
			/// <summary>
			/// Name given to the new "n" attribute yielded second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that the path for the third item starts from; it is expected to hold a
			/// ScheduleCYLA child.
			/// </summary>
			private IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var3_current;
			/// <summary>
			/// Stores the three values; nothing is evaluated until an enumerator calls MoveNext.
			/// </summary>
			public seq972_seq_ /*(IMFNode /*IMFEnumerable&lt;ItemType&gt;* / var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode /*IMFEnumerable&lt;ItemType&gt;* / var3_current)*/(IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
				private object/*System.Object*/ current;
				private int pos;
	
				private seq972_seq_ closure;
				/// <summary>
				/// 1, 2 and 3 pick the next item to yield; 0 means all three are done.
				/// </summary>
				private int state = 1;

				public Enumerator /*(seq972_seq_ closure)*/(seq972_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Zeroes the count and ends the sequence, so no further items are produced.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Each call returns exactly one of the three items in order; a fourth call finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Position becomes 1 with this item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on every enumeration, so two
								// enumerations yield two separate nodes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first ScheduleCYLA, its first LossRemAftSetOff and
								// that element's first BalHPlossCurYrAftSetoff. Its text is parsed
								// as a decimal, made whole through the integer and unsigned long
								// steps, then widened to a double and written as a string. For
								// example, text "250" stays 250 through every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalHPlossCurYrAftSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
	
					return false;
				}

				/// <summary>
				/// Items are computed on demand, so nothing is held that needs releasing.
				/// </summary>
				public void Dispose() {}
			}

	
		}
	
		/// <summary>
		/// Top of the BalBusLossAftSetoff chain: keeps the ITR5 elements from seq974_filter whose
		/// first ScheduleCYLA's first LossRemAftSetOff has a BalBusLossAftSetoff child.
		/// </summary>
		private class seq973_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Forwarded to seq974_filter; only its first item matters, at the bottom of the chain.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq973_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq973_filter closure;
				/// <summary>
				/// Enumerator over seq974_filter, alive from the first MoveNext until exhaustion or
				/// Dispose.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter;
				private int state = 1;

				public Enumerator /*(seq973_filter closure)*/(seq973_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// After Reset the enumerator stays finished.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Returns true once per matching ITR5 element and false after cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// Creating the lower filter only when enumeration starts means a
								// constructed but unused chain reads no XML.
								var2_filter = (new seq974_filter /*(closure.var1_filter_elements_qname)*/(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								// Frees the lower chain at the moment it runs out.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext()) {
							// The two outer steps were already checked by seq974_filter, so this
							// test effectively asks only whether BalBusLossAftSetoff is present.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The next loop pass goes to case 3, which returns false.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Releases the lower chain when the caller abandons the enumeration early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	
		}
	
		/// <summary>
		/// Middle link of the BalBusLossAftSetoff chain: passes on the ITR5 elements from
		/// seq975_filter whose first ScheduleCYLA holds a LossRemAftSetOff child.
		/// </summary>
		private class seq974_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq974_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq974_filter closure;
				/// <summary>
				/// Enumerator over seq975_filter, set in case 1.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter;
				private int state = 1;

				public Enumerator /*(seq974_filter closure)*/(seq974_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Makes MoveNext report the end from here on.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// State 2 re-enters the scan loop so matching resumes after the element last
				/// returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The lower filter receives the same source sequence untouched.
								var2_filter = (new seq975_filter /*(closure.var1_filter_elements_qname)*/(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext()) {
							// First of each step means that, when several ScheduleCYLA elements
							// exist, only the first one is looked at.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Marks the lower sequence as used up so cleanup runs next.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Early-exit path for releasing the lower filter.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	
		}
	
		/// <summary>
		/// Bottom of the BalBusLossAftSetoff chain: yields the ITR5 children of the source's first
		/// node that contain any ScheduleCYLA child.
		/// </summary>
		private class seq975_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Only the first item of this sequence is used as the parent of the ITR5 elements.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq975_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq975_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children of that first node.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter_elements_qname;
				private int state = 1;

				public Enumerator /*(seq975_filter closure)*/(seq975_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Ends the sequence; later MoveNext calls return false.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Walks the ITR5 children once, returning each one that has a ScheduleCYLA child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// A source whose first item has no ITR5 children in the ITR5
								// namespace gives an empty sequence here and, in turn, in both
								// filters above.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

						while (var2_filter_elements_qname.MoveNext()) {
							// Accepts the element if any ScheduleCYLA child exists, not just the
							// first.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Every child has been checked; case 3 frees the enumerator and ends.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Frees the child enumerator if iteration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	
		}
	
		/// <summary>
		/// Yields the stored attribute, a new "n" attribute and a whole-number string read from
		/// BalBusLossAftSetoff under LossRemAftSetOff.
		/// </summary>
		private class seq976_seq_ : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Attribute node returned unchanged as the first item.
			/// </summary>
			private IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var1_create_attribute_qname;
			/// <summary>
			/// QName used to build the second item's attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path read in the third item.
			/// </summary>
			private IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var3_current;
			public seq976_seq_ /*(IMFNode /*IMFEnumerable&lt;ItemType&gt;* / var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode /*IMFEnumerable&lt;ItemType&gt;* / var3_current)*/(IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
				private object/*System.Object*/ current;
				private int pos;
	
				private seq976_seq_ closure;
				/// <summary>
				/// Picks which of the three items comes next; 0 means none are left.
				/// </summary>
				private int state = 1;

				public Enumerator /*(seq976_seq_ closure)*/(seq976_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Finishes the sequence and zeroes Position.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Three successful calls, then false; the state cannot move backwards.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Position becomes 1 on this first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute text is always the fixed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first ScheduleCYLA, its first LossRemAftSetOff and
								// that element's first BalBusLossAftSetoff. Its text goes through
								// decimal, integer, unsigned long, decimal and double in that
								// order before becoming a string, so it is carried as a whole
								// number; text "900" stays 900 all the way.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalBusLossAftSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
	
					return false;
				}

				/// <summary>
				/// Nothing to release; no inner enumerator exists here.
				/// </summary>
				public void Dispose() {}
			}

	
		}
	
		/// <summary>
		/// Top of the BalOthSrcLossNoRaceHorseAftSetoff chain: keeps the ITR5 elements from
		/// seq978_filter whose first ScheduleCYLA's first LossRemAftSetOff has that balance
		/// element.
		/// </summary>
		private class seq977_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Passed through to seq978_filter and then to seq979_filter, which uses its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq977_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq977_filter closure;
				/// <summary>
				/// Enumerator over seq978_filter, opened lazily in case 1.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter;
				private int state = 1;

				public Enumerator /*(seq977_filter closure)*/(seq977_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator into its finished state.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Same four-state scan as the other two chain tops, with a different final element
				/// name.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The whole three-level chain is built here, on the first call.
								var2_filter = (new seq978_filter /*(closure.var1_filter_elements_qname)*/(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								// Releases the lower chain the moment it is exhausted.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext()) {
							// Given seq978_filter's guarantee, only
							// BalOthSrcLossNoRaceHorseAftSetoff remains to check; an element with
							// only BalBusLossAftSetoff would fail here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalOthSrcLossNoRaceHorseAftSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Nothing more upstream; the next pass cleans up and returns false.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Releases the lower chain on an early stop.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	
		}
	
		/// <summary>
		/// Middle link of the BalOthSrcLossNoRaceHorseAftSetoff chain: keeps the ITR5 elements from
		/// seq979_filter whose first ScheduleCYLA contains LossRemAftSetOff.
		/// </summary>
		private class seq978_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq978_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq978_filter closure;
				/// <summary>
				/// Enumerator over seq979_filter.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter;
				private int state = 1;

				public Enumerator /*(seq978_filter closure)*/(seq978_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// MoveNext returns false after this.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Each true result leaves the lower enumerator positioned on the returned element,
				/// ready for the next call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// Source sequence handed on unchanged.
								var2_filter = (new seq979_filter /*(closure.var1_filter_elements_qname)*/(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

						while (var2_filter.MoveNext()) {
							// Only the first ScheduleCYLA is examined for a LossRemAftSetOff
							// child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossRemAftSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The lower filter has no more elements; cleanup follows.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Frees the lower filter if iteration ends early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
	
		}
	
		/// <summary>
		/// Bottom of the BalOthSrcLossNoRaceHorseAftSetoff chain: yields ITR5 children of the
		/// source's first node that contain a ScheduleCYLA child.
		/// </summary>
		private class seq979_filter : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Source sequence; items after the first are never read.
			/// </summary>
			private System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname;
			public seq979_filter /*(IMFEnumerable&lt;System.Object&gt; var1_filter_elements_qname)*/(System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/ var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator /*System.Collections.IEnumerator*/
			{
                private object/*System.Object*/ current;
                private int pos;
				
				private seq979_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children, opened in case 1.
				/// </summary>
				private IEnumerator /*IMFEnumerator&lt;System.Object&gt;*/ var2_filter_elements_qname;
				private int state = 1;

				public Enumerator /*(seq979_filter closure)*/(seq979_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Ends the sequence for any later MoveNext.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

                public int Position
                {
                    get { return this.pos; }
                }
                public object/*System.Object*/ Current
                {
                    get { return this.current; }
                }
				/// <summary>
				/// Scans the ITR5 children in order, returning the ones that pass, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch(state)
						{
							case 1:
								state = 2;
								// The ITR5 name belongs to the ITR5 namespace; the schedule
								// elements below it use the Corpmaster namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2: break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

						while (var2_filter_elements_qname.MoveNext()) {
							// Any ScheduleCYLA child is enough here; the filters above then look
							// only at the first one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// All children have been checked; the cleanup branch ends the sequence.
						state = 3;
					}

					return false;
				}

				/// <summary>
				/// Frees the child enumerator when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
	
		}
	
		private partial class seq980_seq_ : System.Collections.IEnumerable /*IMFEnumerable&lt;System.Object&gt;*/
		{
			/// <summary>
			/// Attribute node to be yielded as is.
			/// </summary>
			private IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var1_create_attribute_qname;
			/// <summary>
			/// Name for an attribute that this sequence builds.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that this sequence reads its values from.
			/// </summary>
			private IMFNode /*IMFEnumerable&lt;ItemType&gt;*/ var3_current;
		}
	}

}
