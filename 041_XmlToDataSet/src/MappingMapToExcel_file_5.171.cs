/*
 * Builds lazy node sequences for one mapping step that turns balance-sheet values from an XML
 * input into output nodes. The filter classes take the first node of an input sequence, walk its
 * ITR5 child elements and yield only those whose first PARTA_BS child contains a NoBooksOfAccBS
 * element. Each seq class yields three items from the values it was built with: a supplied
 * attribute node, a new attribute named by a supplied QName with the value "n", and a string read
 * from a fixed element path under PARTA_BS of a supplied current node. Every enumerator is a small
 * state machine whose state, position and current item live in private fields, so each
 * GetEnumerator call gives an independent pass and nothing is navigated or converted until
 * MoveNext runs.
 */
namespace XmlToDataSet
{
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova;
using Altova.Types;
using Altova.Mapforce;

public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{
	partial class seq1904_seq_ : IEnumerable
	{
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Steps through state 1, then 2, then 3, then 0, returning one item per call. The
			/// fourth call and every later call return false because state 0 is terminal. Every
			/// case here returns, so the while loop never turns more than once.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						// Terminal state, reached after the third item or after Reset; nothing is
						// recomputed here.
						case 0:
							return false;
							
						case 1:
							state = 2;
							// The first item is the caller's attribute node, yielded as it was
							// passed in.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
						case 2:
							state = 3;
							// The second item is a new attribute named by the caller's QName, with
							// the boxed string "n" as its value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Reads the text of TotMiscAdjust by taking the first match at each
							// level: PARTA_BS under var3_current, then FundApply, then MiscAdjust,
							// then TotMiscAdjust. The text is parsed as a decimal and passed
							// through integer and unsigned-long conversions, then back through
							// decimal and double before it becomes a string. For example, a text
							// of 250 stays 250 through each step before it is formatted. This
							// lookup runs only when the enumerator reaches this state, not when
							// the sequence is created.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotMiscAdjust", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("MiscAdjust", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
				}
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
	/// Has the same three-item shape as seq1904_seq_, but its third item reads
	/// FundApply/TotFundApply directly under PARTA_BS. The constructor only stores its three
	/// inputs, and each enumerator reads them through its closure reference.
	/// </summary>
	class seq1905_seq_ : IEnumerable
	{
		/// <summary>
		/// Yielded unchanged as the first item.
		/// </summary>
		private IMFNode var1_create_attribute_qname;
		/// <summary>
		/// The name given to the attribute that is created for the second item.
		/// </summary>
		private QName var2_create_qname;
		/// <summary>
		/// The context node from which the PARTA_BS path for the third item is resolved. It is read
		/// only when the third item is produced.
		/// </summary>
		private IMFNode var3_current;
		
		/// <summary>
		/// Stores references only. No navigation or conversion runs until an enumerator reaches its
		/// third state.
		/// </summary>
		public seq1905_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		/// <summary>
		/// Each call returns a new enumerator that starts in state 1, so separate passes over the
		/// same instance share no position or state.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Moves to the terminal state rather than back to the start. After Reset, MoveNext
			/// returns false and Position reads 0. A new pass needs a fresh enumerator from
			/// GetEnumerator.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Counts the items returned so far, which is 1, 2 and then 3 after the three
			/// successful MoveNext calls.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
			
			/// <summary>
			/// Holds the last item produced. It is null before the first MoveNext and keeps the
			/// third item after the sequence has ended.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
			
			/// <summary>
			/// Uses the same state order as the other seq enumerators: the supplied attribute, the
			/// new "n" attribute, then the converted total. After that it returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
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
							// Takes the first FundApply under the first PARTA_BS of var3_current
							// and parses the text of its first TotFundApply. The value then goes
							// through the decimal, integer, unsigned-long, decimal and double
							// chain before it becomes a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotFundApply", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FundApply", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			/// <summary>
			/// Gives access to the values captured by the owning sequence instance.
			/// </summary>
			private seq1905_seq_ closure;
			/// <summary>
			/// Starts at 1 so that the first MoveNext yields the first item; 0 marks the end.
			/// </summary>
			private int state = 1;
			
			public Enumerator(seq1905_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Keeps only the ITR5 children of the input's first node whose first PARTA_BS child has at
	/// least one NoBooksOfAccBS child. The seq classes that read NoBooksOfAccBS totals navigate
	/// this same PARTA_BS/NoBooksOfAccBS path from the node they are given.
	/// </summary>
	class seq1906_filter : IEnumerable
	{
		/// <summary>
		/// Only the first item of this sequence is used, as the parent whose ITR5 children are
		/// scanned.
		/// </summary>
		private IEnumerable var1_filter_elements_qname;
		
		public seq1906_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
			/// State 1 opens the ITR5 child enumeration. State 2 tests one candidate per loop turn
			/// and returns when one matches. State 3 releases the child enumerator and ends. A
			/// rejected candidate breaks out of the switch instead of returning, so the while loop
			/// moves to the next one, and a single MoveNext can skip any number of rejected
			/// elements.
			/// </summary>
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
						case 1:
							state = 2;
							// Only the first input node is searched, and any further items in
							// var1_filter_elements_qname are ignored. The enumerator is kept in a
							// field so the scan resumes where it stopped on the next call.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
							break;
							
						case 2:
							if (var2_filter_elements_qname.MoveNext())
							{
								// The test checks only that the element exists, so a
								// NoBooksOfAccBS with empty content still passes. Only the first
								// PARTA_BS child is examined, so a NoBooksOfAccBS under a second
								// PARTA_BS does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								// The candidate is rejected; the loop runs state 2 again with the
								// next ITR5 element.
								break;
							}
							
							// The child elements are used up. State 3 does the cleanup before
							// reporting the end.
							state = 3;
							break;
							
						case 3:
							state = 0;
							// Releases the child enumerator as soon as the scan ends. Clearing the
							// field means a later Dispose passes null instead of the enumerator
							// that was already released.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1906_filter closure;
			private int state = 1;
			/// <summary>
			/// The open enumeration over ITR5 children. It is non-null only from state 1 until the
			/// scan finishes or Dispose runs.
			/// </summary>
			private IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(seq1906_filter closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Releases the child enumerator when a caller stops before state 3 has run.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// A three-item sequence whose third item is the converted text of TotSundryDbtAmt under
	/// PARTA_BS/NoBooksOfAccBS of var3_current.
	/// </summary>
	class seq1907_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		
		public seq1907_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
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
							// Takes the first match at each level (PARTA_BS, then NoBooksOfAccBS,
							// then TotSundryDbtAmt). The text goes through decimal, integer,
							// unsigned long, decimal and double before it becomes a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSundryDbtAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1907_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq1907_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Runs the same test as seq1906_filter on the ITR5 children of the first input node. Each
	/// instance runs its own scan, so results are not shared between the classes.
	/// </summary>
	class seq1908_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		
		public seq1908_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
						case 1:
							state = 2;
							// Opens the ITR5 enumeration once per enumerator. Later calls continue
							// it from state 2.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
							break;
							
						case 2:
							if (var2_filter_elements_qname.MoveNext())
							{
								// Casts Current to IMFNode, so the ITR5 enumeration must yield
								// nodes. A match requires NoBooksOfAccBS under the first PARTA_BS
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								// No match; the loop continues in state 2 without returning.
								break;
							}
							
							state = 3;
							break;
							
						case 3:
							state = 0;
							// Cleanup happens on the call that finds no more candidates, before
							// false is returned.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1908_filter closure;
			private int state = 1;
			private IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(seq1908_filter closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Covers early abandonment: it releases whatever child enumerator is still open.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// A three-item sequence whose third item converts TotSundryCrdAmt found under
	/// PARTA_BS/NoBooksOfAccBS of var3_current.
	/// </summary>
	class seq1909_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		
		public seq1909_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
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
							// Follows the first PARTA_BS, then the first NoBooksOfAccBS, then the
							// first TotSundryCrdAmt. The text is then converted through the same
							// numeric chain to a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSundryCrdAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1909_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq1909_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Another ITR5 filter with the same NoBooksOfAccBS existence test and the same state order as
	/// seq1906_filter.
	/// </summary>
	class seq1910_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		
		public seq1910_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
						case 1:
							state = 2;
							// Only the first node of the input sequence supplies ITR5 candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
							break;
							
						case 2:
							if (var2_filter_elements_qname.MoveNext())
							{
								// An ITR5 element passes when its first PARTA_BS has any
								// NoBooksOfAccBS child; the element's values are not inspected
								// here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								break;
							}
							
							// No candidates remain, so the next turn of the loop releases the
							// enumerator in state 3.
							state = 3;
							break;
							
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1910_filter closure;
			private int state = 1;
			private IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(seq1910_filter closure)
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Safe to reach after state 3 has run, because the field is already null by then.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// A three-item sequence whose third item converts TotStkInTradAmt under
	/// PARTA_BS/NoBooksOfAccBS of var3_current.
	/// </summary>
	class seq1911_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		
		public seq1911_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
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
							// Reads the first TotStkInTradAmt along the PARTA_BS/NoBooksOfAccBS
							// path and converts its text through decimal, integer, unsigned long,
							// decimal and double to a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotStkInTradAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1911_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq1911_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// An ITR5 filter with the same NoBooksOfAccBS condition. Its enumerator holds a child
	/// enumeration open between calls.
	/// </summary>
	class seq1912_filter : IEnumerable
	{
		private IEnumerable var1_filter_elements_qname;
		
		public seq1912_filter(IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							
							break;
							
						case 2:
							if (var2_filter_elements_qname.MoveNext())
							{
								// The same existence check on the first PARTA_BS child of the
								// current ITR5 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								
								// The element is rejected; the scan moves to the next ITR5 child
								// on the same MoveNext call.
								break;
							}
							
							state = 3;
							break;
							
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1912_filter closure;
			private int state = 1;
			private IEnumerator var2_filter_elements_qname = null;
			
			public Enumerator(seq1912_filter closure)
			{
				this.closure = closure;
			}
			
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// A three-item sequence whose third item converts CashBalAmt under PARTA_BS/NoBooksOfAccBS of
	/// var3_current.
	/// </summary>
	class seq1913_seq_ : IEnumerable
	{
		private IMFNode var1_create_attribute_qname;
		private QName var2_create_qname;
		private IMFNode var3_current;
		
		public seq1913_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : IMFEnumerator
		{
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
				while (true)
				{
					switch (state)
					{
						case 0:
							return false;
							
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
							// Follows the first PARTA_BS, then the first NoBooksOfAccBS, then the
							// first CashBalAmt. The text goes through the decimal, integer,
							// unsigned-long, decimal and double chain before it becomes a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CashBalAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoBooksOfAccBS", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_BS", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
							pos++;
							return true;
					}
				}
			}
			
			private object current;
			private int pos = 0;
			private seq1913_seq_ closure;
			/// <summary>
			/// Starts at 1. Reset jumps to 0, which ends the sequence instead of restarting it.
			/// </summary>
			private int state = 1;
			
			public Enumerator(seq1913_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Dispose()
			{
			}
		}
	}
}
}
