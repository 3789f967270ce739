/*
 * Builds, on demand, the node sequences for one mapping step: filter classes pick ITR4 elements
 * out of the first item of an input sequence, and sequence classes emit three-item rows for one
 * chosen element. seq823, seq826, seq829 and seq832 each wrap an inner filter. They keep only
 * elements whose first ScheduleCGFor4 child holds a LongTermCapGain4. seq824, seq827 and seq830
 * walk the ITR4 children and keep those with a ScheduleCGFor4 child. Each sequence class returns
 * its two supplied attribute nodes, then a number read from a path below
 * ScheduleCGFor4/LongTermCapGain4/OtherAssetNoProviso112 and turned back into text. Nothing is
 * evaluated until MoveNext, and every GetEnumerator call starts a fresh, independent pass.
 */
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet
{
	///<summary>MapForce generated mapping class for MapForce runtime.</summary>
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region seq822_seq_

		private partial class seq822_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes that are emitted first and the context element that
			/// the third item is read from; no XML is read here.
			/// </summary>
			public seq822_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, so two loops over one instance each see all
			/// three items and each recompute the third.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item set by the last successful MoveNext; null before the first call, and it
				/// still holds the computed string after the sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, reported by Position; it reads 1, 2 and 3 after
				/// the three successful moves.
				/// </summary>
				private int pos;
				
				private seq822_seq_ closure;
				/// <summary>
				/// Step marker: 1 means the first attribute comes next, 2 the second, 3 the
				/// computed value, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq822_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				/// <summary>
				/// Advances one step per call and returns true exactly three times from a fresh
				/// enumerator, then false on every later call through the default branch.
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State is cleared before the value is computed, so if the computation
							// throws, later calls end the sequence instead of retrying it.
							state = 0;
							// Walks ScheduleCGFor4, LongTermCapGain4, OtherAssetNoProviso112 and
							// FullConsideration, taking the first matching child at each level,
							// then parses the text as a decimal and sends it through integer,
							// unsigned long and double conversions. Example: text "250000" parses
							// to 250000, survives each conversion unchanged and comes out as the
							// text form of the double 250000.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						default:
						{
							return false;
						}
					}
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		#endregion

		#region seq823_filter

		/// <summary>
		/// Yields the ITR4 elements produced by seq824_filter whose first ScheduleCGFor4 child
		/// contains at least one LongTermCapGain4, in the order the inner filter returns them.
		/// </summary>
		private class seq823_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged to the inner filter, which looks only at its first
			/// item.
			/// </summary>
			private IEnumerable p1_filter_elements_qname;

			public seq823_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq823_filter closure;
				/// <summary>
				/// Enumerator over the inner filter. It is created on the first MoveNext and
				/// released when it runs out or when this enumerator is disposed.
				/// </summary>
				private IEnumerator CS_out_0;
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means the
				/// inner one has run out, 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq823_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				/// <summary>
				/// The loop lets one call pass through steps that yield nothing, such as creating
				/// the inner enumerator or skipping rejected elements. It returns only with an
				/// accepted element or at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Building the inner filter here rather than in the constructor
								// keeps the chain lazy and gives each pass its own inner state.
								CS_out_0 = new seq824_filter(closure.p1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCGFor4 child is tested. An element is
								// rejected when that child lacks LongTermCapGain4, even if a later
								// ScheduleCGFor4 child has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								// A rejected element drops back into the loop, which pulls the
								// next inner item within the same call.
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it runs out, so it is
								// freed even if the caller never calls Dispose.
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					// Reached when MoveNext is called again after the end: state is already 0, so
					// the loop body never runs.
					return false;
				}
				
				public void Dispose()
				{
					// Covers a caller that stops before the end; clearing the field drops the
					// reference to the released enumerator.
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq823_filter

		#region seq824_filter

		/// <summary>
		/// Yields the ITR4 children of the first input item that have at least one ScheduleCGFor4
		/// child; any later items in the input are ignored.
		/// </summary>
		private class seq824_filter : IEnumerable
		{
			private IEnumerable p1_filter_elements_qname;

			public seq824_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq824_filter closure;
				private IEnumerator CS_out_0;
				private int state = 1;

				public Enumerator(seq824_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is examined, cast to a node. ITR4 is
								// matched in its own namespace, which differs from the one used
								// for ScheduleCGFor4.
								CS_out_0 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.p1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// This is an existence test only, so an ITR4 with several
								// ScheduleCGFor4 children is still yielded once.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released at the end of the scan, before
								// false is returned.
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq824_filter

		#region seq825_seq_

		/// <summary>
		/// Three-item sequence for one context element: the two attribute nodes, then the
		/// AquisitCostIndexed value found under DeductSec48 in the first OtherAssetNoProviso112.
		/// </summary>
		private class seq825_seq_ : IEnumerable
		{
			private IMFNode p1_create_attribute_qname;
			private IMFNode p1_create_attribute_qname_2;
			/// <summary>
			/// Context element the value path starts from. The enumerator has its own field named
			/// current for the yielded item and reaches this one through closure.
			/// </summary>
			private IMFNode current;
			
			public seq825_seq_(IMFNode p1_create_attribute_qname, IMFNode p1_create_attribute_qname_2, IMFNode current)
			{
				this.p1_create_attribute_qname = p1_create_attribute_qname;
				this.p1_create_attribute_qname_2 = p1_create_attribute_qname_2;
				this.current = current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq825_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq825_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				/// <summary>
				/// Returns the enumerator's own item, not the context element stored in the
				/// enclosing class.
				/// </summary>
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.p1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.p1_create_attribute_qname_2;
							pos++;
							return true;
						case 3:
							state = 0;
							// Goes one level deeper than the FullConsideration path, through
							// DeductSec48 to AquisitCostIndexed, with the same decimal, integer,
							// unsigned long and double chain. If two OtherAssetNoProviso112
							// entries exist, only the first one's cost is read.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AquisitCostIndexed", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.current)))))))))))))))));
							pos++;
							return true;
						default:
						{
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}

		#endregion

		#region seq826_filter

		/// <summary>
		/// Outer filter that wraps seq827_filter; it passes on only the ITR4 elements whose first
		/// ScheduleCGFor4 holds a LongTermCapGain4.
		/// </summary>
		private class seq826_filter : IEnumerable
		{
			private IEnumerable p1_filter_elements_qname;

			public seq826_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq826_filter closure;
				private IEnumerator CS_out_0;
				private int state = 1;

				public Enumerator(seq826_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator comes from a new seq827_filter built over
								// the same input, not from one shared with other passes.
								CS_out_0 = new seq827_filter(closure.p1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// Both element names are checked on the candidate itself, so an
								// accepted element has a non-empty LongTermCapGain4 step for the
								// value readers.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// After this line state is 0, so any further MoveNext returns
								// false without touching the released enumerator.
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq826_filter

		#region seq827_filter

		/// <summary>
		/// Inner filter for seq826_filter: keeps those ITR4 children of the first input item that
		/// contain ScheduleCGFor4.
		/// </summary>
		private class seq827_filter : IEnumerable
		{
			private IEnumerable p1_filter_elements_qname;

			public seq827_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq827_filter closure;
				private IEnumerator CS_out_0;
				private int state = 1;

				public Enumerator(seq827_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR4 candidates are found only once, when the pass starts;
								// later calls step through that single enumeration.
								CS_out_0 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.p1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// The accepted element is yielded as is; the ScheduleCGFor4 child
								// is only tested here, never returned.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq827_filter

		#region seq828_seq_

		/// <summary>
		/// Three-item sequence whose last item is the ImproveCostIndexed value under DeductSec48 of
		/// the first OtherAssetNoProviso112, after the two attribute nodes.
		/// </summary>
		private class seq828_seq_ : IEnumerable
		{
			private IMFNode p1_create_attribute_qname;
			private IMFNode p1_create_attribute_qname_2;
			private IMFNode current;
			
			/// <summary>
			/// Only keeps references; the attribute nodes come back as they are, and the value path
			/// is read only on the third MoveNext.
			/// </summary>
			public seq828_seq_(IMFNode p1_create_attribute_qname, IMFNode p1_create_attribute_qname_2, IMFNode current)
			{
				this.p1_create_attribute_qname = p1_create_attribute_qname;
				this.p1_create_attribute_qname_2 = p1_create_attribute_qname_2;
				this.current = current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq828_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq828_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				/// <summary>
				/// Items come in a fixed order: first attribute, second attribute, computed string.
				/// The third item is a string, not a node.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.p1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.p1_create_attribute_qname_2;
							pos++;
							return true;
						case 3:
							state = 0;
							// Each level picks the first matching child. ImproveCostIndexed is a
							// sibling of AquisitCostIndexed under the same DeductSec48, and the
							// text passes through the same numeric conversions before being
							// rendered.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCostIndexed", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.current)))))))))))))))));
							pos++;
							return true;
						default:
						{
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}

		#endregion

		#region seq829_filter

		/// <summary>
		/// Outer filter over seq830_filter that applies the LongTermCapGain4 test to the first
		/// ScheduleCGFor4 child of each candidate.
		/// </summary>
		private class seq829_filter : IEnumerable
		{
			private IEnumerable p1_filter_elements_qname;

			public seq829_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq829_filter closure;
				private IEnumerator CS_out_0;
				private int state = 1;

				public Enumerator(seq829_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new seq830_filter is built on every pass, so enumerating this
								// filter twice scans the input twice.
								CS_out_0 = new seq830_filter(closure.p1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// Candidates failing the test are skipped inside the loop and
								// never reach the caller.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq829_filter

		#region seq830_filter

		/// <summary>
		/// Inner filter for seq829_filter: yields the ITR4 children of the first input item that
		/// have a ScheduleCGFor4 child.
		/// </summary>
		private class seq830_filter : IEnumerable
		{
			private IEnumerable p1_filter_elements_qname;

			public seq830_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq830_filter closure;
				private IEnumerator CS_out_0;
				private int state = 1;

				public Enumerator(seq830_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Later items of the input sequence are never read, because only
								// the first one is taken.
								CS_out_0 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.p1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// Acceptance needs at least one ScheduleCGFor4 child; deeper
								// content is checked by the outer filter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq830_filter

		#region seq831_seq_

		/// <summary>
		/// Three-item sequence ending with the ExpOnTrans value under DeductSec48 of the first
		/// OtherAssetNoProviso112, after the two attribute nodes.
		/// </summary>
		private class seq831_seq_ : IEnumerable
		{
			private IMFNode p1_create_attribute_qname;
			private IMFNode p1_create_attribute_qname_2;
			private IMFNode current;
			
			public seq831_seq_(IMFNode p1_create_attribute_qname, IMFNode p1_create_attribute_qname_2, IMFNode current)
			{
				this.p1_create_attribute_qname = p1_create_attribute_qname;
				this.p1_create_attribute_qname_2 = p1_create_attribute_qname_2;
				this.current = current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq831_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq831_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				/// <summary>
				/// Returns true for the first three calls on a fresh enumerator; the default branch
				/// ends the sequence after that.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.p1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.p1_create_attribute_qname_2;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same first-child walk and conversion chain as the other cost
							// readers, ending at ExpOnTrans. State is already 0 here, so an
							// exception during conversion ends the sequence.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.current)))))))))))))))));
							pos++;
							return true;
						default:
						{
							return false;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}

		#endregion

		#region seq832_filter

		/// <summary>
		/// Outer filter that wraps seq833_filter and keeps the candidates whose first
		/// ScheduleCGFor4 child contains LongTermCapGain4.
		/// </summary>
		private class seq832_filter : IEnumerable
		{
			private IEnumerable p1_filter_elements_qname;

			public seq832_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq832_filter closure;
				private IEnumerator CS_out_0;
				private int state = 1;

				public Enumerator(seq832_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
				
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner seq833_filter gets the same input sequence, unchanged.
								CS_out_0 = new seq833_filter(closure.p1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!CS_out_0.MoveNext())
								{
									state = 3;
									break;
								}
								// The test looks only at the first ScheduleCGFor4 child of the
								// candidate.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)CS_out_0.Current)))))
								{
									current = CS_out_0.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator once it runs out, and moves to
								// state 0 so later calls return false at once.
								MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator if the caller stops early, then clears the
					// field.
					MFEnumerator.Dispose(CS_out_0); CS_out_0=null;
				}
			}
		}

		#endregion seq832_filter

		#region seq833_filter

		private partial class seq833_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is the root the ITR4 candidates are taken from.
			/// </summary>
			private IEnumerable p1_filter_elements_qname;

			public seq833_filter(IEnumerable p1_filter_elements_qname)
			{
				this.p1_filter_elements_qname = p1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				
				private seq833_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 candidates; it is null until a pass starts.
				/// </summary>
				private IEnumerator CS_out_0;
				/// <summary>
				/// Starts at 1 so the first MoveNext begins a new pass.
				/// </summary>
				private int state = 1;

				public Enumerator(seq833_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position {get { return pos;}}
				
				public object Current {get {return this.current;}}
			}
		}

		#endregion seq833_filter
	}
}
