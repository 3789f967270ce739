/*
 * Selects ITR3 elements and builds three-item sequences from values found under their PartB-TI
 * element, each as an IEnumerable whose enumerator is a small state machine. The *_filter classes
 * walk the ITR3 children of the first node of their input and yield only those whose first
 * PartB-TI child contains a given element, either CapGain or IncFromOS. Between calls they keep
 * the child enumerator in a field and dispose it when the walk ends. The *_seq_ classes yield
 * three items in order: the node passed to their constructor, a new attribute with the value "n",
 * and a number read from a nested path under PartB-TI, converted to an integer and written back as
 * a string. The enumerators record their progress in state, where 0 means finished, and count
 * yielded items in pos, which Position exposes.
 */
using System.Xml.Schema;
using System.Collections;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq199_filter : IEnumerable
		{
			partial class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Resumes according to state. 1 starts the walk, 2 jumps back into the loop at L0
				/// to fetch the next candidate, and 3 jumps to L1 to release the child enumerator.
				/// 0 skips the while and returns false. A match returns true with state left at 2,
				/// so the following call continues after that element instead of restarting the
				/// walk.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						#region Initial_Setup
					
						// State is set to 2 before the child enumerator is created, so every later
						// call resumes inside the loop rather than building the enumerator again.
						state = 2;
						// Only the first node of closure.var1_filter_elements_qname is searched.
						// Its ITR3 child elements become the candidates, held in a field across
						// calls.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					
					
					
					L0:
						while (true)
						{
						state = 2;
						// When no candidates remain, state 3 routes control to the final block,
						// which ends the sequence and disposes the enumerator.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						else
						{
							
						// A candidate passes when its first PartB-TI child has at least one
						// CapGain child. Example: ITR3 > PartB-TI > CapGain passes, while an ITR3
						// whose PartB-TI holds only IncFromOS fails and the loop moves on to the
						// next ITR3.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						break;
						// This line runs only when the test fails; the loop then advances to the
						// next candidate.
						state = 2;
						}
						}
					
						// Current is the matching ITR3 element itself, not the CapGain element
						// found under it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion Initial_Setup
						L1: ;
						#region Final_Block
						// With state 0, every later MoveNext returns false at once.
						state = 0;
						// The field is nulled after disposal so the finished child enumerator is
						// not kept.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					
						#endregion Final_Block
					}
					return false;
				}
			
				/// <summary>
				/// Releases the child enumerator when the caller stops before the walk reaches the
				/// final block.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
		}
		/// <summary>
		/// Yields three items built from a node, an attribute name and a context element. The
		/// constructor only stores these, and each item is produced when enumeration reaches it, so
		/// the number is parsed on the third MoveNext.
		/// </summary>
		class seq200_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the three inputs unchanged and checks nothing. var3_current is first used
			/// when the third item is produced.
			/// </summary>
			public seq200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recent item. After the sequence ends it keeps its last value.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, from 0 up to 3.
				/// </summary>
				int pos = 0;
				seq200_seq_ closure = null;
			
				/// <summary>
				/// Next item to yield: 1, 2 and 3 in turn, then 0 once all three have been
				/// returned.
				/// </summary>
				int state = 1;
			
				public Enumerator(seq200_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state to 0, the finished state, so after Reset MoveNext returns false
				/// instead of yielding the three items again. pos goes back to 0.
				/// </summary>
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
				/// Each call yields exactly one item and advances state. The while only decides
				/// whether anything is left, because every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region Yield_Sequence_Element
								
								// State is advanced before current is set, so the next call yields
								// the attribute.
								state = 2;
								// First item: the node supplied by the caller, passed through
								// unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 2:
								#region Yield_Sequence_Element
								
								state = 3;
								// Second item: a new attribute named by var2_create_qname with the
								// literal value "n", created afresh on each enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 3:
								#region Yield_Sequence_Element
								
								// State becomes 0 here, so the call after this one returns false.
								state = 0;
								// Third item: follows the first PartB-TI, CapGain, ShortTerm and
								// TotalShortTerm child in turn from var3_current and reads the
								// text. The text is parsed as a decimal, converted to an integer,
								// taken through a signed long back to decimal and then to double,
								// and formatted as a string. For text 12345, every step keeps the
								// value 12345.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalShortTerm", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
						}
					}
					return false;
				}
				/// <summary>
				/// No resources are held between calls, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			/// <summary>
			/// Each call creates an independent enumerator over the same stored values, starting at
			/// state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			/// <summary>
			/// Name of the attribute yielded as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname = null;
			/// <summary>
			/// Context element from which the PartB-TI path for the third item is resolved.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current = null;
		}
		/// <summary>
		/// Applies the same test as seq199_filter: it keeps the ITR3 children of the first input
		/// node whose first PartB-TI child has a CapGain child.
		/// </summary>
		class seq201_filter : IEnumerable
		{
			/// <summary>
			/// The sequence is stored unevaluated. Its first node is taken only when MoveNext first
			/// runs.
			/// </summary>
			public seq201_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq201_filter closure = null;
			
				/// <summary>
				/// 1 before the walk starts, 2 while inside it, 3 once candidates are exhausted,
				/// and 0 when finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Child enumerator over the ITR3 elements. It is created on the first MoveNext and
				/// stays open between calls until the final block or Dispose releases it.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname  = null;
			
				public Enumerator(seq201_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Clears only state and pos. Because state becomes 0, MoveNext then returns false,
				/// and Dispose is still the way to release var2_filter_elements_qname.
				/// </summary>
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
				/// Returns the next ITR3 element that passes the test. The goto targets let a call
				/// resume either inside the loop or in the final block.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						#region Initial_Setup
					
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					
					
					
					L0:
						while (true)
						{
						state = 2;
						// A false result means the ITR3 candidates are exhausted.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						else
						{
							
						// Exists is true when one or more CapGain elements are found under the
						// first PartB-TI of the candidate.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						break;
						state = 2;
						}
						}
					
						// pos counts only accepted elements, so skipped candidates do not change
						// Position.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion Initial_Setup
						L1: ;
						#region Final_Block
						// Marks the enumerator finished before releasing the child enumerator, so
						// a repeat call returns false without touching it.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					
						#endregion Final_Block
					}
					return false;
				}
			
				/// <summary>
				/// Disposing before exhaustion releases the ITR3 walk that MoveNext left open in
				/// state 2.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Each enumeration restarts from the first node of the stored sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;
		}
		/// <summary>
		/// Works like seq200_seq_, but the third item comes from LongTerm/LongTermIndexation and
		/// the integer step goes through an unsigned long.
		/// </summary>
		class seq202_seq_ : IEnumerable
		{
			public seq202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq202_seq_ closure = null;
			
				int state = 1;
			
				public Enumerator(seq202_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region Yield_Sequence_Element
								
								state = 2;
								// First item: the stored node, yielded as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 2:
								#region Yield_Sequence_Element
								
								state = 3;
								// Second item: as in seq200_seq_, a new attribute whose value is
								// the literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 3:
								#region Yield_Sequence_Element
								
								state = 0;
								// Third item: the text of the first LongTermIndexation under
								// PartB-TI, CapGain and LongTerm. It is parsed as a decimal, made
								// an integer, passed through DecimalToULong and ULongToDecimal,
								// then converted to double and string. For text 500, the value
								// stays 500 at every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermIndexation", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTerm", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
						}
					}
					return false;
				}
				/// <summary>
				/// Holds nothing between calls that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;
		}
		/// <summary>
		/// Uses the same CapGain test under the first PartB-TI as seq199_filter and seq201_filter.
		/// </summary>
		class seq203_filter : IEnumerable
		{
			public seq203_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq203_filter closure = null;
			
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname  = null;
			
				public Enumerator(seq203_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						#region Initial_Setup
					
						state = 2;
						// The walk is over the ITR3 children of the first input node only; any
						// further nodes in the input are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					
					
					
					L0:
						while (true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						else
						{
							
						// The candidate is yielded when the PartB-TI it contains has a CapGain
						// child; otherwise the loop continues.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						break;
						state = 2;
						}
						}
					
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion Initial_Setup
						L1: ;
						#region Final_Block
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					
						#endregion Final_Block
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;
		}
		/// <summary>
		/// Differs from seq202_seq_ only in the last path step, which reads LongTermWOIndexation
		/// instead of LongTermIndexation.
		/// </summary>
		class seq204_seq_ : IEnumerable
		{
			public seq204_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq204_seq_ closure = null;
			
				int state = 1;
			
				public Enumerator(seq204_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region Yield_Sequence_Element
								
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 2:
								#region Yield_Sequence_Element
								
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 3:
								#region Yield_Sequence_Element
								
								state = 0;
								// Third item: LongTermWOIndexation under PartB-TI, CapGain and
								// LongTerm, converted through decimal, integer and ulong to a
								// double string. Text 42 yields the number 42 formatted by
								// DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermWOIndexation", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTerm", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;
		}
		/// <summary>
		/// Filters ITR3 elements with the CapGain test, in the same way as seq203_filter.
		/// </summary>
		class seq205_filter : IEnumerable
		{
			public seq205_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq205_filter closure = null;
			
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname  = null;
			
				public Enumerator(seq205_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						#region Initial_Setup
					
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					
					
					
					L0:
						while (true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						else
						{
							
						// Only the first PartB-TI child of each candidate is examined; a CapGain
						// under a later PartB-TI does not count.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						break;
						state = 2;
						}
						}
					
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion Initial_Setup
						L1: ;
						#region Final_Block
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					
						#endregion Final_Block
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;
		}
		/// <summary>
		/// Produces a three-item sequence whose number is read from TotalLongTerm under LongTerm.
		/// </summary>
		class seq206_seq_ : IEnumerable
		{
			public seq206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq206_seq_ closure = null;
			
				int state = 1;
			
				public Enumerator(seq206_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region Yield_Sequence_Element
								
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 2:
								#region Yield_Sequence_Element
								
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 3:
								#region Yield_Sequence_Element
								
								state = 0;
								// Third item: TotalLongTerm under PartB-TI, CapGain and LongTerm,
								// taken through the same decimal, integer and unsigned long chain
								// as seq202_seq_ and returned as a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLongTerm", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTerm", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;
		}
		/// <summary>
		/// Differs from the CapGain filters only in its test: an ITR3 element passes when its first
		/// PartB-TI child has an IncFromOS child.
		/// </summary>
		class seq207_filter : IEnumerable
		{
			public seq207_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq207_filter closure = null;
			
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname  = null;
			
				public Enumerator(seq207_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						#region Initial_Setup
					
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					
					
					
					L0:
						while (true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						else
						{
							
						// Example: ITR3 > PartB-TI > IncFromOS passes, and ITR3 > PartB-TI with
						// only CapGain is skipped.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						break;
						state = 2;
						}
						}
					
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion Initial_Setup
						L1: ;
						#region Final_Block
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					
						#endregion Final_Block
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;
		}
		/// <summary>
		/// Builds the three-item sequence from the IncFromOS branch instead of CapGain.
		/// </summary>
		class seq208_seq_ : IEnumerable
		{
			public seq208_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq208_seq_ closure = null;
			
				int state = 1;
			
				public Enumerator(seq208_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								#region Yield_Sequence_Element
								
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 2:
								#region Yield_Sequence_Element
								
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
							case 3:
								#region Yield_Sequence_Element
								
								state = 0;
								// Third item: a path only three levels deep, PartB-TI, IncFromOS
								// and OtherSrcThanOwnRaceHorse, converted through decimal, integer
								// and unsigned long to a double string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherSrcThanOwnRaceHorse", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
								#endregion Yield_Sequence_Element
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			Altova.Types.QName var2_create_qname = null;
			Altova.Mapforce.IMFNode var3_current = null;
		}
		/// <summary>
		/// Applies the same IncFromOS test as seq207_filter.
		/// </summary>
		class seq209_filter : IEnumerable
		{
			public seq209_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator :  Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				seq209_filter closure = null;
			
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname  = null;
			
				public Enumerator(seq209_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
						}
						#region Initial_Setup
					
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					
					
					
					L0:
						while (true)
						{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto L1;
						}
						else
						{
							
						// Only the existence of IncFromOS is tested; its content is not read here.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncFromOS", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
						break;
						state = 2;
						}
						}
					
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						#endregion Initial_Setup
						L1: ;
						#region Final_Block
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					
						#endregion Final_Block
					}
					return false;
				}
			
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;
		}
		partial class seq210_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the node, the attribute name and the context element for later use by the
			/// enumerator.
			/// </summary>
			public seq210_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so separate enumerations do not
			/// share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Node passed to the enumerator through its closure.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			/// <summary>
			/// Attribute name passed to the enumerator through its closure.
			/// </summary>
			Altova.Types.QName var2_create_qname = null;
			/// <summary>
			/// Context element passed to the enumerator through its closure.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current = null;
		}
	}
}
