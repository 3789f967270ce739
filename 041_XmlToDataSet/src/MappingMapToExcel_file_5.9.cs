/*
 * Builds lazy enumerators that walk an XML tree through the Altova Mapforce Core helpers. Starting
 * from state 1, each seqNN_seq_ enumerator yields three items: two stored nodes, then the string
 * value of one element reached by a fixed chain of qualified-name steps below a stored context
 * node. Each seqNN_filter takes the first item of an input sequence, scans that node's ITR5
 * children and yields only the children under which a fixed chain of elements exists. Several
 * filters test for the same element chain that a neighbouring seq_ class reads. Every enumerator
 * is a state machine: its state field records where the next MoveNext call resumes, and state 0
 * means finished.
 */
namespace XmlToDataSet
{
using Altova.Mapforce;
using Altova.Functions;

using Altova;
using System.Data.Common;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Web;

public partial class MappingMapToExcel_file_5 : TraceProvider
{
	private partial class seq64_seq_ : System.Collections.IEnumerable
	{
		sealed private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Moves one state per call. State 1 yields the first stored node, state 2 the second,
			/// and state 3 the text of DesigOfficerWardorCircle reached through PartA_GEN1,
			/// FilingStatus and DesigTaxOfficeInfo. Once state is 0 the loop is skipped and false
			/// is returned. Example from state 1: four calls return true, true, true, false, and
			/// pos reads 1, 2, 3 after the first three.
			/// </summary>
			public bool MoveNext()
			{
				// Each case returns before the loop can repeat, so for states 1 to 3 the body runs
				// once per call.
				while (state != 0) switch (state)
				{
				case 1:
					// State is advanced before returning, so the next call resumes at the second
					// item instead of repeating this one.
					state = 2;

					current = closure.var1_create_attribute_qname;

					// pos counts the items yielded so far, so Position is the one-based index of
					// Current.
					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					// Setting 0 makes this the last item: the next call finds state 0 and returns
					// false without touching the tree again.
					state = 0;

					// Each step keeps only the first matching child through Core.First. If
					// PartA_GEN1 or a deeper element repeats, only its first occurrence is read.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DesigTaxOfficeInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));

					pos += 1;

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
	/// Filters the ITR5 children of the first input item, keeping those that contain
	/// PartA_GEN1/FilingStatus/DesigTaxOfficeInfo/RangeCode. This is the chain whose text
	/// seq66_seq_ returns.
	/// </summary>
	private class seq65_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Only the first item of this sequence is used. It is read when enumeration starts, not in
		/// the constructor, so a lazy input is not consumed until then.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;

		public seq65_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a fresh enumerator with its own state and position. Two loops over
			// one seq65_filter therefore do not disturb each other.
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Null until the first successful MoveNext. After that it holds the last ITR5 child
			/// that passed the test.
			/// </summary>
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq65_filter closure;

			/// <summary>
			/// Kept as a field so that a later MoveNext continues after the last yielded child
			/// instead of restarting the scan. It is null before the scan opens and after cleanup.
			/// </summary>
			System.Collections.IEnumerator var2_filter_elements_qname;

			/// <summary>
			/// 1 means not started, 2 means scanning ITR5 children, 3 means the scan is exhausted
			/// and cleanup is pending, and 0 means finished.
			/// </summary>
			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq65_filter closure)
			{
				this.closure = closure;
			}

			/// <summary>
			/// Puts the enumerator straight into the finished state with pos cleared, so a
			/// following MoveNext returns false.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Zero before anything is yielded. Otherwise it is the one-based index of Current
			/// among the accepted children.
			/// </summary>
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
			/// Opens the ITR5 children on the first call, then scans forward to the next child that
			/// passes the RangeCode test and returns it. When no children are left, it disposes the
			/// scan and returns false. Example: with three ITR5 children where only the second
			/// lacks the chain, calls yield the first and third children (pos 1 and 2), and the
			/// third call returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0) switch (state)
				{
				// The three empty labels share one body. The chained ifs let state 1 flow into the
				// scan within the same call, and let the scan flow into cleanup when it runs out.
				case 1:

				case 2:

				case 3:

					if(1==state)
					{
						state = 2;

						// Casts the first input item to IMFNode and opens an enumerator over its
						// children named ITR5 in the ITR5 namespace. The other steps use the
						// Corpmaster namespace.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					}
					if(2==state)
					{
						while (true)
						{
							// Reset on every pass so that a break on a match leaves state at 2,
							// which the check below reads as "yield this child".
							state = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								// Switching to 3 before the break sends control past the yield
								// block and into cleanup within this same call.
								state = 3;

								break;
							}

							// A child passes when a RangeCode element exists at
							// PartA_GEN1/FilingStatus/DesigTaxOfficeInfo/RangeCode beneath it.
							// Only the first match is taken at each of the three upper steps, so a
							// RangeCode under a later sibling is not seen.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("RangeCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DesigTaxOfficeInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
							{
								break;
							}

							state = 2;
						}
						// State is still 2 here only when the loop stopped on a matching child.
						// The stored enumerator stays open, so the next call picks up after this
						// child.
						if(2==state)
						{
							current = var2_filter_elements_qname.Current;

							pos += 1;

							return true;
						}
					}
					if(3==state)
					{
						state = 0;

						// The inner enumerator is released as soon as the scan ends, not left for
						// Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);

						var2_filter_elements_qname = null;

						// Returning here avoids the break below, so finishing takes a single call
						// rather than another pass through the loop.
						return false;
					}
					break;
				}
				return false;
			}

			/// <summary>
			/// Releases the inner enumerator when a caller stops before the end. After a full run
			/// the field is already null.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter_elements_qname);

				var2_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// Yields two stored nodes and then the text of
	/// PartA_GEN1/FilingStatus/DesigTaxOfficeInfo/RangeCode under the context node. This is the
	/// same chain that seq65_filter tests for.
	/// </summary>
	private class seq66_seq_ : System.Collections.IEnumerable
	{
		IMFNode var1_create_attribute_qname;

		IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Context node for the path in state 3. It is stored at construction, and the tree below
		/// it is only read when the third item is requested.
		/// </summary>
		IMFNode var3_current;

		public seq66_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq66_seq_ closure;

			int state = 1;

			/// <summary>
			/// The closure holds the constructor arguments. Enumerators read them through it rather
			/// than copying them, so each fresh enumerator starts from the same three inputs.
			/// </summary>
			public Enumerator(MappingMapToExcel_file_5.seq66_seq_ closure)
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

			/// <summary>
			/// Three calls return true, yielding the first node, the second node and then the
			/// RangeCode text. A fourth call returns false because state is 0.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0) switch (state)
				{
				case 1:
					state = 2;

					current = closure.var1_create_attribute_qname;

					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					state = 0;

					// The text is computed lazily, only when this third MoveNext runs, and it
					// follows the first match at each step.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RangeCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DesigTaxOfficeInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));

					pos += 1;

					return true;
				}
				return false;
			}

			/// <summary>
			/// There is nothing to release: this enumerator holds only the closure and its own
			/// counters, with no inner enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// Works like seq65_filter, but keeps the ITR5 children under which
	/// PartA_GEN1/FilingStatus/DesigTaxOfficeInfo/AONo exists. That is the chain seq68_seq_ reads.
	/// </summary>
	private class seq67_filter : System.Collections.IEnumerable
	{
		System.Collections.IEnumerable var1_filter_elements_qname;

		public seq67_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq67_filter closure;

			System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq67_filter closure)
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

			/// <summary>
			/// Same resumable scan as in seq65_filter: state 1 opens the ITR5 children, state 2
			/// yields each match and resumes after it, and state 3 disposes the scan and ends.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0) switch (state)
				{
				case 1:

				case 2:

				case 3:

					if(1==state)
					{
						state = 2;

						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					}
					if(2==state)
					{
						while (true)
						{
							state = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;

								break;
							}

							// The test needs only that an AONo element exists. Its text is not
							// examined, so an empty AONo still passes.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AONo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DesigTaxOfficeInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
							{
								break;
							}

							state = 2;
						}
						if(2==state)
						{
							current = var2_filter_elements_qname.Current;

							pos += 1;

							return true;
						}
					}
					if(3==state)
					{
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);

						var2_filter_elements_qname = null;

						return false;
					}
					break;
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
	/// Yields two stored nodes and then the text of the AONo element that seq67_filter tests for.
	/// </summary>
	private class seq68_seq_ : System.Collections.IEnumerable
	{
		IMFNode var1_create_attribute_qname;

		IMFNode var2_create_attribute_qname;

		IMFNode var3_current;

		public seq68_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq68_seq_ closure;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq68_seq_ closure)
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
				while (state != 0) switch (state)
				{
				case 1:
					state = 2;

					current = closure.var1_create_attribute_qname;

					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					state = 0;

					// Only the first match is taken at each step, matching the first-match rule in
					// the filter's existence test.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AONo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DesigTaxOfficeInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));

					pos += 1;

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
	/// Yields two stored nodes and then the text of PartA_GEN1/OrgFirmInfo/StatusOrCompanyType.
	/// This chain is one step shorter than the FilingStatus paths, and no filter in this group
	/// tests for it.
	/// </summary>
	private class seq69_seq_ : System.Collections.IEnumerable
	{
		IMFNode var1_create_attribute_qname;

		IMFNode var2_create_attribute_qname;

		IMFNode var3_current;

		public seq69_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq69_seq_ closure;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq69_seq_ closure)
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
				while (state != 0) switch (state)
				{
				case 1:
					state = 2;

					current = closure.var1_create_attribute_qname;

					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					state = 0;

					// Uses three nested steps instead of four because StatusOrCompanyType sits
					// directly under OrgFirmInfo.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StatusOrCompanyType", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrgFirmInfo", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));

					pos += 1;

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
	/// Yields two stored nodes and then the text of PartA_GEN1/FilingStatus/AsseseeRepFlg, with the
	/// element name spelled as in the code.
	/// </summary>
	private class seq70_seq_ : System.Collections.IEnumerable
	{
		IMFNode var1_create_attribute_qname;

		IMFNode var2_create_attribute_qname;

		IMFNode var3_current;

		public seq70_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq70_seq_ closure;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq70_seq_ closure)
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
				while (state != 0) switch (state)
				{
				case 1:
					state = 2;

					current = closure.var1_create_attribute_qname;

					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					state = 0;

					// The qualified name must match the source document exactly. A different
					// spelling would make this step find no element.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));

					pos += 1;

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
	/// Keeps the ITR5 children that contain a PartA_GEN1/FilingStatus/AssesseeRep element. It tests
	/// for the container element rather than a leaf beneath it.
	/// </summary>
	private class seq71_filter : System.Collections.IEnumerable
	{
		System.Collections.IEnumerable var1_filter_elements_qname;

		public seq71_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq71_filter closure;

			System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq71_filter closure)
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
				while (state != 0) switch (state)
				{
				case 1:

				case 2:

				case 3:

					if(1==state)
					{
						state = 2;

						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					}
					if(2==state)
					{
						while (true)
						{
							state = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;

								break;
							}

							// This tests only that AssesseeRep is present. A child that has
							// AssesseeRep but lacks RepName or RepAddress still passes.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))
							{
								break;
							}

							state = 2;
						}
						if(2==state)
						{
							current = var2_filter_elements_qname.Current;

							pos += 1;

							return true;
						}
					}
					if(3==state)
					{
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);

						var2_filter_elements_qname = null;

						return false;
					}
					break;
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
	/// Yields two stored nodes and then the text of RepName inside the first AssesseeRep under
	/// PartA_GEN1/FilingStatus.
	/// </summary>
	private class seq72_seq_ : System.Collections.IEnumerable
	{
		IMFNode var1_create_attribute_qname;

		IMFNode var2_create_attribute_qname;

		IMFNode var3_current;

		public seq72_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq72_seq_ closure;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq72_seq_ closure)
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
				while (state != 0) switch (state)
				{
				case 1:
					state = 2;

					current = closure.var1_create_attribute_qname;

					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					state = 0;

					// This is one step deeper than the seq71_filter test. The filter guarantees
					// AssesseeRep exists, but it does not check for RepName.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RepName", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));

					pos += 1;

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
	/// Applies the same AssesseeRep existence test as seq71_filter, over the first item of its own
	/// input sequence.
	/// </summary>
	private class seq73_filter : System.Collections.IEnumerable
	{
		System.Collections.IEnumerable var1_filter_elements_qname;

		public seq73_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq73_filter closure;

			System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq73_filter closure)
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
				while (state != 0) switch (state)
				{
				case 1:

				case 2:

				case 3:

					if(1==state)
					{
						state = 2;

						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

					}
					if(2==state)
					{
						while (true)
						{
							state = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;

								break;
							}

							// The chain and namespace are the same as in seq71_filter, so both
							// filters accept the same children for the same input.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))
							{
								break;
							}

							state = 2;
						}
						if(2==state)
						{
							current = var2_filter_elements_qname.Current;

							pos += 1;

							return true;
						}
					}
					if(3==state)
					{
						state = 0;

						MFEnumerator.Dispose(var2_filter_elements_qname);

						var2_filter_elements_qname = null;

						return false;
					}
					break;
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
	/// Yields two stored nodes and then the text of RepAddress inside the first AssesseeRep under
	/// PartA_GEN1/FilingStatus.
	/// </summary>
	private class seq74_seq_ : System.Collections.IEnumerable
	{
		IMFNode var1_create_attribute_qname;

		IMFNode var2_create_attribute_qname;

		IMFNode var3_current;

		public seq74_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		sealed private class Enumerator : IMFEnumerator
		{
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq74_seq_ closure;

			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq74_seq_ closure)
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
				while (state != 0) switch (state)
				{
				case 1:
					state = 2;

					current = closure.var1_create_attribute_qname;

					pos += 1;

					return true;

				case 2:
					state = 3;

					current = closure.var2_create_attribute_qname;

					pos += 1;

					return true;

				case 3:
					state = 0;

					// This reads the same AssesseeRep container as RepName in seq72_seq_, then
					// takes its first RepAddress child.
					current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RepAddress", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));

					pos += 1;

					return true;
				}
				return false;
			}

			public void Dispose()
			{
			}
		}
	}

	private partial class seq75_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence for this filter. It is held as given until an enumerator is created.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;

		public seq75_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator that starts at state 1, independent of any other
			// enumerator over the same input.
			return new Enumerator(this);
		}

		sealed private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Null until the enumerator yields an item.
			/// </summary>
			object current;

			int pos = 0;

			MappingMapToExcel_file_5.seq75_filter closure;

			/// <summary>
			/// Inner enumerator field, which is null at construction.
			/// </summary>
			System.Collections.IEnumerator var2_filter;

			/// <summary>
			/// Starts at 1, the not-started state used by the other filters in this group.
			/// </summary>
			int state = 1;

			public Enumerator(MappingMapToExcel_file_5.seq75_filter closure)
			{
				// Stores only the owning sequence. No input is read until enumeration begins.
				this.closure = closure;
			}
		}
	}

}
}
