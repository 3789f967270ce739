/*
 * Builds lazy node sequences, each as an IEnumerable whose nested Enumerator is a state machine
 * driven by an integer state field. The ITR5 filters take the first node of an input sequence,
 * walk its ITR5 child elements and yield only those that have a PARTA_OI child. seq2340_filter and
 * seq2343_filter wrap such a filter and test for a deeper element path. The seq_ classes yield
 * three items in order: a node passed in, a new attribute with the value "n", and a number read
 * from an element path under PARTA_OI and returned as a string. The enumerators read their inputs
 * through a closure reference to the enumerable that created them.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2335_seq_ : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns one item per call. State 1 yields the stored node, state 2 a new
				/// attribute and state 3 the converted number. After that state is 0 and later
				/// calls skip the loop and return false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so each call runs exactly one case; the loop only
					// matters in enumerators whose cases break.
					while (state != 0) switch (state)
			{
				
				case 1:
					// The state moves forward before the return, so the next MoveNext call resumes
					// at case 2.
					state = 2;
					// The first item is the closure's var1_create_attribute_qname node itself.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
				
				case 2:
					state = 3;
					// The second item is an attribute named by the closure's QName with the boxed
					// string "n" as its value. It is built during this MoveNext call, not when the
					// sequence is constructed.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
				
				// Setting state to 0 makes this the last item; a fourth call finds state 0 and
				// returns false.
				case 3:
					state = 0;
					// The calls run from the innermost outward. From var3_current they take the
					// first PARTA_OI, then AmtDisall43B, then AmtUs43B, then IntPayaleToFISchBank.
					// That element's text is parsed as a decimal, made an integer, passed through
					// unsigned long, decimal and double, then formatted as a string. For element
					// text 1500, each step carries the value 1500.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFISchBank", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
				
			}
			// Reached only when state is already 0, marking the end of the sequence.
			return false;
				}
				
				/// <summary>
				/// Nothing is released here because none of the states above opens an inner
				/// enumerator.
				/// </summary>
				public void Dispose() {}
				
			}
		}

		/// <summary>
		/// Yields the ITR5 children of the first node of the input sequence that contain at least
		/// one PARTA_OI child, in the order FilterElements returns them. Any later nodes of the
		/// input are never looked at.
		/// </summary>
		private class seq2336_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Kept as given and not read until MoveNext runs, so its content is read at
			/// enumeration time, once per new enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2336_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call starts a fresh enumerator at state 1, so the filter can be enumerated
			/// again and re-reads its input each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The last yielded item, which Current returns. It keeps its value after the
				/// sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded items; the first match sets it to 1.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning enumerable, through which the constructor argument is reached.
				/// </summary>
				private seq2336_filter closure;
				/// <summary>
				/// Iterator over the ITR5 children. It is opened in state 1 and released in state 3
				/// or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner iterator; 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2336_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator in the finished state with pos cleared. After this, MoveNext
				/// returns false, and a new pass needs a new enumerator from GetEnumerator.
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
				
				public bool MoveNext()
				{
					// Case 1 and the non-matching path of case 2 break out of the switch, not the
					// loop. Control goes back to the while test and continues with the current
					// state in the same call.
					while (state != 0) switch (state)
			{
				case 1:
					state = 2;
					// First picks the first node of the input. Only its ITR5 children in the ITR5
					// namespace are walked.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					break;
				
				case 2:
					// When the children run out, state 3 is chosen and the loop runs case 3 in
					// this same call, so the end is reported immediately.
					if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
					// Take three ITR5 children where only the second has a PARTA_OI child. The
					// first call skips the first child and returns the second with pos 1. The next
					// call skips the third and ends.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
					break;
				
				case 3:
					state = 0;
					// The inner iterator is released and the field cleared, so a later Dispose
					// call does not get the same iterator again.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
			}
			return false;
				}
				
				/// <summary>
				/// Covers callers that stop early: it releases the inner iterator if state 3 has
				/// not already done so.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item sequence as seq2335_seq_; only the last element read under
		/// PARTA_OI/AmtDisall43B/AmtUs43B differs, here LeaveEncashPayable.
		/// </summary>
		private class seq2337_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the element path for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the inputs; nothing is evaluated until an enumerator runs.
			/// </summary>
			public seq2337_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				// Each enumerator starts at state 1, so every enumeration yields all three items
				// again.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2337_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2337_seq_ closure)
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
				/// Walks states 1, 2, 3 and returns one item in each. The fourth call finds state 0
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
			{
				
				case 1:
					state = 2;
					// Hands out the stored node as is.
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
				
				case 2:
					state = 3;
					// A new attribute with value "n" is made on each pass through this state.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
				
				case 3:
					state = 0;
					// Follows the first match at each level down to LeaveEncashPayable and
					// converts its text through decimal, integer, unsigned long, decimal and
					// double to a string, in the same order as seq2335_seq_.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LeaveEncashPayable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
				
			}
			return false;
				}
				
				/// <summary>
				/// No inner iterator exists here, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
				
			}
		}

		/// <summary>
		/// Behaves like seq2336_filter: ITR5 children of the first input node that have a PARTA_OI
		/// child.
		/// </summary>
		private class seq2338_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2338_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2338_filter closure;
				/// <summary>
				/// Opened lazily in state 1; before the first MoveNext it is null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2338_filter closure)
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
					// Breaking cases loop back here in the same call, so a call ends only on a
					// match or at the end.
					while (state != 0) switch (state)
			{
				case 1:
					state = 2;
					// Only the first node of the stored input is used as the parent.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					break;
				
				case 2:
					// Exhaustion sends control to case 3 without returning false yet.
					if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
					// Children without any PARTA_OI child are skipped silently.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
					break;
				
				case 3:
					state = 0;
					// Releases the iterator once the end is reached.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
			}
			return false;
				}
				
				public void Dispose()
				{
					// Safe to reach after case 3 because the field was cleared there.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq2335_seq_, whose third item comes from TotAmtUs43b under
		/// PARTA_OI/AmtDisall43B/AmtUs43B.
		/// </summary>
		private class seq2339_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2339_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2339_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2339_seq_ closure)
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
					while (state != 0) switch (state)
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
					// Only the first TotAmtUs43b reached through the first match at each level is
					// read; the text goes through the same decimal, integer, unsigned long,
					// decimal, double and string chain.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtUs43b", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
				
			}
			return false;
				}
				
				public void Dispose() {}
				
			}
		}

		/// <summary>
		/// Narrows the output of seq2341_filter to ITR5 elements with a UnionExciseDuty element
		/// under PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT. This is the path
		/// seq2342_seq_ reads.
		/// </summary>
		private class seq2340_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2340_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2340_filter closure;
				/// <summary>
				/// Iterator over the wrapped seq2341_filter, not over raw child elements.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2340_filter closure)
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
					while (state != 0) switch (state)
			{
				case 1:
					state = 2;
					// The wrapped filter gets the same input, so two tests apply per element:
					// PARTA_OI presence there, then the deeper path here.
					var2_filter = new seq2341_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				
				case 2:
					if (!var2_filter.MoveNext()) { state = 3; break; }
					// Only the last step is tested with Exists. Earlier steps keep just the first
					// match, so a UnionExciseDuty under a second ExciseCustomsVAT is not counted.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
					break;
				
				case 3:
					state = 0;
					// Disposes the wrapped filter's enumerator, which in turn owns its own ITR5
					// iterator.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
			}
			return false;
				}
				
				/// <summary>
				/// Releases the wrapped enumerator when enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same ITR5-with-PARTA_OI filter as seq2336_filter; used by seq2340_filter as its source.
		/// </summary>
		private class seq2341_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2341_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2341_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2341_filter closure)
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
					while (state != 0) switch (state)
			{
				case 1:
					state = 2;
					// Re-reads the input and takes its first node each time a new enumerator
					// starts.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					break;
				
				case 2:
					if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
					// An element passes on to the outer filter only if it has a PARTA_OI child.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
					break;
				
				case 3:
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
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
		/// Three-item sequence whose third item is UnionExciseDuty under
		/// PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT.
		/// </summary>
		private class seq2342_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2342_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2342_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2342_seq_ closure)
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
					while (state != 0) switch (state)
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
					// The same path as seq2340_filter's test, read with the first match at each
					// level. The text is converted through decimal, integer, unsigned long,
					// decimal and double to a string.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
				
			}
			return false;
				}
				
				public void Dispose() {}
				
			}
		}

		/// <summary>
		/// Like seq2340_filter, but the deeper test looks for ServiceTax under the same
		/// ExciseCustomsVAT path, on elements from seq2344_filter.
		/// </summary>
		private class seq2343_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2343_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2343_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2343_filter closure)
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
					while (state != 0) switch (state)
			{
				case 1:
					state = 2;
					// The wrapped seq2344_filter already drops ITR5 elements without PARTA_OI.
					var2_filter = new seq2344_filter(closure.var1_filter_elements_qname).GetEnumerator();
					break;
				
				case 2:
					if (!var2_filter.MoveNext()) { state = 3; break; }
					// Only the first ExciseCustomsVAT under the first
					// AmtExciseCustomsVATOutstanding is checked for ServiceTax.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
					{
						current = var2_filter.Current;
						pos++;
						return true;
					}
					break;
				
				case 3:
					state = 0;
					// Ends the wrapped enumeration and clears the field before reporting the end.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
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
		/// Source for seq2343_filter, with the same ITR5 and PARTA_OI test as seq2336_filter.
		/// </summary>
		private class seq2344_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2344_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2344_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2344_filter closure)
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
					while (state != 0) switch (state)
			{
				case 1:
					state = 2;
					// The ITR5 children come from the first node of the input only.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					break;
				
				case 2:
					if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
					// Keeps the child when FilterElements finds at least one PARTA_OI under it.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
					{
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					}
					break;
				
				case 3:
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
			}
			return false;
				}
				
				public void Dispose()
				{
					// Releases the child iterator if the caller stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is ServiceTax under
		/// PARTA_OI/AmtExciseCustomsVATOutstanding/ExciseCustomsVAT, the path tested by
		/// seq2343_filter.
		/// </summary>
		private class seq2345_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2345_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2345_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2345_seq_ closure)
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
					while (state != 0) switch (state)
			{
				
				case 1:
					state = 2;
					current = closure.var1_create_attribute_qname;
					pos++;
					return true;
				
				case 2:
					state = 3;
					// The attribute value is always the boxed string "n", whatever the context
					// node holds.
					current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
					pos++;
					return true;
				
				case 3:
					state = 0;
					// Reads the first ServiceTax reached by first matches from var3_current and
					// converts its text to a number string through the same chain as the other
					// seq_ classes.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtExciseCustomsVATOutstanding", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
					pos++;
					return true;
				
			}
			return false;
				}
				
				public void Dispose() {}
				
			}
		}

		private partial class seq2346_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored unevaluated, as in the other filters, and read only when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2346_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			
			{
				// Each call hands out a new enumerator over the stored input.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2346_filter closure;
				/// <summary>
				/// Holds an inner iterator under the same name seq2340_filter and seq2343_filter
				/// use for their wrapped filters.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}
	}
}
