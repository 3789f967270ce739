/*
 * Lazily builds filtered XML node sequences and small fixed sequences of values for a mapping.
 * Three filter chains each take a source sequence and read only its first node. The innermost
 * stage keeps that node's ITR4 children that have a ScheduleDOA child, the next keeps those whose
 * first ScheduleDOA has a Building child, and in two chains an outer stage also requires a Rate5
 * child under that Building. Three seq_ classes each yield two given attribute nodes and then a
 * string read from a depreciation field under ScheduleDOA/Building/Rate5/DepreciationDetail of a
 * given node. Each enumerable stores its constructor arguments, and its enumerators read them
 * through a closure reference, opening inner enumerators on the first MoveNext and disposing them
 * once exhausted.
 */
using System.Collections;
using Altova.Mapforce;
using XmlToDataSet;

#pragma warning disable 1591

namespace XmlToDataSet
{
	partial class MappingMapToExcel_file_4
	{
		private partial class seq3052_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
#region IMFEnumerator Members

				/// <summary>
				/// Yields the ScheduleDOA-bearing ITR4 elements from seq3053 whose first
				/// ScheduleDOA child has at least one Building child. State 1 opens the inner
				/// enumerator on the first call, state 2 pulls and tests one item at a time, and
				/// state 3 disposes the inner enumerator and parks in the finished state 0.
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
								// The state is stored before the jump so that the next call
								// resumes by reading the next inner item instead of building a
								// second inner enumerator.
								state = 2;
								// The inner sequence is built from the stored source, so every
								// enumerator of this filter runs its own independent inner pass.
								var2_filter = new seq3053_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter.MoveNext())
								{
									// A rejected element jumps back to case 2 to pull the next
									// one, so it uses no position and is never returned. For inner
									// items A (has Building), B (none) and C (has Building), the
									// caller sees A with Position 1, then C with Position 2, then
									// false.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) goto case 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// The inner sequence is exhausted, so control falls into cleanup.
								goto case 3;

							case 3:
								// State 0 is set before cleanup, so every later MoveNext returns
								// false without touching the nulled inner enumerator.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. The field is nulled
				/// the same way as in the exhaustion path.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

#endregion
			}
		}
		/// <summary>
		/// Innermost stage of a filter chain. It takes the first node of the source sequence,
		/// enumerates that node's ITR4 children and keeps only those that have a ScheduleDOA child.
		/// </summary>
		private class seq3053_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, and it is read when the first MoveNext
			/// runs, not at construction.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3053_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				/// <summary>
				/// Back-reference to the owning enumerable, used to read the stored source
				/// sequence.
				/// </summary>
				private seq3053_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children. It is null before the first MoveNext and
				/// after the children are exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Value 1 means not started, 2 means iterating and 0 means finished. Value 3 is a
				/// transient cleanup step inside MoveNext.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3053_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				/// <summary>
				/// Reset does not rewind. State 0 makes MoveNext return false from then on, and
				/// Position drops back to 0, so a new pass needs a fresh GetEnumerator call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far. It is incremented just before each true return,
				/// so it reads 1 after the first item.
				/// </summary>
				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				/// <summary>
				/// Holds the last yielded item. It is null before the first MoveNext and keeps its
				/// last value after MoveNext returns false.
				/// </summary>
				public object Current { get { return current; } }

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
								// Only the first item of the source sequence is searched for ITR4
								// children. Any further source items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter_elements_qname.MoveNext())
								{
									// An ITR4 child with no ScheduleDOA child is skipped by
									// looping back to read the next child.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							// States are only ever 0 to 3 here, so the loop always leaves through
							// one of the cases above.
							default:
								continue;
						}

					}

				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

#endregion
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes passed in, in that order, and then a
		/// text value derived from var3_current.
		/// </summary>
		private class seq3054_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleDOA/Building/Rate5/DepreciationDetail/DepreciationAtHalfRate path
			/// supplies the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq3054_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3054_seq_ closure;
				/// <summary>
				/// Value 1, 2 or 3 selects which item the next MoveNext yields, and 0 means all
				/// three have been returned.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3054_seq_ closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

				/// <summary>
				/// Each call yields one item and advances the state, so the fourth call returns
				/// false and Position ends at 3.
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
								// The attribute nodes are passed through as received and are not
								// copied or evaluated.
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
								// The third value is computed only on the third MoveNext. The
								// first DepreciationAtHalfRate element reached through the first
								// node at each level is read as text, parsed as a decimal and
								// converted to an integer. It then goes to an unsigned long, back
								// to a decimal, to a double and finally to a string. For text
								// "1500" the result is the string form of the double 1500, and the
								// integer step leaves no fractional part in the result.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
#endregion
			}
		}
		/// <summary>
		/// Outermost stage of the second filter chain. From seq3056's output it keeps the elements
		/// whose first ScheduleDOA's first Building has a Rate5 child.
		/// </summary>
		private class seq3055_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3055_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3055_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3055_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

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
								// Opens the middle stage, which in turn opens the innermost stage
								// on its own first MoveNext.
								var2_filter = new seq3056_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter.MoveNext())
								{
									// Only the first ScheduleDOA and the first Building are
									// tested. A Rate5 under a later sibling Building does not make
									// the element pass.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) goto case 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							// States stay within 0 to 3, so this branch is not reached by the
							// transitions in this method.
							default:
								continue;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
#endregion
			}
		}
		/// <summary>
		/// Middle stage of the second chain. It applies the same Building test as seq3052 to
		/// seq3057's output.
		/// </summary>
		private class seq3056_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3056_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3056_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3056_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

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
								// The inner filter is created lazily here, so an enumerator that
								// is never advanced creates no inner enumerator.
								var2_filter = new seq3057_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter.MoveNext())
								{
									// A Building child must exist under the first ScheduleDOA
									// child. Elements failing this are skipped without advancing
									// Position.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) goto case 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
#endregion
			}
		}
		/// <summary>
		/// Innermost stage of the second chain, with the same ITR4 and ScheduleDOA test as seq3053.
		/// </summary>
		private class seq3057_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3057_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3057_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3057_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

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
								// Reads the first source item only when the first MoveNext runs,
								// so changes to the source before that point are seen.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter_elements_qname.MoveNext())
								{
									// Skips ITR4 children that lack a ScheduleDOA child.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

					}

				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

#endregion
			}
		}
		/// <summary>
		/// Same three-item shape as seq3054, except that the third item comes from
		/// AddlnDeprOnGT180DayAdditions under the same DepreciationDetail path.
		/// </summary>
		private class seq3058_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq3058_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3058_seq_ closure;
				/// <summary>
				/// Value 1, 2 or 3 picks the next item to yield, and 0 means the sequence is done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3058_seq_ closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two attribute nodes and then the converted value, so the fourth call
				/// and any call after Reset return false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Same decimal, integer, unsigned long, decimal, double and string
								// conversion chain as in seq3054. It runs only when the third item
								// is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
#endregion
			}
		}
		/// <summary>
		/// Outermost stage of the third filter chain. It keeps the seq3060 results whose first
		/// ScheduleDOA's first Building has a Rate5 child.
		/// </summary>
		private class seq3059_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3059_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3059_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3059_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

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
								var2_filter = new seq3060_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter.MoveNext())
								{
									// The test walks first ScheduleDOA, then first Building, then
									// checks for any Rate5 child.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) goto case 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

					}

				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

#endregion
			}
		}
		/// <summary>
		/// Middle stage of the third chain. It keeps the seq3061 results whose first ScheduleDOA
		/// has a Building child.
		/// </summary>
		private class seq3060_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3060_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3060_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq3060_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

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
								var2_filter = new seq3061_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter.MoveNext())
								{
									// A failing element loops back to case 2, so only passing
									// elements reach the caller and count toward Position.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) goto case 2;
									current = var2_filter.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}

					}

				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

#endregion
			}
		}
		/// <summary>
		/// Innermost stage of the third chain. It keeps the first source node's ITR4 children that
		/// have a ScheduleDOA child.
		/// </summary>
		private class seq3061_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3061_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq3061_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3061_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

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
								// The ITR4 search starts from the first item of the stored source
								// sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case 2:
								state = 2;
								if (var2_filter_elements_qname.MoveNext())
								{
									// An element without a ScheduleDOA child is dropped by looping
									// back for the next ITR4 child.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) goto case 2;
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								goto case 3;

							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}

					}

				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

#endregion
			}
		}
		/// <summary>
		/// Same three-item shape as seq3054, except that the third item comes from
		/// AddlnDeprOnLessThan180DayAdditions under the same path.
		/// </summary>
		private class seq3062_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq3062_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3062_seq_ closure;
				/// <summary>
				/// Value 1, 2 or 3 selects the next item, and 0 marks the end.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3062_seq_ closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				public object Current { get { return current; } }

				/// <summary>
				/// The first two calls return the stored attribute nodes. The third call evaluates
				/// the path and returns the string, and the fourth call returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Converts through decimal, integer, unsigned long, decimal and
								// double before producing the string, as in seq3054.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
				}

				/// <summary>
				/// Empty because no inner enumerator is opened by this sequence.
				/// </summary>
				public void Dispose()
				{
				}
#endregion
			}
		}
		private partial class seq3063_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence for this filter, stored here and read by the enumerator through its
			/// closure reference.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3063_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates a new enumerator that starts in state 1, so the sequence can
				// be walked more than once.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3063_filter closure;
				/// <summary>
				/// Inner enumerator slot, which stays null until the first MoveNext opens it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, meaning not yet started.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3063_filter closure)
				{
					this.closure = closure;
				}

#region IEnumerator Members

				/// <summary>
				/// Sets the finished state instead of rewinding, and resets the yielded-item count
				/// to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded by this enumerator so far.
				/// </summary>
				public int Position { get { return pos; } }

#endregion

#region IMFEnumerator Members

				/// <summary>
				/// Last item yielded, which is null until the first successful MoveNext.
				/// </summary>
				public object Current { get { return current; } }

#endregion

			}
		}
	}
}
