/*
 * Defines lazy sequence classes that walk an XML tree of tax-return elements. The "filter" classes
 * take an input sequence, read the ITR4 children of its first item, and yield only the ITR4
 * elements that contain a particular nested element under ScheduleCYLA/Salary. Some filters wrap
 * another filter and add a deeper test. The "seq_" classes yield exactly three items: two
 * attribute nodes passed in by the caller, then one number read from a fixed element path under a
 * context node and turned back into text. Every enumerator is a small state machine in which
 * MoveNext does the work, Current and Position report the last step, and Dispose releases any
 * inner enumerator.
 */
using System.Collections;
using System.Xml.Schema;
using Altova.Mapforce;
using CoreTypes = Altova.CoreTypes;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		partial class seq989_join : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Tears down the join enumerator by disposing each nested filter enumerator it
				/// holds, then clearing the field. After this runs, the enumerator keeps no
				/// reference to any inner sequence. Any new filter field added to this class needs
				/// its own dispose-and-null pair here, or its enumerator is not released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					MFEnumerator.Dispose(var70_filter);
					var70_filter = null;
					MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					MFEnumerator.Dispose(var90_filter);
					var90_filter = null;
					MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					MFEnumerator.Dispose(var96_filter);
					var96_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR4 child of the first input item that has a Salary element inside the
		/// first ScheduleCYLA element. Matching ITR4 elements keep their document order, and each
		/// one is yielded once.
		/// </summary>
		class seq990_filter : IEnumerable
		{
			/// <summary>
			/// This is the sequence as the caller supplied it. It is not read until MoveNext first
			/// runs, so building the filter does no work of its own.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq990_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State 1 means the inner enumerator has not been created yet, 2 means scanning, 3
				/// means the scan is exhausted and cleanup is pending, and 0 means finished.
				/// </summary>
				int state = 1;
				object current;
				/// <summary>
				/// Counts the items yielded so far. Position reports it, so after the first match
				/// Position is 1.
				/// </summary>
				int pos = 0;
				seq990_filter closure;
				public Enumerator(seq990_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Reset moves to state 0, the same finished state that MoveNext reaches at the
				/// end. A reset enumerator therefore yields nothing more, while Position restarts
				/// at 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Runs the state machine until it either yields a match, returning true, or
				/// reaches state 0, returning false. The inner enumerator is created on the first
				/// call and kept between calls, so each call resumes the scan where the previous
				/// match stopped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first item of the input sequence is used as the parent
							// node. Any later items in that sequence are ignored, and its ITR4
							// children in the ITR4 namespace become the candidates.
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								// When the candidates run out, the machine moves to state 3 so
								// that the outer loop runs the cleanup branch on this same call.
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; break;}
								// Each step takes only the first ScheduleCYLA element, so a Salary
								// element inside a second ScheduleCYLA does not make the candidate
								// match. A candidate with no ScheduleCYLA or no Salary is skipped,
								// and scanning continues.
								if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									// The matched element is stored in current before returning,
									// so Current stays valid until the next call to MoveNext.
									pos++;
									return true;
								}
								state = 2;
							}
						}
						// When the scan is exhausted, the inner enumerator is disposed and
						// dropped, and the state is set to 0. From then on, every further call to
						// MoveNext returns false at once.
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Dispose can be called in the middle of a scan, and it still releases the inner
				/// enumerator. It does not change the state.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Builds a fixed three-item sequence: the two attribute nodes first, then the text of the
		/// IncOfCurYrUnderThatHead value found under ScheduleCYLA/Salary/IncCYLA of the context
		/// node.
		/// </summary>
		class seq991_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the context element whose nested value becomes the third item. The
			/// constructor only stores it, and it is read when the third item is produced.
			/// </summary>
			IMFNode var3_current;
			public seq991_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq991_seq_ closure;
				public Enumerator(seq991_seq_ closure)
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
				/// <summary>
				/// Trace of the calls: the first call moves state 1 to 2 and yields the first
				/// attribute, with Position 1. The second call moves 2 to 3 and yields the second
				/// attribute, with Position 2. The third call moves 3 to 0 and yields the converted
				/// number, with Position 3. A fourth call finds state 0, skips the loop and returns
				/// false.
				/// </summary>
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The first element at each level is taken, its text is parsed as
								// a decimal, and the value then passes through integer, unsigned
								// long, decimal and double before being written back as a string.
								// The result is a whole number, for example an input of "1500"
								// keeps the value 1500 at every step. Because of the unsigned long
								// step, the path assumes the amount is not negative. The value is
								// computed only when the third item is requested.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				/// <summary>
				/// There is nothing to release here. This enumerator holds no inner enumerator,
				/// because the third item is computed in a single expression.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Narrows the output of seq993_filter to the ITR4 elements that also contain
		/// HPlossCurYrSetoff under ScheduleCYLA/Salary/IncCYLA. The yielded elements therefore pass
		/// both the Salary test and this deeper test.
		/// </summary>
		class seq992_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq992_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq992_filter closure;
				public Enumerator(seq992_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner filter gets the original input sequence. Its ITR4 scan and
							// Salary test run first, and this enumerator only checks the deeper
							// element on each item the inner filter yields.
							var2_filter = new seq993_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; break;}
								// The same path is followed again from the ITR4 element, one level
								// at a time, taking the first element at each level. An item is
								// yielded only if at least one HPlossCurYrSetoff element exists at
								// the end of the path.
								if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Disposing this enumerator also disposes the inner filter's enumerator, which
					// in turn releases its own ITR4 enumerator.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Applies the same ITR4 scan and Salary test as seq990_filter. Its results are the
		/// candidates that seq992_filter narrows further.
		/// </summary>
		class seq993_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq993_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq993_filter closure;
				public Enumerator(seq993_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; break;}
								if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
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
		/// Yields the two attribute nodes, then the whole-number text of HPlossCurYrSetoff. This is
		/// the same element path that seq992_filter tests for.
		/// </summary>
		class seq994_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			public seq994_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq994_seq_ closure;
				public Enumerator(seq994_seq_ closure)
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
					while (state != 0) switch (state)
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
								// This uses the same conversion chain as the
								// IncOfCurYrUnderThatHead value in seq991_seq_, read from
								// HPlossCurYrSetoff instead.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Narrows the output of seq996_filter to the ITR4 elements whose first
		/// ScheduleCYLA/Salary/IncCYLA contains OthSrcLossNoRaceHorseSetoff.
		/// </summary>
		class seq995_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq995_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq995_filter closure;
				public Enumerator(seq995_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// As in seq992_filter, the inner filter applies the ITR4 and Salary
							// tests, and this enumerator adds only the deeper existence check.
							var2_filter = new seq996_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; break;}
								// A candidate is yielded only when OthSrcLossNoRaceHorseSetoff
								// exists under the first element at each level of the path.
								// Otherwise the loop moves on to the next item from the inner
								// filter.
								if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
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
		/// This is one more copy of the ITR4 scan and Salary test. It supplies the candidates for
		/// seq995_filter.
		/// </summary>
		class seq996_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq996_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq996_filter closure;
				public Enumerator(seq996_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; break;}
								if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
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
		/// Yields the two attribute nodes, then the whole-number text of
		/// OthSrcLossNoRaceHorseSetoff under the first ScheduleCYLA/Salary/IncCYLA of the context
		/// node.
		/// </summary>
		class seq997_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			public seq997_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq997_seq_ closure;
				public Enumerator(seq997_seq_ closure)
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
					while (state != 0) switch (state)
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
								// This is the same parse-and-convert chain as in the other seq_
								// classes. A fractional amount becomes a whole number before it is
								// turned back into text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// This is another ITR4 scan with the Salary test, the same as seq990_filter. It keeps the
		/// first-element-only rule at each level and disposes its inner enumerator when it
		/// finishes.
		/// </summary>
		class seq998_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq998_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : IMFEnumerator
			{
				int state = 1;
				object current;
				int pos = 0;
				seq998_filter closure;
				public Enumerator(seq998_filter closure)
				{
					this.closure = closure;
				}
				IEnumerator var2_filter_elements_qname;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; break;}
								if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Salary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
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
		partial class seq999_seq_ : IEnumerable
		{
			/// <summary>
			/// These are the two attribute nodes and the context node for the next three-item
			/// sequence. As in the other seq_ classes, they are stored unchanged, and the nested
			/// value is read only when the third item is requested.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
	}
}
