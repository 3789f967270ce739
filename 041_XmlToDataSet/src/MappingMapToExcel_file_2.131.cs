/*
 * Builds lazily evaluated sequences over an XML tree. The filter sequences pick ITR2 elements,
 * found under the first item of a given sequence, whose ScheduleCFL element holds a particular
 * carry-forward element. The seq_ sequences emit a fixed run of attribute nodes followed by one
 * string value read from the same tree. Filters nest: an outer filter enumerates an inner one and
 * keeps only the items its own test accepts, so seq1450 runs on seq1451, which runs on seq1452.
 * Each enumerator is a resumable state machine whose state field records where MoveNext stopped,
 * and nothing is read from the tree until MoveNext asks for the next item.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		private partial class seq1444_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns the next item of the inner seq1445 sequence whose first ScheduleCFL
				/// element contains a LossCFFromPrev3rdYearFromAY element. The switch resumes work
				/// by state: 1 starts fresh, 2 goes back into the scan loop, and 3 goes to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// State 1 leaves the switch, so the start-up code below runs and creates
						// the inner enumerator exactly once.
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						// Set to 2 before the inner enumerator is built, so later calls jump
						// straight to L0 and keep using the same var2_filter.
						state = 2;
						// The inner sequence gets the same source sequence this filter was built
						// with, so both levels read the same input.
						var2_filter = new MappingMapToExcel_file_2.seq1445_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, state 3 sends this call and every
							// later one to the cleanup at L1.
							if (! var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCFL element of the candidate is tested. If
							// that element has at least one LossCFFromPrev3rdYearFromAY element,
							// the loop breaks to return the candidate; otherwise the loop tries
							// the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// State stays 2, so the next MoveNext re-enters the loop at L0 just after
						// this item. pos is increased before returning, so Position is 1 after the
						// first accepted item.
						current = var2_filter.Current;
						pos++;
						return true;
						// Cleanup runs once. State 0 makes every later MoveNext skip the outer
						// loop and return false, and the inner enumerator is released here.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Lets a caller stop before the end; it releases the inner seq1445 enumerator even
				/// if the scan has not finished.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Sequence of the ITR2 elements under the first item of its source that contain a
		/// ScheduleCFL element; seq1444_filter draws from it. The class only stores the source, and
		/// each GetEnumerator call starts an independent pass.
		/// </summary>
		private class seq1445_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the node under which ITR2 elements
			/// are looked up.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1445_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator in state 1, so separate passes never share a
				// position.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Gives MoveNext access to the source sequence passed to seq1445_filter.
				/// </summary>
				private MappingMapToExcel_file_2.seq1445_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR2 elements. It is created on the first MoveNext
				/// and released when it runs out or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = scanning, 3 = inner sequence exhausted, 0 = finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1445_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far; it is 0 before the first successful MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Holds the last accepted item. It is not cleared when the sequence ends, so it
				/// still holds the final item after MoveNext returns false.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Scans the ITR2 elements and returns, one per call, those that contain a
				/// ScheduleCFL element. It uses the same state scheme as the other filters.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// First picks a single node from the source, and FilterElements enumerates
						// the ITR2 elements under it. Only that one node is searched, even if the
						// source holds more items.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Accepts an ITR2 element if it has at least one ScheduleCFL. For
							// example, with three ITR2 elements where only the second has one, the
							// first MoveNext returns the second and the next call returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						// The accepted element becomes Current, and state 2 means the next call
						// continues after it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						// The inner enumerator is released as soon as it runs out, not only when
						// Dispose is called.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the ITR2 enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the attribute node passed in, a new attribute named
		/// var2_create_qname with value "n", and the text of an OthSrcLossRaceHorseCF amount found
		/// below var3_current.
		/// </summary>
		private class seq1446_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the path to the third item's value starts.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq1446_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1446_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1446_seq_ closure)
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
				/// Each state yields exactly one item and moves to the next state, from 1 to 2 to 3
				/// to 0. Once state is 0, the loop is skipped and false is returned, so the
				/// sequence always has three items.
				/// </summary>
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
							// A new attribute node is created on every pass over the sequence.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first-element path ScheduleCFL,
							// LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail,
							// OthSrcLossRaceHorseCF from var3_current. The text is parsed as a
							// decimal, converted to an integer, passed through ulong back to
							// decimal, then to double and to string. For the text 2500, each step
							// keeps the value 2500. The tree is read only when this third item is
							// requested.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the items of seq1448_filter whose first ScheduleCFL element contains
		/// LossCFFromPrev2ndYearFromAY. It follows the same state scheme as seq1444_filter.
		/// </summary>
		private class seq1447_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1447_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1447_filter closure;
				/// <summary>
				/// Inner seq1448 enumerator, owned and released by this enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1447_filter closure)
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
				/// Returns the next accepted item, or false once the inner sequence is exhausted.
				/// State 2 resumes the scan and state 3 goes to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Created once, on the first call, from the source sequence this filter
						// was given.
						var2_filter = new MappingMapToExcel_file_2.seq1448_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// The test is the 2nd-year counterpart of the one in seq1444_filter.
							// Only the first ScheduleCFL element of each candidate is examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						// pos counts accepted items only; skipped candidates do not change
						// Position.
						current = var2_filter.Current;
						pos++;
						return true;
						// After cleanup, state 0 keeps every later call returning false.
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller abandons the scan early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same selection as seq1445_filter: ITR2 elements under the first source item that hold a
		/// ScheduleCFL element. This class serves as the input of seq1447_filter.
		/// </summary>
		private class seq1448_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1448_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1448_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1448_filter closure)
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
				/// Scans the ITR2 elements and returns those with a ScheduleCFL element, one per
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Only the first item of the source is searched for ITR2 elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An ITR2 element without any ScheduleCFL element is passed over and
							// never counted in pos.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Four-item sequence: the given attribute node, an attribute named var2_create_qname with
		/// value "n", an attribute f="d", and the string form of a DateOfFiling value.
		/// </summary>
		private class seq1449_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1449_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1449_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1449_seq_ closure)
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
				/// States go from 1 to 2 to 3 to 4 to 0, one item each, so the sequence always ends
				/// after four items.
				/// </summary>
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 4;
							// The third attribute has the local name f and an empty namespace. It
							// is the extra item that the three-item seq_ classes here lack.
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
							pos++;
							return true;
						case 4:
							state = 0;
							// Reads DateOfFiling along the first-element path ScheduleCFL,
							// LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail below var3_current.
							// The text is parsed as a date, DateToXLSX turns it into a double, and
							// the double's string form is the emitted item.
							current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; all four items are computed directly in MoveNext.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the items of seq1451_filter whose path ScheduleCFL, LossCFFromPrev2ndYearFromAY,
		/// CarryFwdLossDetail leads to at least one HPLossCF element.
		/// </summary>
		private class seq1450_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1450_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1450_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1450_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Three filter levels run here: seq1452 picks ITR2 elements with
						// ScheduleCFL, seq1451 keeps those with LossCFFromPrev2ndYearFromAY, and
						// this level tests for HPLossCF.
						var2_filter = new MappingMapToExcel_file_2.seq1451_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Each step takes the first element of its name, so only one
							// CarryFwdLossDetail per candidate is inspected. This is the same path
							// that seq1453_seq_ reads its value from.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// Accepted items are returned unchanged; the filter only drops items and
						// never alters them.
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}

				/// <summary>
				/// Disposing this enumerator releases seq1451's enumerator, and disposing that one
				/// releases seq1452's, so the whole chain is released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Keeps the items of seq1452_filter whose first ScheduleCFL element contains
		/// LossCFFromPrev2ndYearFromAY; seq1450_filter draws from it.
		/// </summary>
		private class seq1451_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1451_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1451_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1451_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// The inner sequence is built from the same source that reached
						// seq1451_filter, passed down unchanged.
						var2_filter = new MappingMapToExcel_file_2.seq1452_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same 2nd-year test as seq1447_filter, applied to seq1452's output.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Third copy of the ITR2-with-ScheduleCFL selection, forming the innermost level of the
		/// chain under seq1450_filter.
		/// </summary>
		private class seq1452_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1452_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1452_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1452_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// The enumerator is created on the first MoveNext, so building
						// seq1452_filter does not touch the tree.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Candidates without ScheduleCFL are skipped, so the outer filters'
							// First calls on ScheduleCFL always run on elements that have one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item sequence like seq1446_seq_, but its value is the HPLossCF amount reached
		/// through LossCFFromPrev2ndYearFromAY.
		/// </summary>
		private class seq1453_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1453_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1453_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1453_seq_ closure)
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Path from var3_current: first ScheduleCFL,
							// LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail, then HPLossCF. The
							// text goes through the same decimal, integer, ulong, decimal, double
							// and string chain as in seq1446_seq_, so a whole amount such as 750
							// comes out with the value 750.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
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
		/// Keeps the items of seq1455_filter whose path ScheduleCFL, LossCFFromPrev2ndYearFromAY,
		/// CarryFwdLossDetail leads to a BusLossOthThanSpecLossCF element.
		/// </summary>
		private class seq1454_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1454_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq1454_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1454_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						default:
							continue;
						}
						state = 2;
						// Builds the seq1455 sequence from this filter's source and enumerates it
						// once per pass.
						var2_filter = new MappingMapToExcel_file_2.seq1455_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (! var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same four-step first-element path as in seq1450_filter; the only
							// difference is the element name tested at the end.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
						// The inner enumerator is released, and the field cleared, once the input
						// runs out.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		private partial class seq1455_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence stored for the enumerator and reached through its closure field.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1455_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator, so passes over seq1455_filter are
				// independent.
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Gives the enumerator access to the source sequence stored on seq1455_filter.
				/// </summary>
				private MappingMapToExcel_file_2.seq1455_filter closure;
				/// <summary>
				/// Inner enumerator held by this enumerator, following the pattern of the other
				/// filter levels.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the not-started state shared by every enumerator in this class.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1455_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Last item returned by this enumerator.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

			}
		}
	}
}
