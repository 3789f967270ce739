/*
 * Lazy sequences that pull values out of an XML tree. The filter classes take the first node of
 * their input, walk its ITR4 child elements and keep only those whose ScheduleBFLA branch contains
 * a given child element. The seq_ classes yield two attribute nodes and then one number read, as
 * text, from a fixed element path. Each class keeps its constructor arguments and passes itself as
 * a closure to a new nested Enumerator on every GetEnumerator call. Those enumerators are small
 * state machines; filters release their inner enumerator through MFEnumerator.Dispose at the end
 * of a scan and in Dispose.
 */
namespace XmlToDataSet {
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;

#region MapForce TraceProvider
public partial class MappingMapToExcel_file_4: Altova.TraceProvider {
	#region MapForce functions section
	private partial class seq1176_filter : System.Collections.IEnumerable {
		// Enumerator
		private partial class Enumerator: IMFEnumerator {
			/// <summary>
			/// Releases the inner filter enumerator and clears the field, the same teardown the
			/// other filter enumerators do when a scan runs out, so a caller that stops enumerating
			/// early still frees it.
			/// </summary>
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// Three-item sequence: the first attribute node, the second attribute node, then a numeric
	/// string read from var3_current along ScheduleBFLA, BusProfExclSpecProf, IncBFLA and
	/// BFUnabsorbedDeprSetoff.
	/// </summary>
	private class seq1177_seq_ : IEnumerable {
		/// <summary>
		/// Yielded as is as the first item; the enumerator never inspects it.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Yielded as is as the second item.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Root of the element walk for the third item; it is read only when that item is
		/// requested, not at construction.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		public seq1177_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			// Every call builds a new enumerator over this same closure, so several enumerations
			// can run side by side and each starts at the first item.
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			/// <summary>
			/// Holds the item from the last successful MoveNext; it is null before the first call.
			/// </summary>
			public object Current { get { return current; } }

			/// <summary>
			/// Number of items produced so far: 1 after the first attribute, 3 after the numeric
			/// value.
			/// </summary>
			public int Position { get { return pos; } }

			public Enumerator(seq1177_seq_ closure) {
				this.closure = closure;
			}

			/// <summary>
			/// Steps through states 1, 2 and 3 in a fixed order, returning true with one item each
			/// time, and the third step leaves state at 0 so any later call matches no case and
			/// returns false. A full foreach gives attribute one, attribute two and then the
			/// number, then stops.
			/// </summary>
			public bool MoveNext() {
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
				// The element walk runs only when the third item is pulled, so a caller that reads
				// just the two attribute nodes never touches var3_current.
				case 3: {
					// State is cleared before any work, so this branch can run at most once even
					// if a lookup or conversion below throws.
					state = 0;
					string ns = "http://incometaxindiaefiling.gov.in/master";
					Altova.Mapforce.IMFNode node = closure.var3_current;
					// Each step takes the first matching child of the previous node, so when
					// several ScheduleBFLA elements exist only the earliest one is followed.
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", ns), node));
					// The text is parsed as a decimal, passed through integer and unsigned
					// conversions, then through double and back to a string. For element text
					// "1500" the value stays 1500 at every stage before it is turned back into
					// text.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(node)))))));
					// Position reaches 3 here, the last value it can take for this sequence.
					pos++;
					return true;
				}
				}
				// Reached when state is 0, which is the case after the third item.
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Nothing to release: this enumerator owns no inner enumerator, only references held
			/// by its closure.
			/// </summary>
			public void Dispose() {
			}

			private seq1177_seq_ closure;
			private object current;
			private int pos = 0;
			/// <summary>
			/// Starts at 1, meaning no item has been produced yet; 0 means finished.
			/// </summary>
			private int state = 1;
		}
	}

	/// <summary>
	/// Stacks on seq1179. It keeps the ITR4 elements that already passed the BusProfExclSpecProf
	/// test there and whose ScheduleBFLA, BusProfExclSpecProf and IncBFLA path also holds a
	/// BFAllUs35Cl4Setoff child.
	/// </summary>
	private class seq1178_filter : System.Collections.IEnumerable {
		/// <summary>
		/// Handed unchanged to seq1179; this class does not read it itself.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1178_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1178_filter closure) {
				this.closure = closure;
			}

			/// <summary>
			/// State 1 builds the inner enumerator once. State 2 resumes the while loop where the
			/// last match left it, so each call scans forward only to the next match. Once the
			/// inner sequence runs out, state 3 disposes it and 0 marks the end. If the inner
			/// sequence gives A, B, C and only B has the child, the first call skips A and returns
			/// B, and the second checks C, cleans up and returns false.
			/// </summary>
			public bool MoveNext() {
				string ns = "http://incometaxindiaefiling.gov.in/master";
				if (state == 1) {
					state = 2;
					// Created on the first MoveNext, so constructing the sequence or calling
					// GetEnumerator does no XML work.
					var2_filter = new seq1179_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter.MoveNext()) {
						// The local node is reassigned as it descends, but the item yielded is the
						// ITR4 element itself, not the nested node.
						Altova.Mapforce.IMFNode node = (Altova.Mapforce.IMFNode)var2_filter.Current;
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", ns), node));
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", ns), node));
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", ns), node))) {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					// Falls through into the state-3 block in the same call, so cleanup happens as
					// soon as the scan ends.
					state = 3;
				}
				if (state == 3) {
					state = 0;
					// The inner enumerator is freed as soon as it is exhausted, not left until
					// Dispose.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Covers a caller that abandons the scan early; after a normal end the field is
			/// already null.
			/// </summary>
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}

			private seq1178_filter closure;
			private object current;
			private int pos = 0;
			private int state = 1;
			/// <summary>
			/// Owned by this enumerator; it is non-null only between the first MoveNext and the end
			/// of the scan or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
		}
	}

	/// <summary>
	/// Takes the first item of its input as a root, enumerates that node's ITR4 child elements and
	/// keeps those whose first ScheduleBFLA child has a BusProfExclSpecProf child.
	/// </summary>
	private class seq1179_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1179_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1179_filter closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
				string ns = "http://incometaxindiaefiling.gov.in/master";
				if (state == 1) {
					state = 2;
					// Only the first item of the input sequence is used as the root; any further
					// items are ignored. ITR4 is looked up in its own namespace, while the nested
					// names use the one held in ns.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						Altova.Mapforce.IMFNode node = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
						// This is only an existence test; the whole ITR4 element is yielded, not
						// the matched child.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", ns), node))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Reached only when no further ITR4 element matches; the same call then
					// performs cleanup below.
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}

			private seq1179_filter closure;
			private object current;
			private int pos = 0;
			private int state = 1;
			/// <summary>
			/// Non-null only while the ITR4 children are being scanned.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}

	/// <summary>
	/// Same three-item shape as seq1177, but the numeric value comes from BFAllUs35Cl4Setoff, the
	/// element whose existence seq1178 tests.
	/// </summary>
	private class seq1180_seq_ : IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq1180_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1180_seq_ closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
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
				case 3: {
					// Cleared first so the element walk and conversion run at most once per
					// enumerator.
					state = 0;
					string ns = "http://incometaxindiaefiling.gov.in/master";
					Altova.Mapforce.IMFNode node = closure.var3_current;
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", ns), node));
					// Ends at BFAllUs35Cl4Setoff instead of BFUnabsorbedDeprSetoff; the path above
					// is identical to seq1177.
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", ns), node));
					// Same conversion chain as seq1177; element text "42" comes through as the
					// number 42 before it is turned back into text.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(node)))))));
					pos++;
					return true;
				}
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
			}

			private seq1180_seq_ closure;
			private object current;
			private int pos = 0;
			private int state = 1;
		}
	}

	/// <summary>
	/// Repeats the seq1179 filter: the first input item is the root, and ITR4 children pass when
	/// their first ScheduleBFLA child contains BusProfExclSpecProf.
	/// </summary>
	private class seq1181_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1181_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1181_filter closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
				string ns = "http://incometaxindiaefiling.gov.in/master";
				if (state == 1) {
					state = 2;
					// The root is again only the first item of the input sequence.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						Altova.Mapforce.IMFNode node = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
						// A match returns the ITR4 element and leaves the loop paused, so the next
						// MoveNext carries on with the following sibling.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", ns), node))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}

			private seq1181_filter closure;
			private object current;
			private int pos = 0;
			private int state = 1;
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}

	/// <summary>
	/// Three-item sequence like seq1177 whose value is read from IncOfCurYrAfterSetOffBFLosses
	/// under ScheduleBFLA, BusProfExclSpecProf and IncBFLA.
	/// </summary>
	private class seq1182_seq_ : IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq1182_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1182_seq_ closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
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
				case 3: {
					// Cleared first so the third item is computed at most once.
					state = 0;
					string ns = "http://incometaxindiaefiling.gov.in/master";
					Altova.Mapforce.IMFNode node = closure.var3_current;
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", ns), node));
					// Last step of the walk; only this element name differs from seq1177 and
					// seq1180.
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", ns), node));
					// Same parse and conversion chain as the other seq_ classes, giving a string
					// as the third item.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(node)))))));
					pos++;
					return true;
				}
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
			}

			private seq1182_seq_ closure;
			private object current;
			private int pos = 0;
			private int state = 1;
		}
	}

	/// <summary>
	/// Filter like seq1179 but testing for a SpeculativeInc child under the first ScheduleBFLA of
	/// each ITR4 element.
	/// </summary>
	private class seq1183_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1183_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1183_filter closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
				string ns = "http://incometaxindiaefiling.gov.in/master";
				if (state == 1) {
					state = 2;
					// Only the first input item is used as the root for finding ITR4 children.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						Altova.Mapforce.IMFNode node = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
						// Existence of SpeculativeInc is the only condition; no value is read
						// here.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", ns), node))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					// The inner enumerator is released when the ITR4 children run out.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}

			private seq1183_filter closure;
			private object current;
			private int pos = 0;
			private int state = 1;
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}

	/// <summary>
	/// Three-item sequence whose value comes from the SpeculativeInc branch: ScheduleBFLA,
	/// SpeculativeInc, IncBFLA, IncOfCurYrUndHeadFromCYLA.
	/// </summary>
	private class seq1184_seq_ : IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq1184_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1184_seq_ closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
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
				case 3: {
					state = 0;
					string ns = "http://incometaxindiaefiling.gov.in/master";
					Altova.Mapforce.IMFNode node = closure.var3_current;
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
					// Unlike seq1177, seq1180 and seq1182, the second step goes into
					// SpeculativeInc rather than BusProfExclSpecProf.
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", ns), node));
					node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", ns), node));
					// Converted with the same chain as the other sequences, so the result is a
					// string.
					current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(node)))))));
					pos++;
					return true;
				}
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
			}

			private seq1184_seq_ closure;
			private object current;
			private int pos = 0;
			private int state = 1;
		}
	}

	/// <summary>
	/// Stacks on seq1186. It keeps the ITR4 elements that have SpeculativeInc and whose
	/// ScheduleBFLA, SpeculativeInc and IncBFLA path also holds a BFlossPrevYrUndSameHeadSetoff
	/// child.
	/// </summary>
	private class seq1185_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1185_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1185_filter closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
				string ns = "http://incometaxindiaefiling.gov.in/master";
				if (state == 1) {
					state = 2;
					// The inner filter is built on the first MoveNext and reads the same input
					// sequence this class received.
					var2_filter = new seq1186_filter(closure.var1_filter_elements_qname).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter.MoveNext()) {
						// Descends from the ITR4 element yielded by seq1186; the descent is local
						// to this test.
						Altova.Mapforce.IMFNode node = (Altova.Mapforce.IMFNode)var2_filter.Current;
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", ns), node));
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", ns), node));
						// On success the ITR4 element from the inner filter is yielded and
						// scanning pauses until the next call.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", ns), node))) {
							current = var2_filter.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					// Disposing here frees the inner filter, which in turn releases its own ITR4
					// enumerator through its Dispose.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Needed when the caller stops early, since the inner filter may still hold an open
			/// ITR4 enumerator.
			/// </summary>
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}

			private seq1185_filter closure;
			private object current;
			private int pos = 0;
			private int state = 1;
			private System.Collections.IEnumerator var2_filter;
		}
	}

	/// <summary>
	/// Filter used by seq1185: first input item as the root, ITR4 children kept when their first
	/// ScheduleBFLA has a SpeculativeInc child.
	/// </summary>
	private class seq1186_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq1186_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}

		// Enumerator
		private class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			public int Position { get { return pos; } }

			public Enumerator(seq1186_filter closure) {
				this.closure = closure;
			}

			public bool MoveNext() {
				string ns = "http://incometaxindiaefiling.gov.in/master";
				if (state == 1) {
					state = 2;
					// Only the first input item is used as the root; later items are ignored.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				}
				if (state == 2) {
					while (var2_filter_elements_qname.MoveNext()) {
						Altova.Mapforce.IMFNode node = (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
						node = (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", ns), node));
						// Existence test only; the ITR4 element itself is yielded.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", ns), node))) {
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 3;
				}
				if (state == 3) {
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				return false;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}

			private seq1186_filter closure;
			private object current;
			private int pos = 0;
			private int state = 1;
			private System.Collections.IEnumerator var2_filter_elements_qname;
		}
	}

	private partial class seq1187_seq_ : IEnumerable {
		/// <summary>
		/// First attribute node, kept for the enumerator through the closure.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Root node for an element walk; only stored here.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		public seq1187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator() {
			// A new enumerator per call, so each enumeration starts from state 1.
			return new Enumerator(this);
		}

		// Enumerator
		private partial class Enumerator: IMFEnumerator {
			public object Current { get { return current; } }

			/// <summary>
			/// Counts items produced, as in the other enumerators.
			/// </summary>
			public int Position { get { return pos; } }

			public Enumerator(seq1187_seq_ closure) {
				this.closure = closure;
			}

			public void Reset() {
				state = 0;
				pos = 0;
			}

			private seq1187_seq_ closure;
			private object current;
			private int pos = 0;
			/// <summary>
			/// Starts at 1, the same initial state the other seq_ enumerators use before their
			/// first item.
			/// </summary>
			private int state = 1;
		}
	}
	#endregion
}


#endregion
}

// end of file
