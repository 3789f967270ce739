/*
 * Provides lazy state-machine enumerators over an XML tax-return tree for the mapping class.
 * Filter classes take the first node of an input sequence, walk its ITR4 children and yield only
 * those whose PartA_GEN1/FilingStatus block holds a given child element. Sequence classes each
 * yield two nodes passed in by the caller, then the text of one element read from a third node.
 * The date variants first add an attribute named f and then turn the date text into a number
 * string for the XLSX output. Each enumerator keeps its progress in an integer state field and
 * counts yielded items in pos, exposed as Position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;

using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region Mapping seq140 seq142_sequence
		partial class seq140_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call: the first stored attribute node, the second,
				/// then the text of PartA_GEN1/FilingStatus/AckNoOriginalReturn under
				/// closure.var3_current. Each case sets state to the next case before returning, so
				/// the next call resumes there. After the third item state is 0 and the following
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only serves to enter the switch; every handled case returns, so one
					// pass through the switch is made per call.
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3 :
								state = 0;
								// Each Core.First takes the first matching child at its level, so
								// with repeated PartA_GEN1 or FilingStatus elements only the first
								// of each is followed. NodeToString then turns the found element
								// into a string.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos += 1;
								return true;
						}
					}
					// Reached once state is 0, that is, on any call after the third item.
					return false;
				}

				/// <summary>
				/// MoveNext opens no inner enumerator here, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion Mapping seq140 seq142_sequence


		#region Mapping seq141 filter
		/// <summary>
		/// Filters the ITR4 children of the first node of the wrapped sequence, keeping those whose
		/// PartA_GEN1/FilingStatus has a NoticeNo child. Results are produced lazily, one per
		/// MoveNext.
		/// </summary>
		class seq141_filter : IEnumerable
		{
			/// <summary>
			/// Only the sequence is stored. It is not read until the first MoveNext of an
			/// enumerator, and each GetEnumerator call starts a new pass over it.
			/// </summary>
			public seq141_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Each enumerator keeps its own position and inner scan, so two passes over the same
			/// filter do not disturb each other.
			/// </summary>
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded ITR4 node; it keeps that value after MoveNext returns false.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, so Position is 1 after the first match.
				/// </summary>
				int pos = 0;
				internal Enumerator(seq141_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, so MoveNext afterwards returns false at
				/// once. Starting again takes a new enumerator from GetEnumerator, and Dispose
				/// still releases any open inner enumerator.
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq141_filter closure;
				/// <summary>
				/// States: 1 not started, 2 scanning ITR4 children, 3 scan exhausted and cleanup
				/// due, 0 finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Inner enumerator over the ITR4 children, opened on the first MoveNext and set to
				/// null once released.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					// First call only: takes the first node of the input and opens the child scan,
					// then falls straight into the scan loop.
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						// When the children run out, state moves to 3 so the cleanup block below
						// runs in this same call before false is returned.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// Core.Exists tests whether the NoticeNo lookup under this child's
						// PartA_GEN1/FilingStatus yields anything. Example: with three ITR4
						// children where only the second has NoticeNo, the first call skips the
						// first child and returns the second with Position 1. The next call skips
						// the third and returns false.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))){
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
					}
					// Releases the inner enumerator once and moves to 0, so further calls skip
					// every block and return false.
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a pass stopped before the end. After a full pass MoveNext has already
				/// released the inner enumerator and set the field to null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// Input sequence; only its first item is used as the parent whose ITR4 children are
			/// scanned.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
		}
		#endregion Mapping seq141 filter


		#region Mapping seq142 seq142_sequence
		/// <summary>
		/// Yields three items in order: the two attribute nodes given to the constructor, then the
		/// NoticeNo text found under PartA_GEN1/FilingStatus of the third node.
		/// </summary>
		class seq142_seq_ : IEnumerable
		{
			/// <summary>
			/// All three nodes are stored as given and read only when the matching step of MoveNext
			/// runs.
			/// </summary>
			public seq142_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator starts at state 1, so every call gives a full three-item pass.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				internal Enumerator(seq142_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq142_seq_ closure;
				/// <summary>
				/// 1 and 2 yield the stored nodes, 3 yields the looked-up text, 0 means done.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							// Traced: calls one to three return true with Position 1, 2 and 3. The
							// fourth call finds state 0, skips the loop and returns false.
							case 3 :
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this sequence opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the PartA_GEN1/FilingStatus/NoticeNo path is looked up in the last
			/// step.
			/// </summary>
			IMFNode var3_current;
		}
		#endregion Mapping seq142 seq142_sequence


		#region Mapping seq143 filter
		/// <summary>
		/// Same scan as the NoticeNo filter, but keeps ITR4 children whose PartA_GEN1/FilingStatus
		/// holds a NoticeDate element.
		/// </summary>
		class seq143_filter : IEnumerable
		{
			public seq143_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				internal Enumerator(seq143_filter closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq143_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// The element tested here, NoticeDate, is the one the four-step sequence
						// below converts to a number.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))){
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			
			IEnumerable var1_filter_elements_qname;
		}
		#endregion Mapping seq143 filter


		#region Mapping seq144 seq144_sequence
		/// <summary>
		/// Yields four items: the two stored nodes, an extra attribute named f with value d, and
		/// the NoticeDate text converted to a number string for the XLSX output.
		/// </summary>
		class seq144_seq_ : IEnumerable
		{
			public seq144_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				object current;
				int pos = 0;
				internal Enumerator(seq144_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq144_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							// This attribute step makes the sequence one item longer than the
							// text-only sequences, so the date value comes fourth, with Position
							// 4.
							case 3 :
								state = 4;
								current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
								pos += 1;
								return true;
							// The order matters. The text must be parsed into a date before
							// DateToXLSX can turn it into a double, which DoubleToString then
							// writes back as text.
							case 4 :
								state = 0;
								current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
		#endregion Mapping seq144 seq144_sequence


		#region Mapping seq145 seq142_sequence
		/// <summary>
		/// Three-item sequence that ends with the text of PartA_GEN1/FilingStatus/ReturnType under
		/// the stored third node.
		/// </summary>
		class seq145_seq_ : IEnumerable
		{
			public seq145_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				object current;
				int pos = 0;
				internal Enumerator(seq145_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq145_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3 :
								state = 0;
								// Only the first element at each level is followed, so a repeated
								// FilingStatus contributes just its first ReturnType.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ReturnType", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
		#endregion Mapping seq145 seq142_sequence


		#region Mapping seq146 filter
		/// <summary>
		/// Keeps ITR4 children of the first input node whose PartA_GEN1/FilingStatus holds a
		/// ReceiptNo element, scanning lazily with the same state steps as the other filters.
		/// </summary>
		class seq146_filter : IEnumerable
		{
			public seq146_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				internal Enumerator(seq146_filter closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq146_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// A child lacking PartA_GEN1, FilingStatus or ReceiptNo fails the test and
						// is skipped without ending the scan; only running out of children ends
						// it.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))){
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			
			IEnumerable var1_filter_elements_qname;
		}
		#endregion Mapping seq146 filter


		#region Mapping seq147 seq142_sequence
		/// <summary>
		/// Three-item sequence ending with the ReceiptNo text, the same element the ReceiptNo
		/// filter tests.
		/// </summary>
		class seq147_seq_ : IEnumerable
		{
			public seq147_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				object current;
				int pos = 0;
				internal Enumerator(seq147_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq147_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3 :
								state = 0;
								// The path is PartA_GEN1, FilingStatus, ReceiptNo, with each step
								// taking the first match under the previous one.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
		#endregion Mapping seq147 seq142_sequence


		#region Mapping seq148 filter
		/// <summary>
		/// Keeps ITR4 children whose PartA_GEN1/FilingStatus holds OrigRetFiledDate, the element
		/// the date sequence after it converts.
		/// </summary>
		class seq148_filter : IEnumerable
		{
			public seq148_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				internal Enumerator(seq148_filter closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq148_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (state == 2)
					{
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							break;
						}
						// The test only checks that the element is present; the date text itself
						// is parsed later, in the sequence step.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))){
							current = var2_filter_elements_qname.Current;
							pos += 1;
							return true;
						}
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			
			IEnumerable var1_filter_elements_qname;
		}
		#endregion Mapping seq148 filter


		#region Mapping seq149 seq144_sequence
		/// <summary>
		/// Four-item date sequence like the NoticeDate one, reading OrigRetFiledDate instead.
		/// </summary>
		class seq149_seq_ : IEnumerable
		{
			public seq149_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				object current;
				int pos = 0;
				internal Enumerator(seq149_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq149_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3 :
								state = 4;
								// Same f attribute as in the other date sequence, placed just
								// before the numeric value.
								current = Core.CreateAttribute(Core.CreateQName("f", ""), Core.Box("d"));
								pos += 1;
								return true;
							case 4 :
								state = 0;
								// Traced: calls one to four return true with Position 1 to 4. The
								// fifth call finds state 0 and returns false.
								current = CoreTypes.DoubleToString(Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
		#endregion Mapping seq149 seq144_sequence


		#region Mapping seq150 seq142_sequence
		/// <summary>
		/// Three-item sequence ending with the text of PartA_GEN1/FilingStatus/TaxStatus.
		/// </summary>
		class seq150_seq_ : IEnumerable
		{
			public seq150_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				object current;
				int pos = 0;
				internal Enumerator(seq150_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq150_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3 :
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
		#endregion Mapping seq150 seq142_sequence


		#region Mapping seq151 seq142_sequence
		/// <summary>
		/// Three-item sequence whose last item comes from a different branch: Verification/Place
		/// rather than PartA_GEN1/FilingStatus.
		/// </summary>
		class seq151_seq_ : IEnumerable
		{
			public seq151_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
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
				object current;
				int pos = 0;
				internal Enumerator(seq151_seq_ closure)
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
				public Object Current
				{
					get
					{
						return current;
					}
				}

				seq151_seq_ closure;
				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
							case 2 :
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
							case 3 :
								state = 0;
								// Only two levels are walked here, Verification then Place, each
								// taking the first match.
								current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos += 1;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}

			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
		}
		#endregion Mapping seq151 seq142_sequence
	}
}
