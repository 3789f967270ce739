/*
 * Builds lazily evaluated node sequences that pick ITR2 elements out of an XML input and read
 * carried-forward loss values below their ScheduleCFL element. Filter classes are chained three
 * deep: the innermost takes the first node of its input and yields its ITR2 children that have a
 * ScheduleCFL child, the middle keeps those whose first ScheduleCFL has a
 * LossCFFromPrev5thYearFromAY child, and the outer keeps those with a given loss element under
 * CarryFwdLossDetail. The seq_ classes each yield three items for one node: a given attribute, a
 * new attribute with value "n", and a loss value as a numeric string. Each enumerator is a state
 * machine whose state field records where the next MoveNext resumes. Filters create their inner
 * enumerator on the first call and dispose it when it runs out or on Dispose.
 */
using Altova; using Altova.Types;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;


namespace XmlToDataSet {
	///<summary>Class containing the mapping code converted to C#.</summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
	partial class seq1367_filter : System.Collections.IEnumerable {
		partial class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		/// <summary>
		/// Advances to the next ITR2 element, taken from the first node of the closure's input,
		/// that has at least one ScheduleCFL child in the master namespace. Elements that fail the
		/// test are skipped inside a single call, so each true result is exactly one match.
		/// </summary>
		public bool MoveNext() {
			// State 0 means finished, so after the sequence ends every further call drops straight
			// to the final return false without touching the released inner enumerator.
			while (state != 0) {
				switch (state) {
					// State 1 marks the first call; break leaves the switch and falls into the
					// setup code below.
					case 1: break;
					// State 2 resumes the scan loop after a previous match, so the inner
					// enumerator continues from the element after the one last returned instead of
					// restarting.
					case 2: goto L0;
					// State 3 is set only once the inner enumerator reports no more items; it
					// jumps straight to the cleanup block.
					case 3: goto L1;
				}
				this.state = 2;
				// Only the first node of the input sequence is searched, and its ITR2 children in
				// the ITR2 namespace become the candidates. The enumerator is kept in a field
				// because it must survive between MoveNext calls.
				this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				L0:
				while (true) {
					// State is held at 2 at the top of every pass so that a return from inside the
					// loop resumes here through L0.
					this.state = 2;
					if(!this.var2_filter_elements_qname.MoveNext()) {
						state = 3;
						goto L1;
					}
					// Exists is true when the ScheduleCFL filter yields at least one child; an
					// ITR2 element without one is skipped and the loop pulls the next candidate.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
						break;					
					}
					this.state = 2;
				}
				// The matching ITR2 element itself, not its ScheduleCFL child, becomes Current;
				// pos counts matches returned so far, so it is 1 after the first.
				this.current = this.var2_filter_elements_qname.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				// Cleanup runs once when the candidates run out: state goes to 0 so later calls
				// return false, and the inner enumerator is released and its field cleared.
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
				return false;
			}
			// Reached only when MoveNext is called while state is already 0.
			return false;
		} // MoveNext()

		/// <summary>
		/// Lets a consumer stop early: the inner enumerator is released even if it was not
		/// exhausted, and the field is cleared so nothing keeps a reference to it.
		/// </summary>
		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
			this.var2_filter_elements_qname = null;
		} // Dispose()

		} // class Enumerator
		} // class seq1367_filter

		/// <summary>
		/// Yields exactly three items for one node: the attribute node passed in, a new attribute
		/// whose value is "n", and the LossFrmSpecBusCF value read below ScheduleCFL, returned as a
		/// numeric string. Items are computed one per MoveNext, so the loss value is only read when
		/// the third item is requested.
		/// </summary>
		class seq1368_seq_ : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		/// <summary>
		/// current holds the item from the latest successful MoveNext; pos counts items returned,
		/// running 1, 2 and 3.
		/// </summary>
		object current;
		int pos = 0;
		/// <summary>
		/// closure is the enumerable holding the constructor arguments; enumerators share these
		/// values but each keeps its own state and position.
		/// </summary>
		seq1368_seq_ closure;
		/// <summary>
		/// States run 1, 2 and 3 for the three items, then 0 once the sequence is finished.
		/// </summary>
		int state = 1;
		public Enumerator(seq1368_seq_ closure) {
			this.closure = closure;
		}
		/// <summary>
		/// Reset zeroes state and position, so a MoveNext after it returns false at once; a fresh
		/// pass needs a new enumerator from GetEnumerator.
		/// </summary>
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			// With no inner enumerator to drive, every case returns directly, and the loop is left
			// only when state is already 0.
			while (state != 0) {
				switch (state) {
					case 1:
						this.state = 2;
						// First item: the attribute node from the constructor, returned as given.
						this.current = closure.var1_create_attribute_qname;
						pos++;
						return true; // returns once for every movenext that returned true
					case 2:
						this.state = 3;
						// Second item: a new attribute named by var2_create_qname with the boxed
						// string "n" as its value.
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true; // returns once for every movenext that returned true
					case 3:
						this.state = 0;
						// Follows the first ScheduleCFL, its first LossCFFromPrev5thYearFromAY,
						// its first CarryFwdLossDetail and its first LossFrmSpecBusCF from
						// var3_current. The node text is parsed as a decimal, then passed through
						// integer, unsigned long, decimal and double conversions before becoming a
						// string again. State is set to 0 first, so this is the last item.
						this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true; // returns once for every movenext that returned true

				}
			}
			// Returned on every call after the third item has been produced.
			return false;
		} // MoveNext()

		/// <summary>
		/// Nothing to release: this enumerator owns no inner enumerator, only values computed from
		/// the closure.
		/// </summary>
		public void Dispose() {
		} // Dispose()

		} // class Enumerator
		/// <summary>
		/// The arguments are stored as given and read again on each enumeration; var3_current is
		/// the node from which the loss path is followed.
		/// </summary>
		public seq1368_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		/// <summary>
		/// Each call returns an independent enumerator starting in state 1, so the same sequence
		/// can be walked more than once.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1368_seq_.Enumerator(this);
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
	} // class seq1368_seq_

	/// <summary>
	/// Outer filter of a chain: it walks the ITR2 elements produced by seq1370_filter and keeps
	/// those whose first ScheduleCFL, first LossCFFromPrev5thYearFromAY and first
	/// CarryFwdLossDetail lead to at least one LossFrmSpecifiedBusCF child.
	/// </summary>
	class seq1369_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1369_filter closure;
		/// <summary>
		/// Inner enumerator over seq1370_filter; created on the first MoveNext and released when it
		/// runs out or in Dispose.
		/// </summary>
		System.Collections.IEnumerator var2_filter;
		int state = 1;
		public Enumerator(seq1369_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// A new seq1370_filter is built from the same input, so each enumeration re-runs
				// the whole chain down to seq1371_filter.
				this.var2_filter = new seq1370_filter(closure.var1_filter_elements_qname).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter.MoveNext()) {
						state = 3;
						goto L1;
					}
					// Each step keeps only the first match, so only the first ScheduleCFL,
					// LossCFFromPrev5thYearFromAY and CarryFwdLossDetail of a candidate are
					// examined; a LossFrmSpecifiedBusCF under a later sibling does not count.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
						break;					
					}
					this.state = 2;
				}
				// The ITR2 element passes through unchanged; this filter only removes elements and
				// never transforms them.
				this.current = this.var2_filter.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
				return false;
			}
			return false;
		} // MoveNext()

		/// <summary>
		/// Releases the seq1370_filter enumerator when a consumer stops before the end.
		/// </summary>
		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
			this.var2_filter = null;
		} // Dispose()

		} // class Enumerator
		/// <summary>
		/// The input is the sequence whose first node the innermost filter searches for ITR2
		/// children.
		/// </summary>
		public seq1369_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1369_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1369_filter

	/// <summary>
	/// Middle filter: keeps ITR2 elements from seq1371_filter whose first ScheduleCFL child has a
	/// LossCFFromPrev5thYearFromAY child.
	/// </summary>
	class seq1370_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1370_filter closure;
		System.Collections.IEnumerator var2_filter;
		int state = 1;
		public Enumerator(seq1370_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// The innermost filter is built fresh from the same input on every enumeration.
				this.var2_filter = new seq1371_filter(closure.var1_filter_elements_qname).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter.MoveNext()) {
						state = 3;
						goto L1;
					}
					// An element that has ScheduleCFL but no LossCFFromPrev5thYearFromAY under its
					// first ScheduleCFL is dropped here, before the outer filter examines
					// CarryFwdLossDetail.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) {
						break;					
					}
					this.state = 2;
				}
				this.current = this.var2_filter.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
				return false;
			}
			return false;
		} // MoveNext()

		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
			this.var2_filter = null;
		} // Dispose()

		} // class Enumerator
		public seq1370_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1370_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1370_filter

	/// <summary>
	/// Innermost filter: takes the first node of its input and yields its ITR2 children that have
	/// at least one ScheduleCFL child, with the same logic as seq1367_filter.
	/// </summary>
	class seq1371_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1371_filter closure;
		System.Collections.IEnumerator var2_filter_elements_qname;
		int state = 1;
		public Enumerator(seq1371_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// If the input holds several nodes, every node after the first is ignored.
				this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter_elements_qname.MoveNext()) {
						state = 3;
						goto L1;
					}
					// Only the presence of ScheduleCFL is tested here; its contents are checked by
					// the outer filters.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
						break;					
					}
					this.state = 2;
				}
				this.current = this.var2_filter_elements_qname.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
				return false;
			}
			return false;
		} // MoveNext()

		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
			this.var2_filter_elements_qname = null;
		} // Dispose()

		} // class Enumerator
		public seq1371_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1371_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1371_filter

	/// <summary>
	/// Same three-item shape as seq1368_seq_, but the third item reads LossFrmSpecifiedBusCF, the
	/// element whose presence seq1369_filter requires.
	/// </summary>
	class seq1372_seq_ : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1372_seq_ closure;
		int state = 1;
		public Enumerator(seq1372_seq_ closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1:
						this.state = 2;
						this.current = closure.var1_create_attribute_qname;
						pos++;
						return true; // returns once for every movenext that returned true
					case 2:
						this.state = 3;
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true; // returns once for every movenext that returned true
					case 3:
						this.state = 0;
						// The loss value comes from the first LossFrmSpecifiedBusCF under the
						// first CarryFwdLossDetail, LossCFFromPrev5thYearFromAY and ScheduleCFL of
						// var3_current, parsed as a decimal and sent through the same conversion
						// chain to a string.
						this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true; // returns once for every movenext that returned true

				}
			}
			return false;
		} // MoveNext()

		/// <summary>
		/// No inner enumerator is owned, so there is nothing to release.
		/// </summary>
		public void Dispose() {
		} // Dispose()

		} // class Enumerator
		public seq1372_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1372_seq_.Enumerator(this);
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
	} // class seq1372_seq_

	/// <summary>
	/// Outer filter for the STCGLossCF chain: walks seq1374_filter output and keeps ITR2 elements
	/// whose first CarryFwdLossDetail path ends in at least one STCGLossCF child.
	/// </summary>
	class seq1373_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1373_filter closure;
		System.Collections.IEnumerator var2_filter;
		int state = 1;
		public Enumerator(seq1373_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// Builds the middle filter fresh from the input, which in turn builds
				// seq1375_filter.
				this.var2_filter = new seq1374_filter(closure.var1_filter_elements_qname).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter.MoveNext()) {
						state = 3;
						goto L1;
					}
					// Same first-match path as the LossFrmSpecifiedBusCF filter, ending in
					// STCGLossCF instead.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
						break;					
					}
					this.state = 2;
				}
				// The candidate ITR2 element is yielded as is.
				this.current = this.var2_filter.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
				return false;
			}
			return false;
		} // MoveNext()

		/// <summary>
		/// Releases the middle filter's enumerator if enumeration stops early.
		/// </summary>
		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
			this.var2_filter = null;
		} // Dispose()

		} // class Enumerator
		public seq1373_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1373_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1373_filter

	/// <summary>
	/// Middle filter for the STCGLossCF chain, applying the same LossCFFromPrev5thYearFromAY test
	/// as seq1370_filter.
	/// </summary>
	class seq1374_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1374_filter closure;
		System.Collections.IEnumerator var2_filter;
		int state = 1;
		public Enumerator(seq1374_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// Each enumeration starts a new innermost filter over the same input.
				this.var2_filter = new seq1375_filter(closure.var1_filter_elements_qname).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter.MoveNext()) {
						state = 3;
						goto L1;
					}
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))) {
						break;					
					}
					this.state = 2;
				}
				this.current = this.var2_filter.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
				return false;
			}
			return false;
		} // MoveNext()

		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
			this.var2_filter = null;
		} // Dispose()

		} // class Enumerator
		public seq1374_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1374_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1374_filter

	/// <summary>
	/// Innermost filter of the STCGLossCF chain: ITR2 children of the input's first node that have
	/// a ScheduleCFL child.
	/// </summary>
	class seq1375_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1375_filter closure;
		System.Collections.IEnumerator var2_filter_elements_qname;
		int state = 1;
		public Enumerator(seq1375_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// Candidates come only from the first input node.
				this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter_elements_qname.MoveNext()) {
						state = 3;
						goto L1;
					}
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current))) {
						break;					
					}
					this.state = 2;
				}
				this.current = this.var2_filter_elements_qname.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
				return false;
			}
			return false;
		} // MoveNext()

		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
			this.var2_filter_elements_qname = null;
		} // Dispose()

		} // class Enumerator
		public seq1375_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1375_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1375_filter

	/// <summary>
	/// Three-item sequence whose third item is the STCGLossCF value, the element seq1373_filter
	/// requires.
	/// </summary>
	class seq1376_seq_ : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1376_seq_ closure;
		int state = 1;
		public Enumerator(seq1376_seq_ closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1:
						this.state = 2;
						this.current = closure.var1_create_attribute_qname;
						pos++;
						return true; // returns once for every movenext that returned true
					case 2:
						this.state = 3;
						this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true; // returns once for every movenext that returned true
					case 3:
						this.state = 0;
						// Reads the first STCGLossCF below the first CarryFwdLossDetail,
						// LossCFFromPrev5thYearFromAY and ScheduleCFL, and converts its text to a
						// numeric string through the same decimal, integer, unsigned long and
						// double steps.
						this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true; // returns once for every movenext that returned true

				}
			}
			return false;
		} // MoveNext()

		/// <summary>
		/// No inner enumerator is held, so Dispose has nothing to do.
		/// </summary>
		public void Dispose() {
		} // Dispose()

		} // class Enumerator
		public seq1376_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1376_seq_.Enumerator(this);
		}
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
	} // class seq1376_seq_

	/// <summary>
	/// Outer filter for the LTCGLossCF chain: walks the seq1378_filter output and keeps elements
	/// whose first ScheduleCFL, LossCFFromPrev5thYearFromAY and CarryFwdLossDetail lead to an
	/// LTCGLossCF child.
	/// </summary>
	class seq1377_filter : System.Collections.IEnumerable {
		class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		object current;
		int pos = 0;
		seq1377_filter closure;
		System.Collections.IEnumerator var2_filter;
		int state = 1;
		public Enumerator(seq1377_filter closure) {
			this.closure = closure;
		}
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		public bool MoveNext() {
			while (state != 0) {
				switch (state) {
					case 1: break;
					case 2: goto L0;
					case 3: goto L1;
				}
				this.state = 2;
				// A new seq1378_filter is created from the same input on each enumeration.
				this.var2_filter = new seq1378_filter(closure.var1_filter_elements_qname).GetEnumerator();
				L0:
				while (true) {
					this.state = 2;
					if(!this.var2_filter.MoveNext()) {
						state = 3;
						goto L1;
					}
					// Elements without an LTCGLossCF under that first-match path are skipped
					// within the same MoveNext call.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current))))))))) {
						break;					
					}
					this.state = 2;
				}
				// The element that passed the test is returned unchanged and pos is advanced.
				this.current = this.var2_filter.Current;
				pos++;
				return true; // returns once for every movenext that returned true
				L1:
				this.state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
				return false;
			}
			return false;
		} // MoveNext()

		/// <summary>
		/// Releases the seq1378_filter enumerator when enumeration is abandoned.
		/// </summary>
		public void Dispose() { // Implement IDisposable
			Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
			this.var2_filter = null;
		} // Dispose()

		} // class Enumerator
		public seq1377_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1377_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1377_filter

	partial class seq1378_filter : System.Collections.IEnumerable {
		partial class Enumerator :	Altova.Mapforce.IMFEnumerator,
					System.Collections.IEnumerator,
					System.IDisposable {
		/// <summary>
		/// Same field layout as the other filter enumerators: var2_filter holds the inner
		/// enumerator between calls, and state starts at 1.
		/// </summary>
		object current;
		int pos = 0;
		seq1378_filter closure;
		System.Collections.IEnumerator var2_filter;
		int state = 1;
		public Enumerator(seq1378_filter closure) {
			this.closure = closure;
		}
		/// <summary>
		/// Reset zeroes state and position rather than rewinding.
		/// </summary>
		public void Reset()	{ this.state = 0; this.pos = 0; }
		public int Position { get { return pos; } }
		public object Current { get { return current; } }
		} // class Enumerator
		/// <summary>
		/// Stores the input sequence that each new enumerator reads through its closure.
		/// </summary>
		public seq1378_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		/// <summary>
		/// Every call creates a separate enumerator, so concurrent walks of the sequence do not
		/// share position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new seq1378_filter.Enumerator(this);
		}
		System.Collections.IEnumerable var1_filter_elements_qname;
	} // class seq1378_filter

	} // class MappingMapToExcel_file_2
} // namespace XmlToDataSet
