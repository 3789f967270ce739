/*
 * Builds lazy node sequences for one part of the mapping. Each is a small IEnumerable whose nested
 * Enumerator is a resumable state machine driven by MoveNext. Filter classes come in pairs. The
 * inner one takes the first node of its source and yields those of its ITR6 children that have a
 * ScheduleDPM child. The outer one keeps only the nodes whose first ScheduleDPM/PlantMachinery has
 * a Rate100 child. The seq_ classes each yield three items in order: a given attribute node, a new
 * attribute valued "n", and a number read under
 * ScheduleDPM/PlantMachinery/Rate100/DepreciationDetail of a given node, rewritten as a string.
 */
using System.Collections.Generic;
using System.Collections;
using Altova;
using Altova.Types;

namespace XmlToDataSet
{
	/// <summary>
	/// MapForce automapping class to some data structure
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq1676_filter : IEnumerable
		{
			/// <summary>
			/// Each call returns a fresh enumerator that starts in state 1, so separate loops over
			/// one instance keep their own progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Uses state 1 for not started, 2 for scanning ITR6 children, 3 for the children
			/// having run out, and 0 for finished; Position counts the nodes yielded so far.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1676_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 and clears the count; with state 0 the while loop in
				/// MoveNext is skipped, so later MoveNext calls return false.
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

				seq1676_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext, then
				/// released and set to null once it runs out or Dispose is called.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				/// <summary>
				/// Holds the last yielded node; nothing clears it when the sequence ends, so
				/// Current still returns the last match after MoveNext returns false.
				/// </summary>
				object current;
				int pos;
				/// <summary>
				/// Example with three ITR6 children where only the second has a ScheduleDPM child:
				/// the first call runs case 1, builds the child enumerator, skips the first child,
				/// yields the second and returns true with Position 1. The second call jumps to L0,
				/// skips the third child, finds no more, sets state 3 and falls to L1, returning
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the closure's source is searched; any further
						// nodes in that source are not looked at.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							// When the children run out, state 3 is recorded before the jump, so a
							// call that somehow re-enters still lands on the cleanup at L1.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child matches when it has at least one ScheduleDPM element in the
							// given namespace; non-matching children are skipped within the same
							// call.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The match becomes Current before true is returned. The state stays 2, so
						// the next call resumes the scan at L0 with the next child.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached when the children are exhausted. State 0 is set first, so any
						// further call skips the loop and returns false without touching the
						// released enumerator.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Releases the child enumerator when the caller stops before the end; clearing the
				/// field matches what the exhausted path does.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for the half-rate depreciation figure: the passed attribute node, a
		/// new attribute valued "n", then the DepreciationAtHalfRate text under var3_current as a
		/// converted string.
		/// </summary>
		class seq1677_seq_ : IEnumerable
		{
			/// <summary>
			/// Constructor arguments kept for the enumerators; each enumerator built from this
			/// instance reads the same three inputs.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1677_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1677_seq_ closure)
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

				seq1677_seq_ closure;
				/// <summary>
				/// Steps 1 to 2 to 3 to 0, yielding one item per MoveNext call.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				/// <summary>
				/// Each case sets the next state before returning, so one call yields at most one
				/// item; once the state is 0 the loop is skipped and the call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the attribute node handed to the constructor,
								// passed through as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Each pass through this case builds a new attribute named by
								// var2_create_qname that carries the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first node at each step of ScheduleDPM,
								// PlantMachinery, Rate100, DepreciationDetail, then
								// DepreciationAtHalfRate under var3_current. Its text is parsed as
								// a decimal and passed through integer, unsigned long, decimal and
								// double forms before DoubleToString. For text 2500, the value
								// stays 2500 through each step before it is turned back into text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
								// After this item Position is 3, the full length of the sequence.
								pos++;
								return true;
						}
					}
					// Reached only when the state is 0 on entry, that is after the third item or
					// after Reset.
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Has nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter stacked on seq1679_filter. It passes on only ITR6 nodes whose first
		/// ScheduleDPM's first PlantMachinery has a Rate100 child.
		/// </summary>
		class seq1678_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1678_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1678_filter closure)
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

				seq1678_filter closure;
				/// <summary>
				/// Enumerator over the inner filter stage. It is created on the first MoveNext and
				/// released when that stage runs out or on Dispose.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// The inner stage reads the same source, so its ScheduleDPM test runs
						// before the Rate100 test here; a node is yielded only when both hold.
						var2_filter = new seq1679_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Example: an ITR6 node with ScheduleDPM/PlantMachinery but no Rate100
							// fails this test and is skipped, while one that also has Rate100 is
							// yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						// The yielded node is the ITR6 element itself, not its Rate100 child, so
						// later steps can walk down from ITR6 again.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Releases the inner filter enumerator and clears the field, so Dispose
						// afterwards passes null rather than the released enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Lets a caller that stops early release the inner filter stage and, through it,
				/// the ITR6 enumerator it holds.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner stage for seq1678_filter. It yields the ITR6 children of the source's first node
		/// that have a ScheduleDPM child, taking its source from the constructor.
		/// </summary>
		class seq1679_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1679_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1679_filter closure)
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

				seq1679_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// Only the first node of the source is used, and its ITR6 children are the
						// candidates.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Children without ScheduleDPM are dropped here, so the outer stage's
							// chain of First calls starts from an existing ScheduleDPM.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Releases the ITR6 child enumerator if the scan stopped before its end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1677_seq_; the third item reads AddlnDeprOnGT180DayAdditions
		/// instead of DepreciationAtHalfRate.
		/// </summary>
		class seq1680_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1680_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1680_seq_ closure)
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

				seq1680_seq_ closure;
				/// <summary>
				/// Starts at 1; each MoveNext advances it by one item until it reaches 0.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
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
								// The second item is the same kind of "n"-valued attribute as in
								// the other seq_ classes.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as in seq1677_seq_, ending at
								// AddlnDeprOnGT180DayAdditions; text 1200 comes out as the string
								// form of 1200.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Empty, because only the three closure values are read and nothing is held open.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same Rate100 filter as seq1678_filter, stacked on seq1682_filter.
		/// </summary>
		class seq1681_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1681_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1681_filter closure)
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

				seq1681_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// Builds the inner ScheduleDPM stage from the same source, so both tests
						// apply in that order.
						var2_filter = new seq1682_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps only candidates whose first ScheduleDPM/PlantMachinery has a
							// Rate100 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner ScheduleDPM stage for seq1681_filter; it has the same scan as seq1679_filter.
		/// </summary>
		class seq1682_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1682_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1682_filter closure)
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

				seq1682_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// Only the ITR6 children of the source's first node are searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Skips ITR6 children that lack a ScheduleDPM child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape; the third item reads AddlnDeprDuringYearAdditions.
		/// </summary>
		class seq1683_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1683_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1683_seq_ closure)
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

				seq1683_seq_ closure;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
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
								// A new "n"-valued attribute is created on each pass through this
								// case.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as in seq1677_seq_, ending at
								// AddlnDeprDuringYearAdditions under var3_current.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Returned once the state is 0, after three items have been yielded or after
					// Reset.
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same Rate100 filter as seq1678_filter, stacked on seq1685_filter.
		/// </summary>
		class seq1684_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1684_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1684_filter closure)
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

				seq1684_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// Builds the inner ScheduleDPM stage, so a node passes here only if it
						// first passed there.
						var2_filter = new seq1685_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Keeps the ITR6 node when its first ScheduleDPM/PlantMachinery has a
							// Rate100 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
					// Releases the inner stage when the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Inner ScheduleDPM stage for seq1684_filter, with the same scan as seq1679_filter.
		/// </summary>
		class seq1685_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq1685_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1685_filter closure)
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

				seq1685_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				object current;
				int pos;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 3:
								goto L1;
							case 2:
								goto L0;
							default:
								continue;
						}
						state = 2;
						// The candidates are the ITR6 children of the source's first node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
                        while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// A child passes when it has at least one ScheduleDPM element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
                                    break;
                            }
							state=2;
						}
						current=var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// Releases the ITR6 child enumerator at the end of the sequence and clears
						// the field.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}

		partial class seq1686_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the same three inputs as the other seq_ classes: the attribute node to pass
			/// through, the name for the "n" attribute, and the node the depreciation path starts
			/// from.
			/// </summary>
			public seq1686_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq1686_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 and clears the count, as in the other enumerators in this
				/// class.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts items yielded so far; it reads 0 before the first MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds whatever the last MoveNext stored.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				seq1686_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other seq_ enumerators, so the first item is produced on
				/// the first MoveNext.
				/// </summary>
				int state = 1;
				object current;
				int pos;
			}
		}
	}
}
