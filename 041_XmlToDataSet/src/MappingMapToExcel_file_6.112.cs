/*
 * Builds lazy node sequences that read elements out of an XML input tree and put together new
 * attribute and element nodes. Each nested IEnumerable keeps its constructor arguments in fields,
 * and each GetEnumerator call gives them to a new Enumerator. That Enumerator runs a small state
 * machine: state 1 is the start, each case sets the next state, and state 0 ends the sequence.
 * seq1412_filter yields the ITR6 elements that contain a ScheduleDPM child. seq1413_seq_ and
 * seq1414_seq_ each yield three items in a fixed order. The third item of seq1414_seq_ is a new
 * element whose content is a seq1415_join sequence built from the rest of its stored arguments. No
 * value is computed until MoveNext reaches the step that yields it.
 */
using System.Collections;
using System.Xml.Schema;
using IO = System.IO;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using CoreTypes = Altova.CoreTypes;
using CultureInfo = System.Globalization.CultureInfo;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields, one per MoveNext, the ITR6 child elements of the first input node that contain
		/// at least one ScheduleDPM element.
		/// </summary>
		private class seq1412_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is read, in state 1 of each enumeration. Any
			/// later items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1412_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call makes a new Enumerator. Two loops over the same filter therefore keep
			/// separate positions and separate inner enumerators.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1412_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 does not rewind to state 1. After this call, every MoveNext
				/// returns false at once.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Counts the items yielded so far. It is 0 before the first successful MoveNext
				/// and 1 after the first match.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// The loop runs while state is nonzero. State 1 opens the ITR6 scan, state 2
				/// resumes it, and state 3 releases it and ends. One call can pass through several
				/// states before it returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// State moves to 2 before the scan opens, so the outer loop goes
								// straight on to scanning within this same call.
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Returning true leaves state at 2 and the inner enumerator open,
								// so the next call resumes after the last match. For children A
								// (no ScheduleDPM), B and C (both with one), call one skips A and
								// yields B, call two yields C, and call three reaches the end and
								// moves on to state 3.
								while(true)
								{
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The ITR6 element passes if the ScheduleDPM lookup under it
									// returns anything. The matched child itself is not yielded,
									// only the ITR6 element.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Leaves only the switch, not the loop, so state 3 runs in the
								// same call and returns false.
								break;
							case 3:
								state = 0;
								// Clearing the field after release means a later Dispose passes
								// null rather than the already released enumerator.
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								
								return false;
							default:
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Can be called mid-scan while state is 2. It releases the open ITR6 enumerator
				/// early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			
				private object current;
				private int pos;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = finishing, 0 = finished.
				/// </summary>
				private int state = 1;
				
				private seq1412_filter closure;
				/// <summary>
				/// Assigned only in state 1. It is null before the first MoveNext and after the
				/// sequence ends.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
			}
		}

		/// <summary>
		/// Yields exactly three items in this order: the given attribute node, a new attribute with
		/// value "n", and a number read from the input and turned into text.
		/// </summary>
		private class seq1413_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1413_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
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
				public Enumerator(seq1413_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 instead of 1, so the sequence then yields nothing more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public bool MoveNext()
				{
					// Every case returns, so the loop never repeats. Successive calls step through
					// states 1, 2 and 3, and then default returns false for good.
					while (true) switch (state)
					{
						case 1:
							state = 2;
							// Yields the node passed to the constructor as is, without building a
							// new one.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Creates the attribute afresh on every enumeration that reaches state
							// 2. Its name is the stored QName.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Evaluated only on the third MoveNext. The path goes ScheduleDPM,
							// PlantMachinery, Rate15, DepreciationDetail, WDVLastDay under
							// var3_current and takes the first match at each of the five levels.
							// The text is parsed as a decimal and passed through integer, ulong,
							// decimal and double before it becomes a string again.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			
				private object current;
				private int pos;
				private int state = 1;
				
				private seq1413_seq_ closure;
			}
		}

		/// <summary>
		/// Yields three items: a new attribute with value "DPM30", the given element node, and a
		/// new element whose content is a seq1415_join sequence.
		/// </summary>
		private class seq1414_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			
			/// <summary>
			/// Only the first three values are used directly. The other 18, var4 to var21, are
			/// passed in the same order to seq1415_join in state 3.
			/// </summary>
			public seq1414_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1414_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Like the other enumerators, this moves state to 0, which ends the sequence
				/// instead of restarting it.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public bool MoveNext()
				{
					while (true) switch (state)
					{
						case 1:
							state = 2;
							// A new attribute is built on each enumeration. Its name comes from
							// var1_create_qname.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DPM30"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// A new seq1415_join is built each time state 3 runs. var4 becomes its
							// var1_filter_elements_qname, var5 becomes var3_create_qname, var6
							// becomes var4_create_attribute_qname, and so on down the list.
							current = Core.CreateElement(closure.var3_create_qname, new seq1415_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose()
				{
				}
			
				private object current;
				private int pos;
				private int state = 1;
				
				private seq1414_seq_ closure;
			}
		}

		private partial class seq1415_join : IEnumerable
		{
			/// <summary>
			/// The gaps in this numbering (var2, var6, var8 to var32) are the names of the
			/// IEnumerator fields held by Enumerator below.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			
			public seq1415_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var33_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call makes an Enumerator with its own state and inner enumerators, so separate
			/// loops over one join do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1415_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to state 0, not 1. It does not release the enumerators held in the fields
				/// below.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
			
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, the same start state used by the other enumerators in this class.
				/// </summary>
				private int state = 1;
				
				private seq1415_join closure;
				/// <summary>
				/// These fields keep the open inner enumerators across MoveNext calls. Each is null
				/// until assigned.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				private IEnumerator var32_filter;
			}
		}
	}
}
