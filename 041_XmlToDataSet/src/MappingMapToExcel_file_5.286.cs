/*
 * Builds lazy sequences over XML nodes for one mapping step. The *_filter types pick out ITR5
 * elements that have a Schedule80_IC child. Each *_seq_ type yields a fixed group of three items:
 * a given node, a new attribute whose value is "n", and a numeric string read from an element
 * below Schedule80_IC. Every type stores its constructor arguments and passes itself to a nested
 * Enumerator, so each GetEnumerator call starts a separate walk over the same captured inputs.
 * Each enumerator is a resumable state machine: the state field picks the labelled step MoveNext
 * jumps to, and 0 marks the end. No input node is read until MoveNext runs, so a missing element
 * only shows up during enumeration.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq3360_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call, starting from state 1: first the stored node,
				/// then a new attribute, then the number read from
				/// Schedule80_IC/DeductInUttaranchal under the current node. After the third call
				/// state is 0, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each case resumes just past the return of the previous call. A state with no
					// case, such as 0 after the last item, falls through to return false.
					switch(state)
					{
						case 1: goto yield1_create_attribute_qname;
						case 2: goto yield2_create_attribute_qname;
						case 3: goto yield3;
					}
					// Reached only when no step remains, so a finished enumerator keeps returning
					// false without reading its input again.
					return false;

					// The first item is the node passed in, unchanged. pos counts the items handed
					// out, so Position reads 1 after this call and 3 after the last one.
					yield1_create_attribute_qname:
					state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					// The second item is an attribute named by the stored QName with the boxed
					// string "n" as its value. CreateAttribute runs again on every enumeration
					// rather than being cached.
					yield2_create_attribute_qname:
					state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// The third item comes from the first Schedule80_IC child of the current node,
					// then that element's first DeductInUttaranchal child. Its text goes through
					// decimal, integer, unsigned long, decimal and double before being formatted
					// as a string. For the text "500", every stage holds 500 and only the final
					// string form differs. The unsigned step needs a non-negative value that fits
					// in 64 bits. What happens for other values, or when either element is absent,
					// depends on the conversion and First functions called here.
					yield3:
					state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInUttaranchal", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++; return true;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() { }
			};
		};
		/// <summary>
		/// Lazily selects, in input order, the ITR5 children (in the ITR5 namespace) of the
		/// captured sequence's first node that have at least one Schedule80_IC child.
		/// </summary>
		class seq3361_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used. Later items are ignored each time
			/// enumeration starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the sequence without reading it; reading waits for the first MoveNext.
			/// </summary>
			public seq3361_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Passing this lets the enumerator reach the captured sequence through closure.
				// Each call gets its own position and its own inner enumerator.
				return new seq3361_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recent match and keeps it after the scan ends.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the matches returned so far; Position exposes it.
				/// </summary>
				int pos = 0;
				MappingMapToExcel_file_5.seq3361_filter closure = null;
				/// <summary>
				/// 1 means not started, 2 means scanning candidates, 3 means cleanup is pending,
				/// and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3361_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Enumerates the ITR5 candidates. It is opened on the first MoveNext and kept
				/// across calls, so each scan resumes after the last match.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// Each call returns the next ITR5 element that has a Schedule80_IC child, or false
				/// once the candidates run out.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						// Only the very first call enters here to open the candidate list.
						case 1: goto yield1;
						// Later calls go back into the scanning loop instead of rebuilding the
						// list.
						case 2: goto yield2_filter_elements_qname;
						case 3: goto yield3_filter_elements_qname;
					}
					// Reached with state 0, after cleanup has already run.
					return false;

					// Builds the candidate list from the first node of the input and then falls
					// straight into the loop without returning. With an empty input, the result
					// depends on how First treats an empty sequence.
					yield1:
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					yield2_filter_elements_qname:
					while(true)
					{
						// State stays at 2 so that a later call resumes here. On exhaustion the
						// code jumps to cleanup, so the inner enumerator is released in the same
						// call that returns false.
						state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto yield3_filter_elements_qname; };
						// Keeps a candidate only if filtering its children for Schedule80_IC gives
						// any node. For three ITR5 elements where only the second has that child,
						// one item is yielded.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						// Marks the rejected candidate as still mid-scan before the loop advances
						// to the next sibling.
						state = 2;
					};
					// Returns the matching candidate. The state stays 2, so the next call tests
					// the following sibling.
					current = var2_filter_elements_qname.Current; pos++; return true;
					// Releases the inner enumerator and clears it before returning false. Any
					// later call then hits state 0 and returns false at once.
					yield3_filter_elements_qname:
					state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
				}

				/// <summary>
				/// Frees the inner enumerator when a caller stops before the end. This covers an
				/// enumerator abandoned mid-scan, which never reaches the cleanup step.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			};
		};
		/// <summary>
		/// Yields the same three-item group as the type at the top, but the third item comes from a
		/// path one level deeper: Schedule80_IC, then DeductInNorthEast, then Assam.
		/// </summary>
		class seq3362_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of each enumeration.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute built as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node where the path for the third item begins, at its Schedule80_IC child.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three values; no node is read until enumeration.
			/// </summary>
			public seq3362_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so two loops over one instance never share position
				// or state.
				return new seq3362_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3362_seq_ closure = null;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the stored node.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3362_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Steps through the three items in a fixed order and then reports the end. The
				/// group always has exactly three items, whatever the input contains.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1_create_attribute_qname;
						case 2: goto yield2_create_attribute_qname;
						case 3: goto yield3;
					}
					return false;

					yield1_create_attribute_qname:
					state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					// The attribute value is the constant "n" and does not depend on any input
					// node.
					yield2_create_attribute_qname:
					state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// Only the first match at each level counts. If DeductInNorthEast has two
					// Assam children holding "7" and "9", only "7" is read. Its text must parse as
					// a decimal and, after being cut down to an integer, must fit an unsigned
					// long. Setting state to 0 first means a later call cannot produce a second
					// value.
					yield3:
					state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Assam", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
				}
				public void Dispose() { }
			};
		};
		/// <summary>
		/// Makes the same ITR5-with-Schedule80_IC selection as seq3361_filter. It keeps its own
		/// captured sequence and enumerator state, so both can run side by side.
		/// </summary>
		class seq3363_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Keeps a reference to the sequence; only its first node is consulted later.
			/// </summary>
			public seq3363_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3363_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3363_filter closure = null;
				/// <summary>
				/// Begins at 1 so the first call opens the candidate list.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3363_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Null until the first MoveNext, and null again once the scan ends or Dispose
				/// runs.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1;
						case 2: goto yield2_filter_elements_qname;
						case 3: goto yield3_filter_elements_qname;
					}
					return false;

					// Candidates are the ITR5 children of the input's first node, looked up once
					// per enumeration.
					yield1:
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					yield2_filter_elements_qname:
					while(true)
					{
						// Ending the candidates moves to state 3 and cleans up at once, instead of
						// waiting for another call.
						state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto yield3_filter_elements_qname; };
						// The test only asks whether a Schedule80_IC child exists; that child's
						// content plays no part here.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					};
					// The match is stored in current before returning true, so Current is valid
					// until the next call.
					current = var2_filter_elements_qname.Current; pos++; return true;
					yield3_filter_elements_qname:
					state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
				}

				/// <summary>
				/// Releases any inner enumerator still open when the caller ends the loop early.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			};
		};
		/// <summary>
		/// Yields the three-item group with the ArunachalPradesh value under
		/// Schedule80_IC/DeductInNorthEast as its third item.
		/// </summary>
		class seq3364_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The captured values are read only by this type's enumerator, during its third step
			/// and the two before it.
			/// </summary>
			public seq3364_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3364_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3364_seq_ closure = null;
				/// <summary>
				/// Each enumerator starts at 1 and ends at 0 after three calls.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3364_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Returns true for the node, the attribute and the number, in that order, and
				/// false from then on.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1_create_attribute_qname;
						case 2: goto yield2_create_attribute_qname;
						case 3: goto yield3;
					}
					return false;

					yield1_create_attribute_qname:
					state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					yield2_create_attribute_qname:
					state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// Follows Schedule80_IC, then DeductInNorthEast, then ArunachalPradesh, each
					// time taking only the first match. The text such as "42" becomes 42 at every
					// numeric stage before being formatted back into a string.
					yield3:
					state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ArunachalPradesh", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
				}
				public void Dispose() { }
			};
		};
		/// <summary>
		/// Selects ITR5 elements with a Schedule80_IC child, exactly as the other filter types here
		/// do.
		/// </summary>
		class seq3365_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3365_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3365_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3365_filter closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3365_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Kept between calls so the scan resumes at the next sibling rather than starting
				/// over.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1;
						case 2: goto yield2_filter_elements_qname;
						case 3: goto yield3_filter_elements_qname;
					}
					return false;

					// The ITR5 name is looked up in its own namespace, while the Schedule80_IC
					// test below uses a different one.
					yield1:
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					yield2_filter_elements_qname:
					while(true)
					{
						state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto yield3_filter_elements_qname; };
						// Candidates without Schedule80_IC are skipped silently; an input with
						// none yields an empty sequence.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					};
					current = var2_filter_elements_qname.Current; pos++; return true;
					// Cleanup runs only once, because state 0 never jumps back here.
					yield3_filter_elements_qname:
					state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
				}

				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			};
		};
		/// <summary>
		/// Yields the three-item group with the Manipur value under Schedule80_IC/DeductInNorthEast
		/// as its third item.
		/// </summary>
		class seq3366_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Captures the node, the attribute name and the starting node without checking any of
			/// them.
			/// </summary>
			public seq3366_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3366_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3366_seq_ closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3366_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Three successful calls, then false. The position advances only on successful
				/// calls.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1_create_attribute_qname;
						case 2: goto yield2_create_attribute_qname;
						case 3: goto yield3;
					}
					return false;

					yield1_create_attribute_qname:
					state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					yield2_create_attribute_qname:
					state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// The Manipur text is parsed as a decimal and cut down through integer and
					// unsigned long before being formatted. A value that survives all those stages
					// comes out as the same number in string form.
					yield3:
					state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Manipur", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
				}
				public void Dispose() { }
			};
		};
		/// <summary>
		/// The filter paired by number with the sequence type above. It applies the same ITR5 test
		/// and keeps its own state.
		/// </summary>
		class seq3367_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3367_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3367_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3367_filter closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3367_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Open only while a scan is in progress.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1;
						case 2: goto yield2_filter_elements_qname;
						case 3: goto yield3_filter_elements_qname;
					}
					return false;

					// Opens the candidate list once and does not return before testing the first
					// candidate.
					yield1:
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					yield2_filter_elements_qname:
					while(true)
					{
						state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto yield3_filter_elements_qname; };
						// Stops the loop at the first candidate that has Schedule80_IC; later
						// candidates wait for the next call.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					};
					current = var2_filter_elements_qname.Current; pos++; return true;
					yield3_filter_elements_qname:
					state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
				}

				/// <summary>
				/// Releases the candidate enumerator if iteration stops before the end.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			};
		};
		/// <summary>
		/// Yields the three-item group with the Mizoram value under Schedule80_IC/DeductInNorthEast
		/// as its third item.
		/// </summary>
		class seq3368_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The stored node and name are returned and used as given; the third item re-reads the
			/// input on every enumeration.
			/// </summary>
			public seq3368_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3368_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3368_seq_ closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3368_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Uses the same three-step state sequence as the other *_seq_ types: 1, 2, 3, then
				/// 0.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1_create_attribute_qname;
						case 2: goto yield2_create_attribute_qname;
						case 3: goto yield3;
					}
					return false;

					yield1_create_attribute_qname:
					state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					yield2_create_attribute_qname:
					state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// Reads the first Mizoram element found through the first DeductInNorthEast of
					// the first Schedule80_IC. Other matches at any level are ignored.
					yield3:
					state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Mizoram", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
				}
				public void Dispose() { }
			};
		};
		/// <summary>
		/// Filters the ITR5 children of the input's first node down to those that have
		/// Schedule80_IC.
		/// </summary>
		class seq3369_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3369_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3369_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3369_filter closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3369_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Carries the scan position from one MoveNext call to the next.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1;
						case 2: goto yield2_filter_elements_qname;
						case 3: goto yield3_filter_elements_qname;
					}
					return false;

					yield1:
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					yield2_filter_elements_qname:
					while(true)
					{
						// Each loop pass advances exactly one candidate.
						state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto yield3_filter_elements_qname; };
						// One Schedule80_IC child is enough to keep the candidate; several do not
						// yield it twice.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					};
					// Yields the candidate itself, not its Schedule80_IC child.
					current = var2_filter_elements_qname.Current; pos++; return true;
					yield3_filter_elements_qname:
					state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
				}

				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			};
		};
		/// <summary>
		/// Yields the three-item group with the Meghalaya value under
		/// Schedule80_IC/DeductInNorthEast as its third item.
		/// </summary>
		class seq3370_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the inputs for later lazy use; passing different nodes changes all three
			/// items accordingly.
			/// </summary>
			public seq3370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3370_seq_.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3370_seq_ closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3370_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields the stored node, then an attribute with value "n", then the Meghalaya
				/// number, and stops after those three.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1_create_attribute_qname;
						case 2: goto yield2_create_attribute_qname;
						case 3: goto yield3;
					}
					return false;

					yield1_create_attribute_qname:
					state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
					yield2_create_attribute_qname:
					state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
					// The Meghalaya text passes through the same decimal, integer, unsigned long,
					// decimal and double chain as the other *_seq_ types. Each stage needs the
					// previous value to fit its type.
					yield3:
					state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Meghalaya", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductInNorthEast", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))); pos++; return true;
				}
				public void Dispose() { }
			};
		};
		/// <summary>
		/// The last ITR5 filter here, identical in behaviour to the others. Each instance
		/// enumerates its own captured sequence.
		/// </summary>
		class seq3371_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3371_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq3371_filter.Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;
				MappingMapToExcel_file_5.seq3371_filter closure = null;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3371_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					switch(state)
					{
						case 1: goto yield1;
						case 2: goto yield2_filter_elements_qname;
						case 3: goto yield3_filter_elements_qname;
					}
					return false;

					// Builds the candidate list from the first node of the captured sequence each
					// time a new enumerator starts.
					yield1:
					state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					yield2_filter_elements_qname:
					while(true)
					{
						// Exhaustion leads straight to cleanup in the same call.
						state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto yield3_filter_elements_qname; };
						// Only ITR5 elements containing Schedule80_IC are yielded; all others are
						// passed over.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						state = 2;
					};
					current = var2_filter_elements_qname.Current; pos++; return true;
					// Disposes and clears the inner enumerator, then ends the sequence with state
					// 0.
					yield3_filter_elements_qname:
					state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; return false;
				}

				/// <summary>
				/// Lets an early exit release the inner enumerator, which the normal path frees
				/// only after the last candidate.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
			};
		};
	}
}
