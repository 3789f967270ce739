/*
 * Supplies small lazy sequences that a mapping reads from its source XML. Each seq class holds two
 * attribute-name nodes and one current source node, and its enumerator yields three items in
 * order: the two stored nodes, then one text value read from a child element of the current node.
 * The value step picks the first child element with a given qualified name, such as DoneePAN,
 * DonationAmt or a field under AddressDetail, and takes its text. For the amounts and the pin
 * code, that text also goes through decimal and integer conversions and back to a string. Outer
 * forwards every item of an enumerator over a main object built from the root node, and releases
 * that enumerator at the end or on early Dispose; MFEmptySequence provides one shared sequence
 * that yields nothing.
 */
using System;
using System.Collections;
using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_4S : Altova.TraceProvider {
    	
    	#region "Inner elements"

		private partial class seq459_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a three-step state machine in which each call yields one item and moves
				/// state on: first the first stored node, then the second, then the
				/// DoneeWithPanName text. Once state is 0, every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so the loop body runs once per call. The loop only
					// matters in enumerators whose cases break into the next state, as Outer's
					// does.
					while (true) {
						switch (state) {
							// State 1 is the starting state; it hands out the first stored node
							// unchanged and moves to state 2.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;

								// pos counts the items yielded so far and backs Position, so after
								// the third item it is 3.
								pos++;
								return true;

							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;

								pos++;
								return true;

							case 3:
								// Setting state to 0 before returning makes this the last item;
								// the next MoveNext falls to default and returns false.
								state = 0;
								// FilterElements keeps the children of the current node that have
								// this qualified name, First takes the earliest one, and
								// NodeToString turns it into its text.
								current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));

								pos++;
								return true;

							// Reached once all three items are used up, and for any state value
							// this enumerator does not assign.
							default: return false;
						} // switch
					} // while (true)
				}

				/// <summary>
				/// There is nothing to release, because this enumerator holds only references to
				/// the closure's nodes and no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			} // Enumerator
		} // private class seq459

		/// <summary>
		/// Captures three nodes for its enumerator; the DoneePAN child is not looked up until the
		/// third MoveNext.
		/// </summary>
		private class seq460_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first two fields come back unchanged as the first two items; var3_current is the
			/// element that the third step reads from.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq460_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			/// <summary>
			/// Each call builds a fresh enumerator that starts at state 1, so the sequence can be
			/// walked again over the same captured nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				/// <summary>
				/// The owning sequence, read on each step to get the node or the source element for
				/// that step.
				/// </summary>
				private seq460_seq_ closure;

				/// <summary>
				/// State 1 means not started, 2 and 3 mean one or two items already given, and 0
				/// means finished.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq460_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Items yielded so far: 0 before the first MoveNext and 3 after a full walk.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}

				/// <summary>
				/// Keeps the last yielded item, and it is not cleared when MoveNext later returns
				/// false.
				/// </summary>
				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Only this third step touches the source element, taking the text
								// of its first DoneePAN child.
								current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq460

		/// <summary>
		/// Same three-item pattern as the other seq classes, but its value step reads an element
		/// nested two levels deep.
		/// </summary>
		private class seq461_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq461_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq461_seq_ closure;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq461_seq_ closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Goes two levels down: First picks the AddressDetail child of the
								// current node, a second First picks AddrDetail under it, and that
								// element's text is yielded.
								current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq461

		/// <summary>
		/// Yields the city field from under AddressDetail after the two attribute-name nodes.
		/// </summary>
		private class seq462_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq462_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq462_seq_ closure;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq462_seq_ closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Same path as the address line, ending at the
								// CityOrTownOrDistrict child of the first AddressDetail.
								current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq462

		/// <summary>
		/// Yields the state code from under AddressDetail after the two attribute-name nodes.
		/// </summary>
		private class seq463_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq463_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq463_seq_ closure;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq463_seq_ closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Reads StateCode under the first AddressDetail child and yields
								// its text unchanged, with no numeric conversion.
								current = Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq463

		/// <summary>
		/// Yields the pin code as a normalised number string after the two attribute-name nodes.
		/// </summary>
		private class seq464_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq464_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq464_seq_ closure;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq464_seq_ closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Read from the inside out: the PinCode text under AddressDetail
								// is parsed as a decimal, made an integer, then an unsigned long,
								// and turned back into a decimal and a string. For example, text
								// 560001 comes out as 560001. What happens with empty or
								// non-numeric text depends on the CoreTypes helpers.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq464

		/// <summary>
		/// Yields the donation amount, normalised through numeric conversions, after the two
		/// attribute-name nodes.
		/// </summary>
		private class seq465_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq465_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq465_seq_ closure;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq465_seq_ closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Applies the same parse-and-convert chain as the pin code, but
								// DonationAmt is read directly under the current node, with no
								// AddressDetail step; for example, text 2500 is yielded as 2500.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq465

		/// <summary>
		/// Yields the eligible donation amount, normalised the same way as DonationAmt.
		/// </summary>
		private class seq466_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq466_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname  = var1_create_attribute_qname;
				this.var2_create_attribute_qname  = var2_create_attribute_qname;
				this.var3_current  = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private seq466_seq_ closure;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.seq466_seq_ closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (true) {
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
								// Reads EligibleDonationAmt directly under the current node and
								// passes it through the decimal, integer and unsigned-long
								// conversions before yielding it as text.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));

								pos++;
								return true;

							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
				}
			} // Enumerator
		} // private class seq466

		/// <summary>
		/// Wraps the root instance node and forwards, one at a time, each item of the sequence from
		/// a main object built on that node.
		/// </summary>
		private class Outer : System.Collections.IEnumerable
		{
			/// <summary>
			/// The root node, handed to main only when enumeration begins, not when Outer is built.
			/// </summary>
			Altova.Mapforce.IMFNode var1_instance_ITRMain12;

			public Outer(Altova.Mapforce.IMFNode var1_instance_ITRMain12)
			{
				this.var1_instance_ITRMain12  = var1_instance_ITRMain12;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;

				private Outer closure;

				/// <summary>
				/// The inner enumerator: created on the first MoveNext, then released when it runs
				/// out or when Dispose is called.
				/// </summary>
				System.Collections.IEnumerator var2_box;

				int state = 1;
				public Enumerator(MappingMapToExcel_file_4S.Outer closure)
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
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Goes from state 1 (create the inner enumerator) to state 2 (pass its items on
				/// one per call) to state 3 (release it and report the end).
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								var2_box = new main(closure.var1_instance_ITRMain12).GetEnumerator();
								// Uses break rather than return, so the loop goes round into state
								// 2 and the first inner item is yielded within this same call.
								break;

							case 2:
								// State stays 2, so each later call pulls the next inner item, and
								// pos counts only the items that are forwarded.
								state = 2;
								// When the inner enumerator is exhausted, the code moves to state
								// 3 and loops again, so cleanup and the false result happen in
								// this same call.
								if (!var2_box.MoveNext()) {
								  state = 3;
								  break;
								}

								current = var2_box.Current;
							  
								pos++;
								return true;

							case 3:
								state = 0;

								// Releases the inner enumerator as soon as the sequence ends, and
								// sets the field to null so that Dispose below does not pass the
								// same enumerator a second time.
								MFEnumerator.Dispose(var2_box); var2_box = null;

							  return false;
							default: return false;
						} // switch
					} // while (true)
				}

				public void Dispose() {
					// Covers callers that stop before the end; after a full walk the field is
					// already null from state 3.
					MFEnumerator.Dispose(var2_box); var2_box = null;
				}
			} // Enumerator
		} // private class Outer
		#endregion

	}
}

namespace Altova.Mapforce
{
	/// <summary>
	/// A sequence with no items; the private constructor means Instance is the only object of this
	/// type.
	/// </summary>
	public class MFEmptySequence : System.Collections.IEnumerable
	{
		private MFEmptySequence()
		{
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Returns the one shared enumerator, which works because that enumerator has no
			// position or state to advance.
			return Enumerator.Instance;
		}

		public static MFEmptySequence Instance = new MFEmptySequence();

		private class Enumerator : IMFEnumerator
		{
			private Enumerator()
			{
			}

			/// <summary>
			/// There is never a current item, so reading Current always throws
			/// InvalidOperationException.
			/// </summary>
			public object Current
			{
				get {
					throw new InvalidOperationException();
				}
			}

			/// <summary>
			/// Position throws as well, since no item has ever been reached.
			/// </summary>
			public int Position
			{
				get {
					throw new InvalidOperationException();
				}
			}

			/// <summary>
			/// Always returns false, so any loop over this sequence ends at once.
			/// </summary>
			public bool MoveNext()
			{
				return false;
			}

			public void Reset()
			{
			}

			public void Dispose()
			{
			}

			/// <summary>
			/// The single shared enumerator, created once and handed to every caller of
			/// GetEnumerator.
			/// </summary>
			public static Enumerator Instance = new Enumerator();
		}
	}  
} // namespace Altova.Mapforce
