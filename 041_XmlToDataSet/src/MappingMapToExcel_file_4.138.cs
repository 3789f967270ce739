/*
 * Builds lazy node sequences that pick ITR4 elements out of an input sequence and read
 * carried-forward loss values from them. There are three filter chains, one each for
 * LossFrmSpecifiedBusCF, STCGLossCF and LTCGLossCF. Each chain first keeps the ITR4 children of
 * the input's first node that have a ScheduleCFL, then narrows to those whose first ScheduleCFL
 * has LossCFFromPrev4thYearFromAY, and last to those whose first CarryFwdLossDetail there holds
 * the loss element. Each outer filter wraps the next inner one, so one outer MoveNext pulls
 * candidates through the whole chain on demand, and every enumerator disposes the inner enumerator
 * it created. The seq1499_seq_ and seq1503_seq_ sequences yield two attribute nodes followed by a
 * loss value turned into a number string.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using A = Altova;
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
{
	private partial class seq1496_filter : System.Collections.IEnumerable
	{
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			/// <summary>
			/// Outer step of the LossFrmSpecifiedBusCF chain: pulls candidates from a
			/// seq1497_filter built over the same input and yields only those whose path
			/// ScheduleCFL, LossCFFromPrev4thYearFromAY, CarryFwdLossDetail leads to at least one
			/// LossFrmSpecifiedBusCF element.
			/// </summary>
			public bool MoveNext()
			{
				// The switch turns the saved state into a jump target; once state is 0 the loop is
				// skipped and every later call returns false.
				while ( state != 0 ) 
				{
					switch ( state )
					{
					// State 1 is the first call: leaving the switch falls through to creating the
					// inner enumerator.
					case 1:
						break;
					// State 2 resumes the scan after a previous yield without building a new inner
					// enumerator, which would restart from the first candidate.
					case 2:
						goto L0;
					case 3:
						goto L1;
					default:
						continue;
					}
					state = 2;
					// The inner enumerator is built only on the first MoveNext, so nothing is read
					// from the input until enumeration starts.
					var2_filter = new seq1497_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter.MoveNext() )
						{
							// An exhausted inner sequence leads to the clean-up at L1.
							state = 3;
							goto L1;
						}
						// First keeps only the first child at each step. For example, a candidate
						// whose first CarryFwdLossDetail lacks LossFrmSpecifiedBusCF is skipped
						// even if a later CarryFwdLossDetail has one.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))) )
							break;
						state = 2;
					}
					// State stays 2, so the next call jumps to L0 and goes on with the candidate
					// after this one.
					current = var2_filter.Current;
					// pos counts the items yielded so far, so after the first match Position reads
					// 1.
					pos++;
					return true;
// State is set to 0 before releasing the inner enumerator, so calls after exhaustion return false
// at once. Nulling the field drops the reference.
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Covers callers that stop before exhaustion; after a normal finish the field is
			/// already null.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle step of the LossFrmSpecifiedBusCF chain: keeps the seq1498_filter candidates whose
	/// first ScheduleCFL child has a LossCFFromPrev4thYearFromAY child.
	/// </summary>
	private class seq1497_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// The input sequence is passed unchanged to seq1498_filter, which reads only its first
		/// item.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1497_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator with its own state, so the sequence can be walked
			// again from the start.
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			/// <summary>
			/// 1 means not started, 2 means scanning the inner sequence, 3 means finishing, and 0
			/// means done.
			/// </summary>
			private int state = (1);
			public Enumerator(seq1497_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Reset moves to the finished state rather than the start. Later MoveNext calls return
			/// false, and a new enumerator from GetEnumerator is needed to walk the sequence again.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// The number of items yielded so far, counted from 1 at the first yield.
			/// </summary>
			public int Position
			{
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// The inner filter is built lazily over the same input on the first call only.
					var2_filter = new seq1498_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Tests one level less than the outer filter. The outer step then checks
						// the CarryFwdLossDetail part of the path on each candidate that passes
						// here.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))) )
							break;
						state = 2;
					}
					// Yields the same node that passed the test, so the item type is not changed
					// along the chain.
					current = var2_filter.Current;
					pos++;
					return true;
// The inner enumerator is released as soon as it runs dry rather than waiting for Dispose.
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
			private object current;
			private int pos;
			private seq1497_filter closure;
			/// <summary>
			/// Owned by this enumerator: it is created in MoveNext and released at L1 or in
			/// Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
		}
	}
	/// <summary>
	/// Innermost step of the chain: takes only the first node of the input sequence, lists its ITR4
	/// children and keeps those with at least one ScheduleCFL child.
	/// </summary>
	private class seq1498_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1498_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1498_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// The ITR4 name uses a different namespace from the ScheduleCFL test below.
					// First means later input nodes are ignored, so with two input items only the
					// ITR4 children of the first are considered.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter_elements_qname.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Exists makes this a presence test only; how many ScheduleCFL children
						// there are does not matter.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)) )
							break;
						state = 2;
					}
					// The ITR4 element itself is yielded, not its ScheduleCFL child.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
L1:
					state = 0;
					// Clean-up also runs when the ITR4 list was empty from the start, with the
					// state going 1, 2, 3 and then 0 within one call.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
			private object current;
			private int pos;
			private seq1498_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}
	/// <summary>
	/// A fixed three-item sequence: the two given attribute nodes, then the LossFrmSpecifiedBusCF
	/// value under var3_current as a number string. Each item is computed only when MoveNext
	/// reaches it.
	/// </summary>
	private class seq1499_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The node whose ScheduleCFL, LossCFFromPrev4thYearFromAY, CarryFwdLossDetail path is read
		/// for the third item.
		/// </summary>
		private IMFNode var3_current;
		public seq1499_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1499_seq_ closure)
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
				get
				{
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
			/// Each case sets the next state before returning, so items come in the order
			/// attribute, attribute, value, and the fourth call returns false because state is 0.
			/// </summary>
			public bool MoveNext()
			{
				while ( state != 0 ) 
				{
					switch ( state )
					{
					case 1:
						state = 2;
						// The node is yielded as stored, with no conversion.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						// Set before the value is computed so that the next call ends the
						// sequence.
						state = 0;
						// The text of the first LossFrmSpecifiedBusCF is parsed as a decimal,
						// converted to an integer, then to an unsigned long, and back through
						// decimal to double before being turned into a string. For example, the
						// text 2500 comes out as the string form of the double 2500. The seq1496
						// filter tests that this same path exists.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
			private object current;
			private int pos;
			private seq1499_seq_ closure;
		}
	}
	/// <summary>
	/// Outer step of the STCGLossCF chain: pulls candidates from seq1501_filter and yields those
	/// whose path ScheduleCFL, LossCFFromPrev4thYearFromAY, CarryFwdLossDetail leads to at least
	/// one STCGLossCF element.
	/// </summary>
	private class seq1500_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1500_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1500_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// Lazily builds the middle filter over the same input the first time MoveNext
					// runs.
					var2_filter = new seq1501_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Only the first element at each level is examined, so a match must sit
						// under the first CarryFwdLossDetail of the first
						// LossCFFromPrev4thYearFromAY.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))) )
							break;
						state = 2;
					}
					// State stays 2, so the next call resumes the scan after this candidate.
					current = var2_filter.Current;
					pos++;
					return true;
L1:
					state = 0;
					// State 0 is set first, so repeated calls after the end return false without
					// reaching this code again.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Releases the middle filter's enumerator if enumeration stops early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
			private object current;
			private int pos;
			private seq1500_filter closure;
			private System.Collections.IEnumerator var2_filter;
		}
	}
	/// <summary>
	/// Middle step of the STCGLossCF chain: keeps the seq1502_filter candidates whose first
	/// ScheduleCFL has a LossCFFromPrev4thYearFromAY child.
	/// </summary>
	private class seq1501_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1501_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1501_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// The innermost filter is built over the same input sequence on the first call
					// only.
					var2_filter = new seq1502_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Candidates failing this test are skipped inside the loop without being
						// yielded.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))) )
							break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
			/// <summary>
			/// Holds the node last yielded; it keeps its value after the sequence ends.
			/// </summary>
			private object current;
			private int pos;
			private seq1501_filter closure;
			private System.Collections.IEnumerator var2_filter;
		}
	}
	/// <summary>
	/// Innermost step of the STCGLossCF chain: the ITR4 children of the input's first node that
	/// have a ScheduleCFL child.
	/// </summary>
	private class seq1502_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1502_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1502_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// Only the first input item is used, and its ITR4 children are enumerated in
					// document order.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter_elements_qname.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Presence of any ScheduleCFL child is enough to pass.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)) )
							break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
L1:
					state = 0;
					// Releases the ITR4 child enumerator once it is exhausted.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
			private object current;
			private int pos;
			private seq1502_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}
	/// <summary>
	/// Three-item sequence: two attribute nodes, then the STCGLossCF value under var3_current as a
	/// number string, with the third item computed only when reached.
	/// </summary>
	private class seq1503_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		public seq1503_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1503_seq_ closure)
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
				get
				{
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
			/// States 1, 2 and 3 each yield one item and move on, so exactly three items come out
			/// before false is returned.
			/// </summary>
			public bool MoveNext()
			{
				while ( state != 0 ) 
				{
					switch ( state )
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
						// The first STCGLossCF text is parsed as a decimal and taken through
						// integer, unsigned long, decimal and double before formatting, so the
						// result is a whole-number string. The seq1500 filter tests that this same
						// path exists.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Nothing to release, because this enumerator creates no inner enumerator.
			/// </summary>
			public void Dispose()
			{
			}
			private object current;
			private int pos;
			private seq1503_seq_ closure;
		}
	}
	/// <summary>
	/// Outer step of the LTCGLossCF chain: pulls candidates from seq1505_filter and yields those
	/// whose path ScheduleCFL, LossCFFromPrev4thYearFromAY, CarryFwdLossDetail leads to at least
	/// one LTCGLossCF element.
	/// </summary>
	private class seq1504_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1504_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1504_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// Built on the first call only; state 2 afterwards skips this line.
					var2_filter = new seq1505_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Same path as the other two chains; only the last element name differs.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))) )
							break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
L1:
					state = 0;
					// The inner enumerator is released once its candidates are used up.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
			private object current;
			private int pos;
			private seq1504_filter closure;
			private System.Collections.IEnumerator var2_filter;
		}
	}
	/// <summary>
	/// Middle step of the LTCGLossCF chain: keeps the seq1506_filter candidates whose first
	/// ScheduleCFL has a LossCFFromPrev4thYearFromAY child.
	/// </summary>
	private class seq1505_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1505_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1505_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// Lazily builds the innermost filter over the unchanged input sequence.
					var2_filter = new seq1506_filter(closure.var1_filter_elements_qname).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// Checks the two upper levels of the path; the outer step checks the rest.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev4thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))) )
							break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
L1:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
			private object current;
			private int pos;
			private seq1505_filter closure;
			private System.Collections.IEnumerator var2_filter;
		}
	}
	/// <summary>
	/// Innermost step of the LTCGLossCF chain: the ITR4 children of the input's first node that
	/// have a ScheduleCFL child.
	/// </summary>
	private class seq1506_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1506_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			private int state = (1);
			public Enumerator(seq1506_filter closure)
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
				get
				{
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
				while ( state != 0 ) 
				{
					switch ( state )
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
					// First limits the search to the ITR4 children of the first input item.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
L0:
					while ( true )
					{
						state = 2;
						if ( !var2_filter_elements_qname.MoveNext() )
						{
							state = 3;
							goto L1;
						}
						// A candidate is kept as soon as one ScheduleCFL child exists.
						if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)) )
							break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
L1:
					state = 0;
					// Runs once per enumeration, after the last ITR4 child has been tested.
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
			private object current;
			private int pos;
			private seq1506_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}
	private partial class seq1507_seq_ : System.Collections.IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private IMFNode var2_create_attribute_qname;
		private IMFNode var3_current;
		/// <summary>
		/// Stores the two attribute nodes and the source node for its enumerator to read lazily.
		/// </summary>
		public seq1507_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator
		{
			/// <summary>
			/// Starts at 1, so the first MoveNext begins the sequence.
			/// </summary>
			private int state = (1);
			public Enumerator(seq1507_seq_ closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Sets the finished state, so a new enumerator from GetEnumerator is needed to read
			/// the items again.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Counts the items yielded so far.
			/// </summary>
			public int Position
			{
				get
				{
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
			private object current;
			private int pos;
			private seq1507_seq_ closure;
		}
	}
}
}
