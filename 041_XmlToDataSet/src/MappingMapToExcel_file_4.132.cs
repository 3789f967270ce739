/*
 * Reads an XML tree lazily through chains of nested enumerators that pick out elements and build
 * three-item value sequences. Each filter enumerator creates the next inner filter on its first
 * MoveNext, pulls items from it and passes on only those whose ScheduleCFL subtree has a required
 * child. The innermost stage starts from the ITR4 children of the first input node. The seq_
 * classes yield two given nodes and then a number read from a fixed element path under a current
 * node, turned back into text. Every enumerator runs the same state machine: 1 before the start, 2
 * while pulling, 3 while closing and 0 when finished.
 */
namespace XmlToDataSet{
	using System.Collections;
	using Altova;
	
public partial class MappingMapToExcel_file_4: TraceProvider
{

	partial class seq1408_filter: System.Collections.IEnumerable
	{
		partial class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Yields, in order, the items from a seq1409_filter over the same input whose first
			/// ScheduleCFL child has at least one LossCFFromPrev7thYearFromAY child. Items that
			/// fail are skipped inside one call, so a single MoveNext may read many inner items
			/// before it returns.
			/// </summary>
			public bool MoveNext()
			{
				// The loop lets the goto jumps move between states within one call. It ends only
				// when state reaches 0, and the final return false then answers every later call.
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// The inner enumerator is built only on the first call, so no part of the
						// tree is read until enumeration starts.
						var2_filter = new MappingMapToExcel_file_4.seq1409_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					}
					case 2:
					{
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, control moves to state 3, which
							// releases the inner enumerator before returning false.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto case 3;
							}
							// Only the first ScheduleCFL child of each item is tested. A later
							// ScheduleCFL sibling that has the child does not make the item pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;
							state = 2;
						}

						// The item is copied out only after it passes the test. pos then counts
						// passed items, so the first one yielded reports Position 1.
						current = var2_filter.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						// State is set to 0 before cleanup, so any further MoveNext skips the
						// switch and returns false without touching the released enumerator.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Lets a caller that stops early release the inner enumerator. The field is nulled so
			/// state 3 and this method do not both hold a live reference.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Selects the ITR4 children of the first node of the given sequence that have at least one
	/// ScheduleCFL child. This is the innermost stage under seq1408_filter.
	/// </summary>
	class seq1409_filter: System.Collections.IEnumerable
	{
		/// <summary>
		/// The sequence is stored as given and is read only when an enumerator starts, not here.
		/// </summary>
		public seq1409_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		/// <summary>
		/// Each call returns a new enumerator in state 1, so the sequence can be walked more than
		/// once, and each walk repeats the tree lookups.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1409_filter.Enumerator(this);
		}

		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Holds the last yielded item. It is set only when MoveNext returns true.
			/// </summary>
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1409_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			/// <summary>
			/// Number of items yielded so far by this enumerator.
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
			/// The owning sequence, read once on the first MoveNext for its input.
			/// </summary>
			MappingMapToExcel_file_4.seq1409_filter closure;

			/// <summary>
			/// Enumerator over the ITR4 children. It is set on the first MoveNext and nulled when
			/// the sequence ends or on Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter_elements_qname;
			/// <summary>
			/// Starts at 1 so the first MoveNext runs the setup in case 1.
			/// </summary>
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Only the first item of the input is used, and any further items are
						// ignored. The cast means that first item must be a node.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
							// An ITR4 element without any ScheduleCFL child is skipped, and the
							// loop moves on to the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						// pos is raised only for elements that pass, so Position counts matches,
						// not elements read.
						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						// Releases the child enumerator once the ITR4 children run out.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Yields exactly three values: the first given node, the second given node, then the
	/// STCGLossCF value found under var3_current, taken from the first element at each step of
	/// ScheduleCFL, LossCFFromPrev7thYearFromAY, CarryFwdLossDetail and STCGLossCF.
	/// </summary>
	class seq1410_seq_: System.Collections.IEnumerable
	{
		/// <summary>
		/// The nodes are only stored. The number is read from var3_current only when the third item
		/// is requested.
		/// </summary>
		public seq1410_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1410_seq_.Enumerator(this);
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1410_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1410_seq_ closure;

			/// <summary>
			/// No inner enumerator is held, which is why Dispose below has nothing to release.
			/// </summary>
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// The first call returns the first given node with Position 1.
						current = closure.var1_create_attribute_qname;
						pos ++;
						return true;
					}
					case 2:
					{
						state = 3;
						// The second call returns the second given node with Position 2.
						current = closure.var2_create_attribute_qname;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						// The element text is parsed as a decimal, then passed through integer,
						// unsigned long, decimal and double conversions before being formatted as
						// a string. The value must fit every one of these types. State is set to 0
						// first, so a fourth call returns false.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos ++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Empty because the enumerator holds no resources of its own.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Keeps those items from a seq1412_filter whose path ScheduleCFL, LossCFFromPrev7thYearFromAY,
	/// CarryFwdLossDetail reaches at least one LTCGLossCF element, taking the first element at each
	/// step. This is the outermost of three stages: seq1413 and then seq1412 narrow the ITR4
	/// elements first.
	/// </summary>
	class seq1411_filter: System.Collections.IEnumerable
	{
		public seq1411_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1411_filter.Enumerator(this);
		}

		/// <summary>
		/// Passed unchanged down to seq1412_filter, which passes it on to seq1413_filter.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1411_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1411_filter closure;

			/// <summary>
			/// Enumerator over the seq1412_filter stage. It lives from the first MoveNext until the
			/// end or Dispose.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Creating this stage also creates the two inner stages lazily, as each
						// one builds its own inner enumerator on its first MoveNext.
						var2_filter = new MappingMapToExcel_file_4.seq1412_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
							// Each step of the path is evaluated again for every candidate. A
							// missing CarryFwdLossDetail means no LTCGLossCF can be found, so the
							// item is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}

						// The yielded item is the ITR4 element itself, not the LTCGLossCF element
						// that was tested.
						current = var2_filter.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Uses the same test as seq1408_filter: it keeps ITR4 elements whose first ScheduleCFL child
	/// has a LossCFFromPrev7thYearFromAY child, drawing from seq1413_filter.
	/// </summary>
	class seq1412_filter: System.Collections.IEnumerable
	{
		public seq1412_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1412_filter.Enumerator(this);
		}

		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1412_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1412_filter closure;

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Builds the innermost stage over the same input on the first call.
						var2_filter = new MappingMapToExcel_file_4.seq1413_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
							// This check guarantees the middle step of the path in seq1411_filter
							// exists, though that stage tests it again.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Same selection as seq1409_filter: ITR4 children of the first input node that have a
	/// ScheduleCFL child.
	/// </summary>
	class seq1413_filter: System.Collections.IEnumerable
	{
		public seq1413_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1413_filter.Enumerator(this);
		}

		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1413_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1413_filter closure;

			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Only the first input item is read, so an empty input gives nothing to
						// search.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
							// Elements without ScheduleCFL are skipped here, so outer stages see
							// only elements that have it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Like seq1410_seq_, but the third value comes from LTCGLossCF under CarryFwdLossDetail
	/// instead of STCGLossCF.
	/// </summary>
	class seq1414_seq_: System.Collections.IEnumerable
	{
		public seq1414_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1414_seq_.Enumerator(this);
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1414_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1414_seq_ closure;

			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// The first two items are the stored nodes, returned unchanged.
						current = closure.var1_create_attribute_qname;
						pos ++;
						return true;
					}
					case 2:
					{
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						// Uses the same decimal-to-text conversion chain as the STCGLossCF case,
						// applied to the first LTCGLossCF element on the path.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos ++;
						return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Keeps items from a seq1416_filter whose path ScheduleCFL, LossCFFromPrev7thYearFromAY,
	/// CarryFwdLossDetail reaches an OthSrcLossRaceHorseCF element, following the first element at
	/// each step.
	/// </summary>
	class seq1415_filter: System.Collections.IEnumerable
	{
		public seq1415_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1415_filter.Enumerator(this);
		}

		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1415_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1415_filter closure;

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// Starts the seq1416 and seq1417 chain on the first call.
						var2_filter = new MappingMapToExcel_file_4.seq1416_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
							// As in seq1411_filter, only the first element at each step is
							// followed when looking for OthSrcLossRaceHorseCF.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))))
								break;
							state = 2;
						}

						// The ITR4 element is passed on, and pos counts it.
						current = var2_filter.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Same test as seq1408_filter and seq1412_filter, drawing from seq1417_filter.
	/// </summary>
	class seq1416_filter: System.Collections.IEnumerable
	{
		public seq1416_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1416_filter.Enumerator(this);
		}

		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1416_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1416_filter closure;

			System.Collections.IEnumerator var2_filter;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1417_filter(closure.var1_filter_elements_qname).GetEnumerator();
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
							// Keeps only ITR4 elements whose first ScheduleCFL child has
							// LossCFFromPrev7thYearFromAY.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current)))))
								break;
							state = 2;
						}

						current = var2_filter.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Same selection as seq1409_filter and seq1413_filter, forming the innermost stage of the
	/// OthSrcLossRaceHorseCF chain.
	/// </summary>
	class seq1417_filter: System.Collections.IEnumerable
	{
		public seq1417_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1417_filter.Enumerator(this);
		}

		System.Collections.IEnumerable var1_filter_elements_qname;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1417_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1417_filter closure;

			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						// The lookup starts from the first item of the input sequence only.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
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
							// ITR4 elements with no ScheduleCFL child are dropped before outer
							// stages see them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						current = var2_filter_elements_qname.Current;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Like seq1410_seq_, but the third value is read from OthSrcLossRaceHorseCF under
	/// CarryFwdLossDetail.
	/// </summary>
	class seq1418_seq_: System.Collections.IEnumerable
	{
		public seq1418_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq1418_seq_.Enumerator(this);
		}

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;

		class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1418_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1418_seq_ closure;

			int state = 1;

			public bool MoveNext()
			{
				while (state != 0)
				switch (state)
				{
					case 1:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos ++;
						return true;
					}
					case 2:
					{
						state = 3;
						// The second item is the second stored node, with Position 2.
						current = closure.var2_create_attribute_qname;
						pos ++;
						return true;
					}
					case 3:
					{
						state = 0;
						// The same conversion chain turns the first OthSrcLossRaceHorseCF
						// element's text into the returned string.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos ++;
						return true;
					}
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
	}

	partial class seq1419_filter: System.Collections.IEnumerable
	{
		/// <summary>
		/// Stores the input sequence for enumerators to read when they start.
		/// </summary>
		public seq1419_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a separate enumerator with its own state and position.
			return new MappingMapToExcel_file_4.seq1419_filter.Enumerator(this);
		}

		/// <summary>
		/// The sequence the enumerators filter, read through closure.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;

		partial class Enumerator: Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;

			public Enumerator(MappingMapToExcel_file_4.seq1419_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			MappingMapToExcel_file_4.seq1419_filter closure;

			/// <summary>
			/// Inner enumerator this stage pulls from, set when enumeration starts.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts in state 1 so the first MoveNext performs setup.
			/// </summary>
			int state = 1;
		}
	}
}
}
