/*
 * Builds pieces of an XML tree lazily from an input tree, with date values converted through
 * Functions.Xlsx. Each nested private class stores its constructor arguments and hands out an
 * Enumerator whose MoveNext is a small state machine yielding one item per call. The _filter
 * classes walk the ITR4 children of the first node of their input and keep only those whose first
 * PartA_GEN2, then first AuditInfo, has a given child element. Most _seq_ classes yield two
 * attribute nodes supplied by the caller and end with a string value. seq1870_join assembles a
 * NatureOfBusiness block by nesting seq1871_seq_, seq1872_seq_, seq1873_seq_ and seq1874_join,
 * creating each nested sequence only when its item is reached.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields three items: the two attribute nodes given to the constructor, in order, then the
		/// text of the first AuditorMemNo under the first AuditInfo under the first PartA_GEN2 of
		/// var3_current. Each GetEnumerator call starts a new Enumerator at state 1 over the same
		/// stored nodes, so the sequence can be walked again from the start.
		/// </summary>
		private class seq1863_seq_ : IEnumerable
		{
			/// <summary>
			/// These two prebuilt attribute nodes are returned as the first and second items
			/// exactly as they were passed in.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node for the text lookup in state 3. It is read only when the third item is
			/// requested, not in the constructor.
			/// </summary>
			private IMFNode var3_current;
			public seq1863_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// pos counts the items returned so far and backs Position, so it is 1 after the
				/// first item and 3 after the last.
				/// </summary>
				private int pos;
				private seq1863_seq_ closure;
				/// <summary>
				/// state names the next item to produce: 1 before the first, 2 and 3 for the later
				/// ones, and 0 once the sequence is exhausted.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1863_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call runs the case for the current state, advances state, stores the item
				/// in current, increments pos and returns true. Once state reaches 0 the loop is
				/// skipped and every later call returns false. Example: calls one to three return
				/// true with the two attributes and then the text, and the fourth call returns
				/// false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first match is taken at each level, so later PartA_GEN2
								// or AuditInfo elements are ignored. The first AuditorMemNo is
								// converted with CoreTypes.NodeToString and returned as a string
								// item.
								current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditorMemNo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Walks the ITR4 children of the first node of the given sequence. It yields each ITR4
		/// whose first PartA_GEN2, then first AuditInfo, has at least one AudFrmName child, so
		/// callers only receive elements that carry that value.
		/// </summary>
		private class seq1864_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1864_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1864_filter closure;
				private int state = 1;
				public Enumerator(seq1864_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Inner enumerator over the ITR4 children. It lives in a field so that filtering
				/// can resume after a match on the next MoveNext call.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The input sequence is reduced to its first node before
								// filtering, so nodes after the first in
								// var1_filter_elements_qname never contribute ITR4 children.
								// Setting state to 2 and breaking re-enters the loop at once, so
								// the first MoveNext call both opens the children and searches
								// them.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Resumes the inner enumerator where the previous match left off,
								// and non-matching ITR4 elements are passed over within one call.
								// Example: with children A (no AudFrmName), B (has one) and C (has
								// one), the first call returns B and the second returns C.
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AudFrmName", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// The inner enumerator is exhausted, so state 3 releases it before
								// reporting the end.
								state = 3;
								break;
							case 3:
								state = 0;
								// The released enumerator is handed to MFEnumerator.Dispose and
								// the field is cleared, so this enumerator no longer holds it.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when enumeration stops early, for example after
				/// taking only the first match. After a normal finish the field has already been
				/// cleared in state 3.
				/// </summary>
				public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		/// <summary>
		/// Same shape as seq1863_seq_, but the third item is the text of the first AudFrmName, the
		/// element whose presence seq1864_filter tests.
		/// </summary>
		private class seq1865_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1865_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1865_seq_ closure;
				private int state = 1;
				public Enumerator(seq1865_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AudFrmName", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same walk as seq1864_filter, but it keeps the ITR4 elements whose first AuditInfo under
		/// the first PartA_GEN2 has an AudFrmPAN child.
		/// </summary>
		private class seq1866_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1866_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1866_filter closure;
				private int state = 1;
				public Enumerator(seq1866_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AudFrmPAN", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		/// <summary>
		/// Yields the two given attribute nodes, then the text of the first AudFrmPAN on the same
		/// PartA_GEN2 and AuditInfo path, the element that seq1866_filter checks for.
		/// </summary>
		private class seq1867_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1867_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1867_seq_ closure;
				private int state = 1;
				public Enumerator(seq1867_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AudFrmPAN", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Keeps the ITR4 children whose first AuditInfo under the first PartA_GEN2 has an
		/// AuditDate child; otherwise it works like seq1864_filter.
		/// </summary>
		private class seq1868_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1868_filter(IEnumerable var1_filter_elements_qname)
			{
				 this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1868_filter closure;
				private int state = 1;
				public Enumerator(seq1868_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				private IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditDate", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			}
		}
		/// <summary>
		/// Yields four items rather than three: the two given attribute nodes, a new attribute
		/// named f with the value dt, and the AuditDate value converted by Functions.Xlsx.
		/// </summary>
		private class seq1869_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1869_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1869_seq_ closure;
				private int state = 1;
				public Enumerator(seq1869_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The attribute is built anew on every enumeration, with an empty
								// namespace for its name, and it is returned ahead of the
								// converted date value.
								current = Functions.Core.CreateAttribute(Functions.Core.CreateQName(@"f", @""), Functions.Core.Box(@"dt"));
								pos++;
								return true;
							case 4:
								state = 0;
								// The date text is parsed with CoreTypes.ParseDate and turned into
								// a double by Functions.Xlsx.DatetimeToXLSX. That double is
								// written back as text with CoreTypes.DoubleToString, so the last
								// item is a number string rather than the original date text. Only
								// the first AuditDate on the first AuditInfo under the first
								// PartA_GEN2 is used.
								current = CoreTypes.DoubleToString(Functions.Xlsx.DatetimeToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditDate", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AuditInfo", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Produces a NatureOfBusiness block: an attribute naming it, a caller-supplied element, a
		/// header element built from seq1871_seq_, and then one element per Business child.
		/// var3_create_qname names both the header element and every per-business element, and
		/// var4_create_qname is passed on to name their children.
		/// </summary>
		private class seq1870_join : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Starting node for the Business lookup. It is read only in state 4, after the first
			/// three items have been handed out.
			/// </summary>
			private IMFNode var8_current;
			public seq1870_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_current)
			{
				 this.var1_create_qname = var1_create_qname; this.var2_create_element_qname = var2_create_element_qname; this.var3_create_qname = var3_create_qname; this.var4_create_qname = var4_create_qname; this.var5_create_attribute_qname = var5_create_attribute_qname; this.var6_create_attribute_qname = var6_create_attribute_qname; this.var7_create_attribute_qname = var7_create_attribute_qname; this.var8_current = var8_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1870_join closure;
				private int state = 1;
				public Enumerator(seq1870_join closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Inner enumerator over the Business elements. It is kept across calls so that
				/// each MoveNext in state 5 yields the next business.
				/// </summary>
				private IEnumerator var9_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is a new attribute whose name comes from
								// var1_create_qname and whose value is the constant
								// NatureOfBusiness.
								current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box(@"NatureOfBusiness"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The element given to the constructor is passed through unchanged
								// as the second item, so every enumeration returns that same node.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Header element whose content is a seq1871_seq_ built from var4,
								// var5, var6 and var7. The content is a sequence object, so its
								// child elements are only made when that sequence is walked.
								current = Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq1871_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// As in the filters, only the first PartA_GEN2 of var8_current and
								// its first NatOfBus are used, and every Business child of that
								// NatOfBus is enumerated. Breaking after setting state 5 continues
								// the loop, so this same call returns the first business, or ends
								// the sequence if there is none.
								var9_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"Business", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"NatOfBus", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PartA_GEN2", @"http://incometaxindiaefiling.gov.in/master"), closure.var8_current))))).GetEnumerator();
								break;
							case 5:
								if (var9_filter_elements_qname.MoveNext())
								{
									// Each Business node becomes an element named by
									// var3_create_qname with seq1874_join content. var6 is passed
									// as seq1874_join's second argument and var5 as its third, the
									// reverse of their order for seq1871_seq_ above, so a change
									// to either constructor must keep this mapping.
									current = Functions.Core.CreateElement(closure.var3_create_qname, (IEnumerable)new seq1874_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var9_filter_elements_qname.Current, closure.var7_create_attribute_qname));
									pos++;
									return true;
								}
								// No Business element remains, so state 6 disposes the inner
								// enumerator and ends the sequence. With no Business children, the
								// block holds just the three leading items.
								state = 6;
								break;
							case 6:
								state = 0;
								MFEnumerator.Dispose(var9_filter_elements_qname);
								var9_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() { MFEnumerator.Dispose(var9_filter_elements_qname); var9_filter_elements_qname = null; }
			}
		}
		/// <summary>
		/// Yields exactly two elements, both named var1_create_qname: the first with seq1872_seq_
		/// content ending in Code, and the second with seq1873_seq_ content ending in TradeName.
		/// var2_create_attribute_qname goes to both, while var3 goes only to the first and var4
		/// only to the second.
		/// </summary>
		private class seq1871_seq_ : IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			public seq1871_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname)
			{
				 this.var1_create_qname = var1_create_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_create_attribute_qname = var3_create_attribute_qname; this.var4_create_attribute_qname = var4_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1871_seq_ closure;
				private int state = 1;
				public Enumerator(seq1871_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1872_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 0;
								current = Functions.Core.CreateElement(closure.var1_create_qname, (IEnumerable)new seq1873_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields the two given attribute nodes and then the constant text Code; its only inputs
		/// are the pair of attributes.
		/// </summary>
		private class seq1872_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1872_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1872_seq_ closure;
				private int state = 1;
				public Enumerator(seq1872_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = @"Code";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Works like seq1872_seq_, except that the final item is the constant text TradeName.
		/// </summary>
		private class seq1873_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1873_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				 this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1873_seq_ closure;
				private int state = 1;
				public Enumerator(seq1873_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = @"TradeName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		private partial class seq1874_join : IEnumerable
		{
			/// <summary>
			/// The constructor only stores its inputs: the child element name, two attribute nodes,
			/// the Business node var4_current and one more attribute node. seq1870_join fills these
			/// from its var4, var6, var5, the current Business and var7, in that order.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_current;
			private IMFNode var6_create_attribute_qname;
			public seq1874_join(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var6_create_attribute_qname)
			{
				 this.var1_create_qname = var1_create_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; this.var3_create_attribute_qname = var3_create_attribute_qname; this.var4_current = var4_current; this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1874_join closure;
				/// <summary>
				/// A field like var9_filter_elements_qname in seq1870_join, so an inner enumerator
				/// stored here persists between MoveNext calls.
				/// </summary>
				private IEnumerator var5_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1874_join closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
			}
		}
	}
}
