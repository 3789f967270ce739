/*
 * Lazy sequences over an input document that pick out ITR4 elements and build three-item rows from
 * the Rate30 plant-and-machinery block under ScheduleDPM. The classes capture their inputs in
 * fields, and GetEnumerator hands out a fresh Enumerator that works as a state machine: 1 means
 * not started, 2 means scanning and 0 means finished. Filters come in pairs. An inner filter
 * yields ITR4 children of the first input item that contain ScheduleDPM, and an outer filter wraps
 * it and keeps only those whose ScheduleDPM/PlantMachinery holds a Rate30 child. The seq_ classes
 * yield two caller-supplied nodes, then one text value read from a DepreciationDetail child of
 * Rate30.
 */
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider 
	{	
		private partial class seq2753_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns ITR4 children of the first item in closure.var1_filter_elements_qname,
				/// one per call, keeping only those with at least one ScheduleDPM child. Once the
				/// children run out it returns false, and it keeps returning false on later calls
				/// because state stays 0.
				/// </summary>
				public bool MoveNext()
				{
					// A state of 0 means finished, so a call after exhaustion or after Reset skips
					// the loop entirely and reaches the final return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// The child enumerator is created on the first MoveNext and not when
							// the sequence is built, so nothing is read from the input until
							// enumeration starts. First takes only the leading item of the input
							// sequence, and any later items are never searched.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							// Falls straight into the scan so that the very first call can already
							// return a match.
							goto case 2;
							
							}
							
							case 2:
							{
							// Skips children that lack a ScheduleDPM child. The break leaves this
							// loop only on a match; exhaustion leaves through case 3 instead.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							// state is still 2 here, so the next MoveNext resumes the scan at the
							// following child rather than creating the child enumerator again.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// The child enumerator is released as soon as the sequence ends, so a
							// consumer that reads to the end does not rely on Dispose being
							// called.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Handles early abandonment. If the consumer stops before the end, this releases
				/// the child enumerator that case 3 would otherwise have released. Nulling the
				/// field keeps a second Dispose from passing the same object again.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence: the two nodes given to the constructor, then a text value
		/// taken from DepreciationAtFullRate under var3_current's
		/// ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail path. The third value is computed
		/// only when the third item is requested, not when the sequence is constructed.
		/// </summary>
		private class seq2754_seq_ : IEnumerable
		{
			public seq2754_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2754_seq_ closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Setting state to 0 marks the enumerator as finished rather than restarting it.
				/// After Reset, MoveNext returns false, so a new pass needs a new GetEnumerator
				/// call.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// Counts the items yielded so far: 1 after the first node, 2 after the second, 3
				/// after the computed value.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
	
				public object Current { get { return current; } }
				/// <summary>
				/// Walks states 1, 2 and 3 in order and returns one item per call. State 3 sets
				/// state to 0 before returning true, so the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 2:
							{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// At every level of the path, only the first matching child is
							// followed: ScheduleDPM, then PlantMachinery, Rate30,
							// DepreciationDetail and DepreciationAtFullRate. The node's text goes
							// through ParseDecimal, then DecimalToInteger, DecimalToULong,
							// ULongToDecimal and DecimalToDouble, and finally DoubleToString. Each
							// step shapes the text that reaches the output, so none can be dropped
							// or reordered without changing that text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
							
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no child enumerator, only the closure
				/// reference.
				/// </summary>
				public void Dispose()
				{
				}

				object current;
				int pos;
				private seq2754_seq_ closure;
	
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node.
				/// </summary>
				int state = 1;
			}
		
			/// <summary>
			/// These three fields are set once by the constructor and only read by the enumerator.
			/// var3_current is the node from which the ScheduleDPM path is resolved.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// Outer filter. It wraps seq2756_filter over the same input and passes on only ITR4
		/// elements whose first ScheduleDPM has a first PlantMachinery with a Rate30 child.
		/// </summary>
		private class seq2755_filter : IEnumerable
		{
			public seq2755_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2755_filter closure)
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Scans the inner filter's output and yields matches one per call, with the same
				/// 1/2/3/0 state flow as the inner filter. The end of the inner sequence is the end
				/// of this one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// The inner filter is built here over the captured input, so neither
							// level reads anything until this enumerator is first advanced.
							var2_filter = new seq2756_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							}
							
							case 2:
							{
							// Only the first ScheduleDPM and that element's first PlantMachinery
							// are inspected. A Rate30 under a second PlantMachinery does not let
							// the candidate pass.
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
							// Yields the ITR4 element from the inner filter itself, not the Rate30
							// node that the test looked at.
							current = var2_filter.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// Releases the inner filter's enumerator as soon as it is exhausted,
							// so reading to the end frees both levels without a Dispose call.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a consumer that stops early: it releases the inner filter's enumerator
				/// and clears the field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				object current;
				int pos;
				private seq2755_filter closure;
	
				/// <summary>
				/// Enumerator of the inner seq2756_filter. It is null before the first MoveNext and
				/// again after the end or after Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
	
				/// <summary>
				/// Starts at 1, which is the not-started state that creates the inner filter.
				/// </summary>
				int state = 1;
			}
		
			/// <summary>
			/// The input sequence, passed through unchanged to the inner filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner filter: ITR4 children of the first input item that contain ScheduleDPM. It serves
		/// as the candidate source for seq2755_filter.
		/// </summary>
		private class seq2756_filter : IEnumerable
		{
			public seq2756_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2756_filter closure)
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Same scan as seq2753_filter: it yields ITR4 children that have a ScheduleDPM
				/// child and returns false from then on once they run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// Only the first item of the captured sequence is searched for ITR4
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							}
							
							case 2:
							{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							// Leaves state at 2 so the next call continues with the following ITR4
							// child.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the child enumerator if enumeration stops before case 3 does so.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				object current;
				int pos;
				private seq2756_filter closure;
	
				/// <summary>
				/// ITR4 child enumerator. It is null before the first MoveNext and after the end or
				/// after Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
	
				int state = 1;
			}
		
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Same three-item shape as seq2754_seq_, but the third item comes from
		/// DepreciationAtHalfRate.
		/// </summary>
		private class seq2757_seq_ : IEnumerable
		{
			public seq2757_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2757_seq_ closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// As in the other enumerators, Reset leaves this one finished, not rewound.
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the first node, then the second, then the converted value, and returns
				/// false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 2:
							{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// Follows the first match at each level, as in seq2754_seq_, ending at
							// DepreciationAtHalfRate. The conversion chain is the same, so both
							// values reach the output formatted alike.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
							
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Holds no child enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				object current;
				int pos;
				private seq2757_seq_ closure;
	
				int state = 1;
			}
		
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// Same Rate30 test as seq2755_filter, built over its own seq2759_filter. Each outer filter
		/// therefore re-reads the input independently rather than sharing results with another
		/// pair.
		/// </summary>
		private class seq2758_filter : IEnumerable
		{
			public seq2758_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2758_filter closure)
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Advances the inner filter until a candidate passes the Rate30 test, then yields
				/// that candidate.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// Creating the inner filter on the first call keeps enumeration lazy.
							var2_filter = new seq2759_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							}
							
							case 2:
							{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
							// Yields the ITR4 element unchanged.
							current = var2_filter.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator if iteration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				object current;
				int pos;
				private seq2758_filter closure;
	
				System.Collections.IEnumerator var2_filter;
	
				int state = 1;
			}
		
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner filter for seq2758_filter, with the same ITR4-with-ScheduleDPM selection as
		/// seq2756_filter.
		/// </summary>
		private class seq2759_filter : IEnumerable
		{
			public seq2759_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2759_filter closure)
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
	
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// Only the leading item of the input is used as the parent for the
							// ITR4 search.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							}
							
							case 2:
							{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							// Keeps state at 2 so scanning resumes after this child on the next
							// call.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Early-stop cleanup for the ITR4 child enumerator.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				object current;
				int pos;
				private seq2759_filter closure;
	
				System.Collections.IEnumerator var2_filter_elements_qname;
	
				int state = 1;
			}
		
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Same three-item shape as seq2754_seq_; the third item is read from
		/// AddlnDeprOnGT180DayAdditions.
		/// </summary>
		private class seq2760_seq_ : IEnumerable
		{
			public seq2760_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2760_seq_ closure)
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Produces three items in a fixed order and returns false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 2:
							{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// Follows first matches down to AddlnDeprOnGT180DayAdditions and
							// converts the text through the same chain as the other seq_ classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
							
							}
							
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				object current;
				int pos;
				private seq2760_seq_ closure;
	
				int state = 1;
			}
		
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		/// <summary>
		/// Same Rate30 test as seq2755_filter, built over its own seq2762_filter.
		/// </summary>
		private class seq2761_filter : IEnumerable
		{
			public seq2761_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2761_filter closure)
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Same scan as seq2755_filter's MoveNext, drawing its candidates from
				/// seq2762_filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// Builds the inner filter lazily over the captured input.
							var2_filter = new seq2762_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							
							}
							
							case 2:
							{
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// Releases the inner enumerator as soon as candidates run out.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				object current;
				int pos;
				private seq2761_filter closure;
	
				System.Collections.IEnumerator var2_filter;
	
				int state = 1;
			}
		
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Inner filter for seq2761_filter: ITR4 children of the first input item that contain
		/// ScheduleDPM.
		/// </summary>
		private class seq2762_filter : IEnumerable
		{
			public seq2762_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2762_filter closure)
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
	
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							// Only the first item of the captured sequence is searched.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							
							}
							
							case 2:
							{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								else
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// Releases the ITR4 child enumerator at the end of the sequence.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
							
							}
							
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				object current;
				int pos;
				private seq2762_filter closure;
	
				System.Collections.IEnumerator var2_filter_elements_qname;
	
				int state = 1;
			}
		
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Same three-item shape as seq2754_seq_; the third item is read from
		/// AddlnDeprOnLessThan180DayAdditions.
		/// </summary>
		private class seq2763_seq_ : IEnumerable
		{
			public seq2763_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2763_seq_ closure)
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
	
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the two stored nodes and then the converted value, after which it reports
				/// the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 2:
							{
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							
							}
							
							case 3:
							{
							state = 0;
							// Follows the first match at each level down to
							// AddlnDeprOnLessThan180DayAdditions and converts its text through the
							// same chain as the other seq_ classes.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
							
							}
							
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				object current;
				int pos;
				private seq2763_seq_ closure;
	
				int state = 1;
			}
		
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		private partial class seq2764_filter : IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read until the enumerator is advanced.
			/// </summary>
			public seq2764_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2764_filter closure)
				{
					this.closure = closure;
				}
	
				/// <summary>
				/// Setting state to 0 leaves the enumerator finished, as with the other Reset
				/// methods in this class.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				object current;
				int pos;
				private seq2764_filter closure;
	
				/// <summary>
				/// Has the same field shape as var2_filter in seq2755_filter, which holds the
				/// enumerator of an inner filter.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
	
				/// <summary>
				/// Starts at 1, the not-started state.
				/// </summary>
				int state = 1;
			}
		
			/// <summary>
			/// Input sequence captured by the constructor for the enumerator to read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
	}
}
