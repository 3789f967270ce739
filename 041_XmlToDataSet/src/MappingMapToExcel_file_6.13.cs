/*
 * Defines lazily evaluated sequences over an XML node tree. Sequences such as seq86_seq_ yield one
 * or more attribute nodes followed by one text value read from a fixed element path under a
 * context node. The seqNN_filter sequences keep only those ITR6 children of their input's first
 * node in which a given nested element exists. Each sequence stores its constructor arguments as a
 * closure and builds a fresh Enumerator per GetEnumerator call, so iterating twice reads the tree
 * again. Enumerators run on an integer state field: MoveNext does one step per call, sets Current,
 * advances Position, and returns false once state is 0.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		private partial class seq85_join: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Releases every child enumerator this join holds by calling MFEnumerator.Dispose
				/// on it and then clearing its field, so the finished enumerator is no longer
				/// referenced; each pair touches only its own field, so the pairs do not depend on
				/// each other's order.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var9_filter_elements_qname);
					var9_filter_elements_qname = null;
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
					MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					// Fields ending in _filter are released the same way as the
					// _filter_elements_qname fields.
					MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					MFEnumerator.Dispose(var27_filter_elements_qname);
					var27_filter_elements_qname = null;
					MFEnumerator.Dispose(var29_filter_elements_qname);
					var29_filter_elements_qname = null;
					MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
					MFEnumerator.Dispose(var35_filter);
					var35_filter = null;
					MFEnumerator.Dispose(var37_filter_elements_qname);
					var37_filter_elements_qname = null;
					MFEnumerator.Dispose(var39_filter_elements_qname);
					var39_filter_elements_qname = null;
					MFEnumerator.Dispose(var41_filter);
					var41_filter = null;
					MFEnumerator.Dispose(var43_filter_elements_qname);
					var43_filter_elements_qname = null;
					MFEnumerator.Dispose(var45_filter);
					var45_filter = null;
					MFEnumerator.Dispose(var47_filter_elements_qname);
					var47_filter_elements_qname = null;
					MFEnumerator.Dispose(var49_filter);
					var49_filter = null;
					MFEnumerator.Dispose(var51_filter_elements_qname);
					var51_filter_elements_qname = null;
					MFEnumerator.Dispose(var53_filter_elements_qname);
					var53_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence for one context node: the two attribute nodes passed in, unchanged,
		/// then the string value of the FormName child of the first Form_ITR6 child of that node.
		/// </summary>
		private class seq86_seq_: IEnumerable
		{
			/// <summary>
			/// Returned as the first item, as the same node object that was passed in.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Returned as the second item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the element path of the third item; the path is resolved only when
			/// that item is produced, not in the constructor.
			/// </summary>
			private IMFNode var3_current;
			public seq86_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new Enumerator starts at state 1, so separate loops over the same sequence do not
			/// share progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Last item produced; it is null until the first MoveNext, by field default.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items produced so far, exposed as Position.
				/// </summary>
				private int pos;
				private seq86_seq_ closure;
				/// <summary>
				/// Next step to run: 1 and 2 emit the attributes, 3 emits the text, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq86_seq_ closure)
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
				/// Trace: the first call goes from state 1 to 2 with pos 1, the second from 2 to 3
				/// with pos 2, and the third from 3 to 0 with pos 3; a fourth call matches no case
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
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
							// Takes the first Form_ITR6 child of the context node, then that
							// element's first FormName child, and converts it to its string value;
							// the lookup runs during this call, so it sees the tree as it is at
							// that moment.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"FormName", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Form_ITR6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;
					}
					// Reached once state is 0, which ends the sequence after its third item.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the attribute node passed in, a newly built attribute named by
		/// var2_create_qname with the value "n", then the AssessmentYear text under Form_ITR6
		/// parsed as a double and formatted back to a string.
		/// </summary>
		private class seq87_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built in step 2; each enumeration that reaches that step
			/// creates a new attribute node.
			/// </summary>
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq87_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq87_seq_ closure;
				private int state = 1;
				public Enumerator(seq87_seq_ closure)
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
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute is created here rather than in the constructor, so it
							// exists only once the enumeration reaches step 2.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Passing the text through CoreTypes.ParseDouble and then
							// DoubleToString yields the number in DoubleToString's format instead
							// of the source text; the parse runs in this MoveNext call.
							current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AssessmentYear", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Form_ITR6", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		/// Three-item sequence: two attribute nodes passed in, then the SurNameOrOrgName text
		/// reached through PartA_GEN1, OrgFirmInfo and AssesseeName under the context node.
		/// </summary>
		private class seq88_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq88_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq88_seq_ closure;
				private int state = 1;
				public Enumerator(seq88_seq_ closure)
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
					switch (state) {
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
							// The path is resolved from the outside in, and each Core.First keeps
							// only the first match at its level, so the first PartA_GEN1, first
							// OrgFirmInfo and first AssesseeName decide the result.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"SurNameOrOrgName", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AssesseeName", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Four-item sequence: the attribute node passed in, a new attribute named by
		/// var2_create_qname with the value "n", a new attribute f with the value "dt", then the
		/// date value of DateOFFormOrIncorp.
		/// </summary>
		private class seq89_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq89_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq89_seq_ closure;
				private int state = 1;
				public Enumerator(seq89_seq_ closure)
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
					// This enumerator has one more step than the three-item sequences: states run
					// 1, 2, 3, 4 and then 0, so pos reaches 4 before MoveNext returns false.
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
							pos++;
							return true;
						case 3:
							state = 4;
							// Built with an empty namespace, unlike the element names in the
							// paths, which are all qualified.
							current = Core.CreateAttribute(Core.CreateQName(@"f", @""), Core.Box(@"dt"));
							pos++;
							return true;
						case 4:
							state = 0;
							// Reads DateOFFormOrIncorp under PartA_GEN1 and OrgFirmInfo, parses it
							// with CoreTypes.ParseDate, converts the date to a double with
							// Xlsx.DatetimeToXLSX, and formats that double as a string.
							current = CoreTypes.DoubleToString(Xlsx.DatetimeToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DateOFFormOrIncorp", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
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
		/// Three-item sequence: two attribute nodes passed in, then the PAN text under PartA_GEN1
		/// and OrgFirmInfo of the context node.
		/// </summary>
		private class seq90_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq90_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq90_seq_ closure;
				private int state = 1;
				public Enumerator(seq90_seq_ closure)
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
					switch (state) {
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
							// Uses the same PartA_GEN1 and OrgFirmInfo path as the DomesticCompFlg
							// and date lookups, with only the last element name changed.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PAN", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		/// Filter that takes the first node of its input, walks that node's ITR6 children, and
		/// passes through only those whose PartA_GEN1, OrgFirmInfo, DomesticCompFlg path yields at
		/// least one element.
		/// </summary>
		private class seq91_filter: IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, and it is fetched when the first
			/// MoveNext runs.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq91_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq91_filter closure;
				/// <summary>
				/// Child enumerator over the ITR6 elements; state 1 opens it, and state 3 or
				/// Dispose releases it.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq91_filter closure)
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
				/// The loop lets one call skip rejected elements without returning. Example: with
				/// ITR6 children A, B and C where only B has DomesticCompFlg, the first call skips
				/// A and returns B with pos 1; the second call skips C, runs state 3 and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The enumerator is opened on the first MoveNext, not in the
								// constructor, so an enumerator that is never advanced does not
								// read the tree.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:

								state = 2;
								// When the children run out, moving to state 3 and continuing lets
								// this same call release the child enumerator and report the end.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									continue;
								}
								// Core.Exists only tests for presence, so an element that exists
								// with empty content still passes the filter.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"DomesticCompFlg", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))
									continue;
								// The ITR6 element itself is yielded, not the DomesticCompFlg
								// element that was tested.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached when MoveNext is called after the end, because state 0 skips the
					// loop.
					return false;
				}

				/// <summary>
				/// Covers enumeration that stopped early; after a full run, state 3 has already
				/// released the child enumerator and cleared the field.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence: two attribute nodes passed in, then the DomesticCompFlg text, the
		/// same element whose presence seq91_filter tests.
		/// </summary>
		private class seq92_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq92_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq92_seq_ closure;
				private int state = 1;
				public Enumerator(seq92_seq_ closure)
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
					switch (state) {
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
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DomesticCompFlg", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))));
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
		/// Filter shaped like seq91_filter, but it keeps ITR6 children whose PartA_GEN1,
		/// FilingStatus, DesigTaxOfficeInfo, AreaCode path yields an element.
		/// </summary>
		private class seq93_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq93_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq93_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq93_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// As in seq91_filter, only the first node of the input sequence
								// supplies the ITR6 children.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:

								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									continue;
								}
								// Four levels deep, and each level keeps only its first match, so
								// an AreaCode under any later FilingStatus or DesigTaxOfficeInfo
								// is not examined.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"AreaCode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DesigTaxOfficeInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
									continue;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
		/// Three-item sequence: two attribute nodes passed in, then the AreaCode text along the
		/// same path that seq93_filter tests.
		/// </summary>
		private class seq94_seq_: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq94_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq94_seq_ closure;
				private int state = 1;
				public Enumerator(seq94_seq_ closure)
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
					switch (state) {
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
							// The path here matches the one in seq93_filter element for element,
							// so a node that passed that filter has an AreaCode for this lookup to
							// read.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"AreaCode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DesigTaxOfficeInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Filter shaped like seq93_filter, testing for AOType instead of AreaCode under the same
		/// DesigTaxOfficeInfo element.
		/// </summary>
		private class seq95_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq95_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator: IMFEnumerator
			{
				private object current;
				private int pos;
				private seq95_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq95_filter closure)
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
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opened on the first MoveNext, as in the other filters, from the
								// first node of the input.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2:

								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									continue;
								}
								// Only AOType's presence is tested here; its text is not read by
								// this filter.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName(@"AOType", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DesigTaxOfficeInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"FilingStatus", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))))))))
									continue;
								// The ITR6 element that passed the test becomes Current, and pos
								// counts only accepted elements.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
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
					// Clearing the field after disposal drops the reference to the child
					// enumerator once this filter is done with it.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq96_seq_: IEnumerable
		{
			/// <summary>
			/// Same name and type as the first attribute field of seq86_seq_.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Same name and type as the second attribute field of seq86_seq_.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Same name and type as the context node field of the other seq classes.
			/// </summary>
			private IMFNode var3_current;
		}
	}
}
