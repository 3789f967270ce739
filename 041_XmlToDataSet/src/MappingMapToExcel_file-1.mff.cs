/*
 * Builds lazy sequences of values read from the PersonalInfo part of an XML tree. Each seqNN_seq_
 * class stores two nodes and a context node when it is built. When enumerated, it yields those two
 * nodes unchanged and then the text of one element found under PersonalInfo or
 * PersonalInfo/Address of the context node. Each seqNN_filter class takes a sequence, finds the
 * ITR1 children of its first item, and yields only the ITR1 elements that contain a given Address
 * child. Every MoveNext shown is a state machine that switches on state, where 0 means finished,
 * and increments pos for each item it yields.
 */
using Altova;
using Altova.Mapforce;

using System;
using System.Collections;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;

using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider {
		private partial class seq53_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					// Reset moves to state 0, the finished state, not back to the starting state,
					// so a MoveNext after Reset returns false; only the item counter goes back to
					// zero.
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Grows by one for each item yielded, so after the third item it is three more
				/// than its starting value.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items in order: var1_create_attribute_qname, then
				/// var2_create_attribute_qname, then the Gender text. Each case stores the next
				/// state before it returns, so the following call resumes at the right step.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only repeats when a case breaks instead of returning; every
					// numbered case here returns.
					while (true) {
						switch (state) {
							case 0:
								// State 0 is terminal, so every call after the third item returns
								// false without touching the nodes again.
								return false;
							case 1:
								// The next state is stored before returning, so the second call
								// goes on to case 2.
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
								// Takes the first PersonalInfo child of var3_current, then the
								// first Gender child of that, and converts that node to a string.
								// State is set to 0 first, so this is the last item.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Gender", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Same three-item sequence as seq53_seq_, but its third item is the text of
		/// PersonalInfo/Status. The constructor only stores the nodes. Each GetEnumerator call
		/// builds a fresh Enumerator over them, so two enumerations run independently.
		/// </summary>
		private class seq54_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Context node in which PersonalInfo is looked up. It is read only when the third item
			/// is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq54_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each enumerator gets its own state and counter and shares only the stored nodes
			/// through its closure reference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					// As in the other enumerators, Reset sets the finished state 0 rather than the
					// starting state 1.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// The first call yields var1_create_attribute_qname, the second yields
				/// var2_create_attribute_qname, the third yields the Status text, and the fourth
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// The Status lookup runs only on the third MoveNext, so an
								// enumeration that stops after two items never reads var3_current.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Status", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				/// <summary>
				/// Holds the last yielded item; Current returns it without checking whether
				/// MoveNext has been called.
				/// </summary>
				private object current;
				private int pos;

				/// <summary>
				/// Back-reference to the owning sequence, through which the stored nodes are read.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_1.seq54_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq54_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Third item is the text of PersonalInfo/Address/ResidenceNo, one level deeper than the
		/// Gender and Status sequences.
		/// </summary>
		private class seq55_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three nodes; no lookup happens here.
			/// </summary>
			public seq55_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same three-step order: the two stored nodes, then the ResidenceNo text, then
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// Three nested First calls walk down from var3_current to its
								// first PersonalInfo, then that element's first Address, then that
								// element's first ResidenceNo. Any later siblings with the same
								// name are ignored.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ResidenceNo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq55_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq55_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Initial state 1 makes the first MoveNext yield var1_create_attribute_qname.
				/// </summary>
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Filter over ITR1 elements. It takes the first item of the input sequence and reads its
		/// ITR1 children. It yields, in the order FilterElements gives them, only those children
		/// that have a ResidenceName under their first PersonalInfo/Address.
		/// </summary>
		private class seq56_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, and it is read on the first MoveNext
			/// rather than in the constructor.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq56_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A fresh Enumerator per call, so each scan builds its own inner enumerator over the
			/// ITR1 elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN FILTER CODE
				public void Reset()
				{
					// Setting state 0 ends the scan, but it leaves any inner enumerator in place
					// until Dispose runs.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// State 1 builds the inner enumerator. State 2 advances it and tests each element.
				/// State 3 releases it. A match returns from inside state 2 with state still 2, so
				/// the next call continues the scan after the yielded element.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
							case 1:
								state = 2;
								// Reads the first node of the input, then the ITR1 children under
								// it. The goto enters the scan within the same call, so the first
								// MoveNext can already yield a match.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", @"http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								// State stays 2 while elements remain, so each call picks up after
								// the last element yielded.
								state = 2;
								bool var2_filter_elements_qname_moveNext = var2_filter_elements_qname.MoveNext();
								// Current is read only when MoveNext succeeded.
								var var2_filter_elements_qname_current = var2_filter_elements_qname_moveNext ? var2_filter_elements_qname.Current : null;
								// When the ITR1 elements run out, control goes to state 3 in the
								// same call for cleanup rather than returning here.
								if (!(var2_filter_elements_qname_moveNext)) {
									state = 3;
									goto case 3;
								}
								// Exists is true when at least one ResidenceName sits under the
								// first Address of the first PersonalInfo. If there is none, the
								// scan jumps back to try the next ITR1 element without returning.
								// Example: with three ITR1 elements where only the second has a
								// ResidenceName, the first call skips the first element and yields
								// the second. The second call skips the third element and ends the
								// sequence.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ResidenceName", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname_current))))))))
									goto case 2;
								// The ITR1 element itself is yielded, not the ResidenceName it was
								// tested for.
								current = var2_filter_elements_qname_current;
								pos++;
								return true;
							case 3:
								// State 0 is set before the release, so any later call returns
								// false at once.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								// Cleared so the finished inner enumerator is no longer referenced
								// and Dispose finds nothing left to release.
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq56_filter closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq56_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Initial state 1 delays reading the input until the first MoveNext.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Inner enumerator over the ITR1 elements. It is set in state 1 and cleared in
				/// state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the scan reached
				/// state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				//--- END FILTER CODE
			}
		}
		/// <summary>
		/// Third item is the text of PersonalInfo/Address/ResidenceName, the same element that
		/// seq56_filter tests for.
		/// </summary>
		private class seq57_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the three nodes for later use by the enumerator.
			/// </summary>
			public seq57_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes, then the ResidenceName text, then nothing.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// Walks down the first PersonalInfo, then the first Address, then
								// the first ResidenceName of var3_current and converts that node
								// to a string.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ResidenceName", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq57_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq57_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, the first yielding step.
				/// </summary>
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Same scan as seq56_filter, but it keeps only the ITR1 elements whose first
		/// PersonalInfo/Address contains a RoadOrStreet.
		/// </summary>
		private class seq58_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq58_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN FILTER CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same states as seq56_filter: 1 sets up, 2 scans and yields matches, 3 releases,
				/// 0 ends.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
							case 1:
								state = 2;
								// The input's first item is read here, on the first call, not when
								// the filter is constructed.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", @"http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								bool var2_filter_elements_qname_moveNext = var2_filter_elements_qname.MoveNext();
								var var2_filter_elements_qname_current = var2_filter_elements_qname_moveNext ? var2_filter_elements_qname.Current : null;
								if (!(var2_filter_elements_qname_moveNext)) {
									state = 3;
									goto case 3;
								}
								// An element without RoadOrStreet is skipped within the same call.
								// The loop continues until a match is yielded or the elements run
								// out.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("RoadOrStreet", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname_current))))))))
									goto case 2;
								// The matching ITR1 element is yielded whole.
								current = var2_filter_elements_qname_current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Released as soon as the scan ends, before false is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq58_filter closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq58_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				/// <summary>
				/// Set in state 1 and cleared in state 3 or Dispose, so it is non-null only while a
				/// scan is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Covers early stops, when the caller abandons the scan before reaching state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				//--- END FILTER CODE
			}
		}
		/// <summary>
		/// Third item is the text of PersonalInfo/Address/RoadOrStreet, the element that
		/// seq58_filter tests for.
		/// </summary>
		private class seq59_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			public seq59_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes, then the RoadOrStreet text; a fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// Each First takes only the first match at its level, so a second
								// Address or RoadOrStreet is never read.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RoadOrStreet", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq59_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq59_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Third item is the text of PersonalInfo/Address/LocalityOrArea.
		/// </summary>
		private class seq60_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			public seq60_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same three-item order as the other seqNN_seq_ enumerators.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// The lookup path ends at LocalityOrArea under the first Address.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LocalityOrArea", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq60_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq60_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Third item is the text of PersonalInfo/Address/CityOrTownOrDistrict.
		/// </summary>
		private class seq61_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			public seq61_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields var1_create_attribute_qname, then var2_create_attribute_qname, then the
				/// CityOrTownOrDistrict text.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// The element text is read on the third call only.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq61_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq61_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Third item is the text of PersonalInfo/Address/StateCode, passed on as text without any
		/// numeric conversion.
		/// </summary>
		private class seq62_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			public seq62_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Three yields, then false for good.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// Walks down PersonalInfo, then Address, then StateCode, taking
								// the first element at each level.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StateCode", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq62_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq62_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Third item is PersonalInfo/Address/PinCode, passed through a numeric conversion chain
		/// rather than returned as raw text.
		/// </summary>
		private class seq63_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			private Altova.Mapforce.IMFNode var3_current;
			public seq63_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN SEQUENCE CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two stored nodes, then the converted PinCode, then nothing.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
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
								// The PinCode text goes through ParseDecimal, then
								// DecimalToInteger, then DecimalToULong, then ULongToDecimal, and
								// then DecimalToString. The yielded string is therefore the
								// whole-number form of the text. For the text 560001, each step
								// keeps the value 560001 and the item is the string 560001.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PinCode", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq63_seq_ closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq63_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1, so the conversion runs only if the caller reaches the third item.
				/// </summary>
				int state = 1;

				public void Dispose() { }
				//--- END SEQUENCE CODE
			}
		}
		/// <summary>
		/// Same scan as seq56_filter, but it keeps only the ITR1 elements whose first
		/// PersonalInfo/Address contains a MobileNo.
		/// </summary>
		private class seq64_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq64_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				//--- BEGIN FILTER CODE
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// State 1 sets up, state 2 yields the matches one per call, state 3 releases the
				/// inner enumerator, and state 0 ends.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 0:
								return false;
							case 1:
								state = 2;
								// The ITR1 elements come from the first item of the input sequence
								// only.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR1", @"http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								bool var2_filter_elements_qname_moveNext = var2_filter_elements_qname.MoveNext();
								var var2_filter_elements_qname_current = var2_filter_elements_qname_moveNext ? var2_filter_elements_qname.Current : null;
								if (!(var2_filter_elements_qname_moveNext)) {
									state = 3;
									goto case 3;
								}
								// Exists succeeds when at least one MobileNo is present, whatever
								// its content.
								if (!(Core.Exists(Core.FilterElements(Core.CreateQName("MobileNo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname_current))))))))
									goto case 2;
								// The whole ITR1 element is yielded so that later lookups can
								// start from it.
								current = var2_filter_elements_qname_current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Released on normal completion. Dispose covers the case where the
								// scan is abandoned early.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								break;
						}
					}
				}
				private object current;
				private int pos;

				private XmlToDataSet.MappingMapToExcel_file_1.seq64_filter closure;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq64_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				/// <summary>
				/// Non-null only between state 1 and state 3.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				//--- END FILTER CODE
			}
		}
		private partial class seq65_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stored by the constructor, like the first stored node of the other seqNN_seq_
			/// classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Context node kept for later lookups by the enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three nodes; nothing is read from them here.
			/// </summary>
			public seq65_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new Enumerator bound to this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable {
				/// <summary>
				/// Holds the item last yielded, for Current.
				/// </summary>
				private object current;
				private int pos;

				/// <summary>
				/// Back-reference to the owning seq65_seq_, through which the stored nodes are
				/// reached.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_1.seq65_seq_ closure;
			}
		}
	}
}
