/*
 * Provides lazy sequences over an ITR4 input tree and builds output nodes from it. The three
 * filter sequences narrow the ITR4 elements step by step: seq3329_filter keeps those with a
 * ScheduleDOA child, seq3328_filter keeps those that also have IntangibleAssets under it, and
 * seq3327_filter keeps those that also have Rate25 below that. Each filter wraps the next, and
 * seq3329_filter reads the caller's input. Each fixed-length sequence yields stored nodes and then
 * either a number read from under Rate25/DepreciationDetail or a new element whose content is a
 * seq3332_join. Every GetEnumerator returns a fresh Enumerator that holds its sequence as closure
 * and steps a state machine: state picks the next step, pos counts items yielded, and state 0 ends
 * the sequence.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq3326_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items: the two attribute nodes from the closure in order,
				/// then the CapGainUs50 value under var3_current as a string. Once state is 0 the
				/// loop is skipped, so every later call goes straight to the final return false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0)
					{
						switch (state)
						{
							case  1 :
								  state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								  return true;
							case  2 :
								  state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								  return true;
							case  3 :
								  // Setting state to 0 before returning makes this third item the
								  // last one, so pos ends at 3.
								  state = 0;
								// Takes the first matching child at each level of ScheduleDOA,
								// IntangibleAssets, Rate25, DepreciationDetail and CapGainUs50. It
								// parses that node's text as a decimal, reduces it to an integer
								// through a signed long, then widens it back through decimal and
								// double so DoubleToString formats it. No level is checked for
								// existence first, so a missing element or non-numeric text
								// behaves however these helpers do.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								  return true;
						}
					}

					return false;
				}

				/// <summary>
				/// MoveNext here opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps, in input order, the items from seq3328_filter whose first ScheduleDOA child has a
		/// first IntangibleAssets child with at least one Rate25 child. Items that fail the test
		/// are skipped rather than yielded as empty.
		/// </summary>
		private  class seq3327_filter : IEnumerable
		{
			public seq3327_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// The caller's input sequence, handed unchanged to a new seq3328_filter each time an
			/// enumeration starts.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private   class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3327_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far: 1 after the first successful MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				seq3327_filter closure;
				/// <summary>
				/// Inner enumerator over seq3328_filter. It is null until the first MoveNext, and
				/// null again after state 3 or Dispose.
				/// </summary>
				IEnumerator var2_filter;

				/// <summary>
				/// Starting at 1 makes the first MoveNext open the inner sequence; 0 means
				/// finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// State 1 opens the inner sequence and breaks back into the loop, so state 2 runs
				/// in the same call. State 2 resumes the inner enumerator where the last call
				/// stopped and returns on each match; state 3 releases it when exhausted. Example:
				/// with three inner nodes where only the second passes, the first call returns true
				/// with that node and pos 1, and the second call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0)
					{
						switch (state)
						{
							case  1 :
								  state = 2;
								// Built only when enumeration begins, so constructing
								// seq3327_filter reads nothing.
								var2_filter = (new seq3328_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								  break;
							case  2 :
								  while (var2_filter.MoveNext())
								  {
									// The path is re-walked from each candidate and uses only the
									// first ScheduleDOA and first IntangibleAssets child. A Rate25
									// under a later sibling of either does not make the candidate
									// pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								  }
								  state = 3;
								  break;
							case  3 :
								  state = 0;
								// Releasing here frees the inner enumerator as soon as it is read
								// to the end, without waiting for Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								  return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Covers an enumeration stopped before the end, when state 3 has not yet released
				/// the inner enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same lazy filter shape as seq3327_filter, one level shallower: keeps items from
		/// seq3329_filter whose first ScheduleDOA child has at least one IntangibleAssets child.
		/// </summary>
		private  class seq3328_filter : IEnumerable
		{
			public seq3328_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private   class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3328_filter closure)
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
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				seq3328_filter closure;
				IEnumerator var2_filter;

				int state = 1;

				public bool MoveNext()
				{
					while ( state != 0)
					{
						switch (state)
						{
							case  1 :
								  state = 2;
								// Each enumeration builds a new seq3329_filter, so the input is
								// walked from the start rather than shared between enumerators.
								var2_filter = (new seq3329_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								  break;
							case  2 :
								  while (var2_filter.MoveNext())
								  {
									// Only the first ScheduleDOA child is tested. Any
									// IntangibleAssets child under it is enough, however many
									// there are.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								  }
								  state = 3;
								  break;
							case  3 :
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
		/// Innermost filter: lists the ITR4 children of the input's first item and keeps those with
		/// at least one ScheduleDOA child.
		/// </summary>
		private  class seq3329_filter : IEnumerable
		{
			public seq3329_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			IEnumerable var1_filter_elements_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private   class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3329_filter closure)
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
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				seq3329_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first input item, not over the input
				/// sequence itself.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public bool MoveNext()
				{
					while ( state != 0)
					{
						switch (state)
						{
							case  1 :
								  state = 2;
								// Only the first item of the input sequence is navigated, so ITR4
								// elements under any later item are never seen.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								  break;
							case  2 :
								  while (var2_filter_elements_qname.MoveNext())
								  {
									// Exists only needs one ScheduleDOA child to be present; its
									// content is not examined at this level.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								  }
								  state = 3;
								  break;
							case  3 :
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
		/// Three-item sequence built the same way as seq3326_seq_: two stored attribute nodes, then
		/// a number read from the context node, here WDVLastDay instead of CapGainUs50.
		/// </summary>
		private  class seq3330_seq_ : IEnumerable
		{
			public seq3330_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the ScheduleDOA path is walked for the third item.
			/// </summary>
			IMFNode var3_current;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private   class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3330_seq_ closure)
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
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				seq3330_seq_ closure;

				int state = 1;

				/// <summary>
				/// Yields the two stored attribute nodes, then the WDVLastDay value as a string. A
				/// fourth call returns false because state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0)
					{
						switch (state)
						{
							case  1 :
								  state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								  return true;
							case  2 :
								  state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								  return true;
							case  3 :
								  state = 0;
								// Same path and conversion chain as the CapGainUs50 value, except
								// that the integer passes through an unsigned 64-bit value
								// (DecimalToULong, ULongToDecimal) instead of a signed one.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate25", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssets", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								  return true;
						}
					}

					return false;
				}

				/// <summary>
				/// No inner enumerator is opened, so Dispose has nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Four-item sequence. It yields a new attribute named by var1_create_qname with the fixed
		/// value DOAShip20, then the two element nodes passed in, then a new element named
		/// var4_create_qname whose content is a seq3332_join built from the other 19 arguments.
		/// </summary>
		private  class seq3331_seq_ : IEnumerable
		{
			public seq3331_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, Altova.Types.QName var5_create_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IEnumerable var8_filter_elements_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
			}

			Altova.Types.QName var1_create_qname;
			IMFNode var2_create_element_qname;
			IMFNode var3_create_element_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Types.QName var5_create_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The only sequence argument. It is passed on to seq3332_join rather than read here.
			/// </summary>
			IEnumerable var8_filter_elements_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private   class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3331_seq_ closure)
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
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				seq3331_seq_ closure;

				int state = 1;

				/// <summary>
				/// Each call runs one state and returns; pos reaches 4 with the created element,
				/// and any later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ( state != 0)
					{
						switch (state)
						{
							case  1 :
								  state = 2;
								// The attribute is built when this state runs, not when the
								// sequence is constructed.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"DOAShip20"));
								pos++;
								  return true;
							case  2 :
								  state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								  return true;
							case  3 :
								  state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								  return true;
							case  4 :
								  state = 0;
								// Arguments are renumbered on the way in. var5 to var8 become var1
								// to var4 of seq3332_join, and var9 to var23 become its
								// even-numbered var6 to var34; for example, var10 lands in var8
								// and var23 in var34.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq3332_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								  return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing is opened by this MoveNext, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq3332_join : IEnumerable
		{
			/// <summary>
			/// After var4, the parameters use only even numbers from 6 to 34. The odd numbers 5 to
			/// 33 name the 15 enumerator fields of this class's Enumerator.
			/// </summary>
			public seq3332_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IEnumerable var4_filter_elements_qname, IMFNode var6_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}

			Altova.Types.QName var1_create_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The one sequence input, held alongside a QName and 17 single nodes.
			/// </summary>
			IEnumerable var4_filter_elements_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			IMFNode var30_create_attribute_qname;
			IMFNode var32_create_attribute_qname;
			IMFNode var34_create_attribute_qname;

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3332_join closure)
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
					get
					{
						return current;
					}
				}

				object current;
				int pos;
				seq3332_join closure;
				/// <summary>
				/// Fifteen enumerator slots, var5_filter through var33_filter. Each number falls
				/// between two of the closure's even-numbered nodes var6 to var34.
				/// </summary>
				IEnumerator var5_filter;
				IEnumerator var7_filter;
				IEnumerator var9_filter;
				IEnumerator var11_filter;
				IEnumerator var13_filter;
				IEnumerator var15_filter;
				IEnumerator var17_filter;
				IEnumerator var19_filter;
				IEnumerator var21_filter;
				IEnumerator var23_filter;
				IEnumerator var25_filter;
				IEnumerator var27_filter;
				IEnumerator var29_filter;
				IEnumerator var31_filter;
				IEnumerator var33_filter;

				/// <summary>
				/// Starts at 1 like the other enumerators in this file, so the first step runs on
				/// the first MoveNext.
				/// </summary>
				int state = 1;
			}
		}
	}
}
