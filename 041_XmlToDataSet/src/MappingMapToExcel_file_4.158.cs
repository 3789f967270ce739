/*
 * Lazily builds parts of an output XML tree from an ITR4 input document, using nested enumerable
 * classes whose enumerators are small state machines. Three filter classes pick the ITR4 elements
 * under the first node of a source sequence that have a TaxReturnPreparer child. Three companion
 * sequences yield two given attribute nodes followed by one value read from that preparer: its
 * identification number, its name, or its ReImbFrmGov amount pushed through a chain of numeric
 * conversions. seq1722_seq_ yields a marker attribute, a given element and two more elements; the
 * first of these takes its content from seq1723_seq_, which yields seven elements that each pair a
 * shared attribute with one row attribute and a fixed label from seq1724_seq_ onward. No work is
 * done until a sequence is enumerated, and each enumerator runs its states once, in order, then
 * keeps returning false.
 */
using System;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1716_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Streams the ITR4 elements that have at least one TaxReturnPreparer child, searching
			/// under the first node of the closure's source sequence; state 1 sets up the search,
			/// state 2 yields matches one per call, and state 3 releases the inner enumerator.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				/// <summary>
				/// Number of items yielded so far, so Position is 1 after the first successful
				/// MoveNext and 0 before it.
				/// </summary>
				private int pos;
				private seq1716_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 children; it is created lazily on the first
				/// MoveNext and is null before that and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext does the setup; 0 means finished, and in that
				/// state every branch is skipped and MoveNext returns false.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1716_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0, not to 1, so after Reset the enumerator reports the end and
				/// yields nothing more; pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The if blocks fall through on purpose: one call can go from setup into the
				/// search, and from an exhausted search straight into cleanup, before it returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the source sequence is searched, so any later
						// items in that sequence never contribute matches.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// The inner enumerator keeps its place between calls, so each MoveNext
						// resumes the scan right after the last match it returned.
						while (var2_filter_elements_qname.MoveNext())
						{
							// An ITR4 element with no TaxReturnPreparer child is passed over, so
							// the preparer lookups in the seq classes below always have an element
							// to read.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TaxReturnPreparer","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Reached only when the inner enumerator is exhausted; falling into state
						// 3 in the same call frees it at once instead of waiting for Dispose.
						state = 3;
					}
					if (state == 3)
					{
						// Moving to 0 before freeing means any later MoveNext returns false and
						// never touches the nulled enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Frees the inner enumerator when a consumer stops early, before state 3 ran;
				/// after normal completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Content for one output node, yielded in order: two given attribute nodes, then the text
		/// of the IdentificationNoOfTRP element under the first TaxReturnPreparer of var3_current.
		/// </summary>
		private class seq1717_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR4 element whose preparer data is read; it is kept unread until the third
			/// MoveNext.
			/// </summary>
			private IMFNode var3_current;
			public seq1717_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Three-step enumerator: each of states 1, 2 and 3 yields exactly one item and moves
			/// on, so a full pass always yields three items with Position ending at 3.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1717_seq_ closure;
				private int state = 1;
				public Enumerator(seq1717_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						// The attribute nodes are handed out as they are, without copying, so
						// every enumeration of this sequence yields the same two node objects.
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
						// Navigation takes the first TaxReturnPreparer child, then its first
						// IdentificationNoOfTRP child, and turns that node into a string, so any
						// repeated elements after the first are ignored.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IdentificationNoOfTRP","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxReturnPreparer","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
						pos++;
						return true;
					}
					// Reached in state 0, after the third item or after Reset; no further items
					// are ever produced.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same selection as seq1716_filter: ITR4 children of the first source node that have a
		/// TaxReturnPreparer child, delivered lazily through the enumerator below.
		/// </summary>
		private class seq1718_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source sequence, stored as it is and read only when the enumerator reaches state
			/// 1, so its contents are taken at enumeration time, not at construction time.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1718_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// State machine with the same states as the seq1716_filter enumerator: 1 sets up, 2
			/// scans and yields, 3 cleans up, 0 is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1718_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1718_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Like the other filters, this searches only under the first node of the
						// source sequence.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						// Resumes the scan where the last match left off; ITR4 elements without a
						// TaxReturnPreparer child are skipped.
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TaxReturnPreparer","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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
		/// Yields two given attribute nodes, then the preparer's name text taken from the first
		/// NameOfTRP under the first TaxReturnPreparer of var3_current.
		/// </summary>
		private class seq1719_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1719_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Three states that each yield one item; the lookup in var3_current is deferred until
			/// the third call.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1719_seq_ closure;
				private int state = 1;
				public Enumerator(seq1719_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						state = 0;
						// Same two-step first-match navigation as the identification number,
						// ending at the NameOfTRP element instead.
						current = Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameOfTRP","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxReturnPreparer","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Third copy of the ITR4 filter, feeding the rows that carry the ReImbFrmGov amount.
		/// </summary>
		private class seq1720_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1720_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Scans lazily and frees its inner enumerator once the scan is exhausted or on
			/// Dispose.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1720_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1720_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Setup, scan and cleanup can run in one call when no ITR4 child matches: the
				/// first MoveNext then returns false and leaves the enumerator finished.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TaxReturnPreparer","http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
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
		/// Yields two given attribute nodes, then the ReImbFrmGov amount of the first
		/// TaxReturnPreparer of var3_current, converted to a number and written back out as a
		/// string.
		/// </summary>
		private class seq1721_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1721_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Same three-state layout as the other seq enumerators; only the third value differs.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1721_seq_ closure;
				private int state = 1;
				public Enumerator(seq1721_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						state = 0;
						// The text is parsed as a decimal, reduced to an integer, passed through
						// unsigned long and decimal into a double, then turned back into a string;
						// for example the text "1500" goes 1500 → 1500 → 1500 → 1500 → 1500.0 and
						// comes out as the string form of that double.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ReImbFrmGov","http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TaxReturnPreparer","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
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
		/// Yields four items in order: an attribute with the value "ExemptInc", the given element
		/// var2, and two elements named var3_create_qname, the first filled by seq1723_seq_ and the
		/// second by seq1731_join.
		/// </summary>
		private class seq1722_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name used to build the attribute in state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Name shared by the two elements built in states 3 and 4, so both get the same tag.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Name of the inner row elements, passed down to both seq1723_seq_ and seq1731_join.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Source sequence handed only to seq1731_join in state 4.
			/// </summary>
			private System.Collections.IEnumerable var13_filter_elements_qname;
			private IMFNode var14_create_attribute_qname;
			public seq1722_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, System.Collections.IEnumerable var13_filter_elements_qname, IMFNode var14_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Each state yields one item and moves to the next, ending in state 0 after four
			/// items.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1722_seq_ closure;
				private int state = 1;
				public Enumerator(seq1722_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						// A new attribute node is built on each pass through state 1, unlike the
						// nodes passed in, which are reused.
						current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ExemptInc"));
						pos++;
						return true;
					case 2:
						state = 3;
						current = closure.var2_create_element_qname;
						pos++;
						return true;
					case 3:
						state = 4;
						// The content sequence is only constructed here; its own items are
						// produced later, when it is enumerated.
						current = Core.CreateElement(closure.var3_create_qname, new seq1723_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 0;
						// var5_create_attribute_qname is left out of this call while var14 is
						// added, so the second element gets a different set of attributes from the
						// first.
						current = Core.CreateElement(closure.var3_create_qname, new seq1731_join(closure.var13_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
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
		/// Yields seven elements, all named var1_create_qname; each element's content is var2
		/// followed by one of var3 to var9, paired in that order with seq1724_seq_ through
		/// seq1730_seq_.
		/// </summary>
		private class seq1723_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			public seq1723_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Seven states, one element per call, in a fixed order, so the output rows always come
			/// out in the same sequence.
			/// </summary>
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1723_seq_ closure;
				private int state = 1;
				public Enumerator(seq1723_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// var2 goes into every row, so the same node object is a child of all seven
				/// content sequences.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
					case 1:
						state = 2;
						// First row: the shared attribute, the var3 attribute and the label
						// InterestInc.
						current = Core.CreateElement(closure.var1_create_qname, new seq1724_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
						pos++;
						return true;
					case 2:
						state = 3;
						current = Core.CreateElement(closure.var1_create_qname, new seq1725_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
						pos++;
						return true;
					case 3:
						state = 4;
						current = Core.CreateElement(closure.var1_create_qname, new seq1726_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 5;
						current = Core.CreateElement(closure.var1_create_qname, new seq1727_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
						pos++;
						return true;
					case 5:
						state = 6;
						current = Core.CreateElement(closure.var1_create_qname, new seq1728_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
						pos++;
						return true;
					case 6:
						state = 7;
						current = Core.CreateElement(closure.var1_create_qname, new seq1729_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
						pos++;
						return true;
					case 7:
						state = 0;
						// Last state; it sets state to 0 so the eighth MoveNext returns false.
						current = Core.CreateElement(closure.var1_create_qname, new seq1730_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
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
		/// Content of one row: two given attribute nodes, then the fixed string "InterestInc".
		/// </summary>
		private class seq1724_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1724_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1724_seq_ closure;
				private int state = 1;
				public Enumerator(seq1724_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						state = 0;
						// The string is yielded as a plain string, not a node, as the third item
						// of the row.
						current = "InterestInc";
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
		/// Row content: two given attribute nodes, then the label "LTCGWhereSTTPaid".
		/// </summary>
		private class seq1725_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1725_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1725_seq_ closure;
				private int state = 1;
				public Enumerator(seq1725_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						state = 0;
						// Fixed label with no input data behind it; only the two attributes come
						// from outside.
						current = "LTCGWhereSTTPaid";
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
		/// Row content: two given attribute nodes, then the label "ProfitFromFirm".
		/// </summary>
		private class seq1726_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1726_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1726_seq_ closure;
				private int state = 1;
				public Enumerator(seq1726_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						state = 0;
						// Third and last item; the enumerator then moves to state 0 and stops.
						current = "ProfitFromFirm";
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
		/// Row content: two given attribute nodes, then the label "Other".
		/// </summary>
		private class seq1727_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1727_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private seq1727_seq_ closure;
				private int state = 1;
				public Enumerator(seq1727_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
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
						state = 0;
						// Fixed label that ends this row's sequence after the two attributes.
						current = "Other";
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
		private partial class seq1728_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The two attribute nodes for the fifth row, set by seq1723_seq_ from its var2 and
			/// var7 fields.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
	}
}
