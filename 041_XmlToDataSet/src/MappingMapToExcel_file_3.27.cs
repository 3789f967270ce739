/*
 * Builds XML output nodes lazily: each nested class stores its inputs in fields, and its
 * Enumerator returns one node or value per MoveNext call. An integer state drives the enumerator;
 * it starts at 1 and drops to 0 once the sequence is exhausted. The filter classes take the first
 * input node and keep those of its ITR3 children that contain a ScheduleHP or a ScheduleSI child.
 * The seq_ classes emit a fixed run of attributes, given nodes and numeric text read from those
 * schedules. seq255_seq_ nests seq256_seq_ and seq287_join inside created elements, so no input is
 * read until a consumer enumerates.
 */
using System;
using System.Collections;
using Altova.Types;
using Altova.Mapforce;
using Functions = Altova.Functions.Core;

namespace XmlToDataSet
{
	/// <summary>
	/// Mapping for MapToExcel_file_3
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		partial class seq251_filter : IEnumerable
		{
			partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Scans the ITR3 children of the first node in closure.var1_filter_elements_qname
				/// and returns true on each one that has at least one ScheduleHP child, exposing it
				/// through Current. The child enumerator is kept in a field, so each call resumes
				/// the scan where the previous one stopped.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first node of the input sequence is searched; any later nodes
						// in that sequence are never looked at.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Exists tests only for presence, so an ITR3 element whose ScheduleHP
							// child is empty still counts as a match.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// The ITR3 children are used up, so control falls straight into the
						// cleanup block during this same call rather than the next one.
						state = 3;
					}
					if (state == 3)
					{
						// State 0 is terminal: from here on every MoveNext skips all three blocks
						// and returns false.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end release the ITR3 enumerator; clearing
				/// the field means the enumerator is no longer held afterwards.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the attribute node passed in, a new attribute named
		/// var2_create_qname with value n, and the TotalIncomeChargeableUnHP value of the
		/// ScheduleHP child of var3_current, converted to a number and back to text.
		/// </summary>
		class seq252_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the inputs; no node is read and no attribute is created until the
			/// sequence is enumerated.
			/// </summary>
			public seq252_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator that starts at state 1, so the same sequence
			/// can be enumerated more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				public Enumerator(seq252_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the terminal state. After Reset, MoveNext returns false, and a
				/// new run needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items returned so far: 1 after the first true MoveNext and 3 after
				/// the last one.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Each call moves one step, 1 to 2 to 3 to 0, and returns one item. A fourth call
				/// finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						// The attribute is created here rather than in the constructor, so each
						// enumeration calls CreateAttribute again.
						current = Functions.CreateAttribute(closure.var2_create_qname, Functions.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Takes the first ScheduleHP child of var3_current and then its first
						// TotalIncomeChargeableUnHP child. The text is parsed as a decimal and
						// passed through integer, long, decimal and double before being formatted
						// as a string. Text 2500 comes out as the string form of the double 2500.
						// Any fractional part is lost at the integer step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("TotalIncomeChargeableUnHP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release: the items come from closure fields and direct
				/// calls, and no child enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq252_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext return the first item; 0 marks the end.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute that carries the literal value n.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleHP child supplies the numeric value.
			/// </summary>
			private IMFNode var3_current;
		}

		/// <summary>
		/// Performs the same scan as seq251_filter, but keeps the ITR3 elements that have a
		/// ScheduleSI child.
		/// </summary>
		class seq253_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence is stored unevaluated; its first node is taken only when MoveNext
			/// runs for the first time.
			/// </summary>
			public seq253_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				public Enumerator(seq253_filter closure)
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
				/// States 1, 2 and 3 set up the scan, resume it and clean up, in that order. One
				/// call can pass through all three when no further match exists.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first node of the input sequence is searched for ITR3 children.
						var2_filter_elements_qname = Functions.FilterElements(Functions.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Functions.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// A ScheduleSI child of any content is enough for the ITR3 element to
							// be returned.
							if (Functions.Exists(Functions.FilterElements(Functions.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Moves on to cleanup within the same call, so the exhausted enumerator is
						// released before false is returned.
						state = 3;
					}
					if (state == 3)
					{
						// Terminal state: later calls return false without touching any field.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the scan if enumeration stops early; after cleanup the field is already
				/// null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				private object current;
				private int pos;
				private seq253_filter closure;
				/// <summary>
				/// Holds the live scan over ITR3 children between MoveNext calls; it is null before
				/// state 1 runs and after cleanup.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			/// <summary>
			/// Sequence whose first node is the parent searched for ITR3 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Follows the same three-item pattern as seq252_seq_, but the number comes from
		/// TotSplRateIncTax under ScheduleSI.
		/// </summary>
		class seq254_seq_ : IEnumerable
		{
			public seq254_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				public Enumerator(seq254_seq_ closure)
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
					switch (state)
					{
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = Functions.CreateAttribute(closure.var2_create_qname, Functions.Box("n"));
						pos++;
						return true;
					case 3:
						state = 0;
						// Converts through unsigned long where seq252_seq_ uses long. Text 780
						// still ends as the string form of the double 780, and any fractional part
						// is lost at the integer step.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("TotSplRateIncTax", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.First(Functions.FilterElements(Functions.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// Holds no child enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq254_seq_ closure;
				private int state = 1;
			}
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleSI child supplies the numeric value.
			/// </summary>
			private IMFNode var3_current;
		}

		/// <summary>
		/// Yields four items in order: an attribute with value DED, the given element node, and
		/// then two elements both named var3_create_qname. The first of these is filled by
		/// seq256_seq_, the second by seq287_join.
		/// </summary>
		class seq255_seq_ : IEnumerable
		{
			/// <summary>
			/// Captures every input that both child sequences need. var36_filter_elements_qname and
			/// var37_create_qname are passed only to seq287_join.
			/// </summary>
			public seq255_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IEnumerable var36_filter_elements_qname, QName var37_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_filter_elements_qname = var36_filter_elements_qname;
				this.var37_create_qname = var37_create_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				public Enumerator(seq255_seq_ closure)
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
					switch (state)
					{
					case 1:
						state = 2;
						// var1_create_qname names the attribute, and the literal DED is its value.
						current = Functions.CreateAttribute(closure.var1_create_qname, Functions.Box("DED"));
						pos++;
						return true;
					case 2:
						state = 3;
						// The element node is returned as given, without copying or changing it
						// here.
						current = closure.var2_create_element_qname;
						pos++;
						return true;
					case 3:
						state = 4;
						// The content sequence is built only when this item is reached.
						// seq256_seq_ receives var4_create_qname followed by attribute nodes var5
						// through var35, in order.
						current = Functions.CreateElement(closure.var3_create_qname, new seq256_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 0;
						// Uses the same element name as the previous item, with content from
						// seq287_join. Its argument order differs from the call above: var36 comes
						// first, var5 is left out, and var37 sits between var6 and var7.
						current = Functions.CreateElement(closure.var3_create_qname, new seq287_join(closure.var36_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var37_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
						pos++;
						return true;
					}
					return false;
				}
				/// <summary>
				/// Both child sequences are handed off inside created elements, so this enumerator
				/// holds nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				private object current;
				private int pos;
				private seq255_seq_ closure;
				/// <summary>
				/// Starts at 1 and reaches 0 after the fourth item; state 0 then makes MoveNext
				/// return false.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Name for the first item, the DED attribute.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Element node returned unchanged as the second item.
			/// </summary>
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by both created elements.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Passed to both seq256_seq_ and seq287_join as their second-level name argument.
			/// </summary>
			private QName var4_create_qname;
			/// <summary>
			/// Passed only to seq256_seq_; the seq287_join call skips it.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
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
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			/// <summary>
			/// Input sequence handed only to seq287_join.
			/// </summary>
			private IEnumerable var36_filter_elements_qname;
			/// <summary>
			/// Name handed only to seq287_join, placed between var6 and var7 in its arguments.
			/// </summary>
			private QName var37_create_qname;
		}

		partial class seq256_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores a name and 31 attribute nodes for its enumerator; nothing is read or created
			/// during construction.
			/// </summary>
			public seq256_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
			}
			/// <summary>
			/// Each call starts a fresh enumerator at state 1 over the same stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				public Enumerator(seq256_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so MoveNext returns false afterwards until a new enumerator is
				/// obtained.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items returned so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				private object current;
				private int pos;
				private seq256_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext produces the first item.
				/// </summary>
				private int state = 1;
			}
			/// <summary>
			/// Name that seq255_seq_ passes in as var4_create_qname.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Receives seq255_seq_'s var5_create_attribute_qname, the one attribute node that
			/// seq287_join does not get.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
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
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
		}
	}
}
