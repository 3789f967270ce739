/*
 * Selects ITR3 elements that carry particular deduction elements and builds, for a given node, a
 * short sequence of output items. Each deduction has a three-stage chain of lazy filters. The
 * innermost stage takes the ITR3 elements under the first input item that have a ScheduleVIA
 * child. The middle stage keeps those whose first ScheduleVIA has DeductUndChapVIA. The outer
 * stage keeps those whose first DeductUndChapVIA holds Section80CCDEmployer, Section80CCF or
 * Section80D. The seq_ classes yield three items per node: a stored node, an attribute valued "n",
 * and the section element's text as a number string.
 */
using System;
using System.Collections;
using System.Xml.Schema;

using Altova.Mapforce;
using Altova;

using System.Data.SqlClient;
using System.Data.OleDb;
namespace XmlToDataSet
{
	#region MappingMapToExcel_file_3

	///
	/// Mapping class that provides the mapping between ITR355-17_210_XML.xsd file and MapToExcel.xsd.
	///
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider {
		partial class seq298_filter : System.Collections.IEnumerable {
			partial class Enumerator: Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Yields the ITR3 elements under the first input item that have a ScheduleVIA
				/// child. State 1 builds the inner enumerator, state 2 advances and tests, and
				/// state 3 releases the inner enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so after the sequence ends every later call skips
					// the loop and returns false without touching the inner enumerator.
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter_elements_qname
							state = 2;
							// Only the first item of the input is searched. If the input held
							// three nodes, ITR3 children would be taken from the first node alone.
							var2_filter_elements_qname=
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))
							.GetEnumerator();;
							// Falls straight into state 2 in the same call, so the first MoveNext
							// already returns a match instead of only doing setup.
							goto case 2;
							
						case 2:
							// When the inner enumerator runs out, control moves to state 3 at
							// once, so the call that reports the end is also the one that releases
							// the enumerator.
							if (!(var2_filter_elements_qname.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// A failing element loops back to case 2 without returning, so one
							// MoveNext may skip many elements. With ITR3 elements A (no
							// ScheduleVIA) and B (one ScheduleVIA), the first call skips A and
							// returns B.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))) {
								goto case 2;
							}
							// Only returned elements advance pos, so skipped ones do not count.
							// After B is returned in the example above, Position is 1.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Clearing the field after disposal drops the reference to the
							// finished inner enumerator.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				/// <summary>
				/// Lets a caller stop early, for example after the first match, and still release
				/// the inner enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items for one node and then ends: the node stored as
		/// var1_create_attribute_qname, a new attribute named var2_create_qname with value "n", and
		/// the number string read from var3_current's Section80CCDEmployeeOrSE element.
		/// </summary>
		class seq299_seq_ : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item from the latest MoveNext. It is null before the first call and
				/// keeps the last item after the sequence has ended.
				/// </summary>
				object current = null;
				int pos = 0;

				seq299_seq_ closure;

				/// <summary>
				/// States 1, 2 and 3 each yield one item in that order, and 0 means done. A new
				/// enumerator starts at 1, so each GetEnumerator call replays all three items.
				/// </summary>
				int state = 1;

				public Enumerator(seq299_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 ends this enumerator rather than rewinding it: later MoveNext
				/// calls return false at once, and Position reads 0.
				/// </summary>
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// The state is advanced before returning, so the next call resumes at
							// the following item.
							state = 2;
							// get variable var1_create_attribute_qname
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							state = 3;
							// create attribute N
							current = Altova.Functions.Core.CreateAttribute(
								closure.var2_create_qname,
								Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							// The enumerator is marked finished before the long expression runs,
							// so the next call returns false without coming back to this case.
							state = 0;
							// Takes the first ScheduleVIA of var3_current, its first
							// DeductUndChapVIA, then that element's first
							// Section80CCDEmployeeOrSE. The node's text is parsed as a decimal and
							// converted to integer, unsigned long, decimal and double, and the
							// double is turned into a string. For the text 25000, every stage
							// holds 25000.
							current =
							Altova.CoreTypes.DoubleToString(
							Altova.CoreTypes.DecimalToDouble(
							Altova.CoreTypes.ULongToDecimal(
							Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
							Altova.CoreTypes.ParseDecimal(
							Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Section80CCDEmployeeOrSE","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
										closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false; // no more nodes
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only a reference
				/// to its closure.
				/// </summary>
				public void Dispose() {}
			}

			/// <summary>
			/// Fixed at construction and only read by enumerators, so several enumerators may run
			/// over one instance without affecting each other.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a separate enumerator that starts at state 1 and position 0.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer stage of the Section80CCDEmployer chain. It wraps seq301 over the same input and
		/// keeps the ITR3 elements whose first ScheduleVIA has a first DeductUndChapVIA containing
		/// Section80CCDEmployer.
		/// </summary>
		class seq300_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq300_filter closure;

				/// <summary>
				/// Inner enumerator over seq301. It is created on the first MoveNext, not in the
				/// constructor, so creating this enumerator reads nothing from the input tree.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq300_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter
							state = 2;
							// The whole input is passed down to seq301, which passes it on to
							// seq302. Only seq302 takes the first item, so all three stages work
							// on the same ITR3 elements.
							var2_filter=
							new seq301_filter(closure.var1_filter_elements_qname)
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// Only the first ScheduleVIA and its first DeductUndChapVIA are
							// examined. An ITR3 whose first DeductUndChapVIA lacks
							// Section80CCDEmployer is skipped even if a second DeductUndChapVIA
							// has one.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Section80CCDEmployer","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))))) {
								goto case 2;
							}
							// The item yielded is the ITR3 element itself, not the
							// Section80CCDEmployer element beneath it.
							current = var2_filter.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Release happens on the call that first reports the end. Later calls
							// stay at state 0 and return false.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// The raw input sequence. It is stored unfiltered and handed to seq301 only when an
			/// enumerator starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq300_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage of the Section80CCDEmployer chain. It keeps ITR3 elements from seq302 whose
		/// first ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		class seq301_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq301_filter closure;

				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq301_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter
							state = 2;
							// Each enumerator builds its own seq302 and inner enumerator, so the
							// input tree is searched again on every enumeration; nothing is cached
							// between runs.
							var2_filter=
							new seq302_filter(closure.var1_filter_elements_qname)
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// An ITR3 with two ScheduleVIA children, where only the second has
							// DeductUndChapVIA, passes seq302 because that stage accepts any
							// ScheduleVIA. It is dropped here because First picks the first
							// ScheduleVIA.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)var2_filter.Current)))))) {
								goto case 2;
							}
							// The element passed up is the one the inner stage produced, so the
							// order of the input is kept through every stage.
							current = var2_filter.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Received from seq300 and passed unchanged to seq302.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq301_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost stage of the Section80CCDEmployer chain. It takes the ITR3 elements under the
		/// first input item and keeps those with a ScheduleVIA child.
		/// </summary>
		class seq302_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq302_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq302_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter_elements_qname
							state = 2;
							// ITR3 is looked up in its own namespace, while ScheduleVIA and every
							// deeper element use the master namespace. Matching needs both the
							// local name and the namespace.
							var2_filter_elements_qname=
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter_elements_qname.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// Exists is true for one or more ScheduleVIA children; how many there
							// are does not matter at this stage.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))) {
								goto case 2;
							}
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
					return false; // no more nodes
				}

				/// <summary>
				/// Releases the ITR3 enumerator if iteration stops before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq302_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Same three-item layout as seq299, but its number comes from Section80CCDEmployer, the
		/// element that seq300 tests for.
		/// </summary>
		class seq303_seq_ : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq303_seq_ closure;

				int state = 1;

				public Enumerator(seq303_seq_ closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// get variable var1_create_attribute_qname
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						// The attribute value is the literal "n". It does not depend on
						// var3_current.
						case 2:
							state = 3;
							// create attribute N
							current = Altova.Functions.Core.CreateAttribute(
								closure.var2_create_qname,
								Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// If the Section80CCDEmployer text is 12000.9, ParseDecimal gives
							// 12000.9 and DecimalToInteger reduces it to a whole number before the
							// unsigned and double steps, so only a whole number reaches the output
							// string.
							current =
							Altova.CoreTypes.DoubleToString(
							Altova.CoreTypes.DecimalToDouble(
							Altova.CoreTypes.ULongToDecimal(
							Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
							Altova.CoreTypes.ParseDecimal(
							Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Section80CCDEmployer","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
										closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false; // no more nodes
				}

				public void Dispose() {}
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node the third item is read from. If it lacks the ScheduleVIA path, the
			/// expression has no element to read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer stage of the Section80CCF chain. It has the same layout as seq300, tests for
		/// Section80CCF, and wraps seq305.
		/// </summary>
		class seq304_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq304_filter closure;

				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq304_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter
							state = 2;
							// seq305 is created only here, so if MoveNext is never called, no
							// search of the input takes place.
							var2_filter=
							new seq305_filter(closure.var1_filter_elements_qname)
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// Only the first DeductUndChapVIA under the first ScheduleVIA is
							// checked for a Section80CCF child.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Section80CCF","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))))) {
								goto case 2;
							}
							// Returns the ITR3 element, so a caller pairs it with seq307 to read
							// the Section80CCF value.
							current = var2_filter.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq304_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage of the Section80CCF chain. Over seq306, it keeps ITR3 elements whose first
		/// ScheduleVIA has DeductUndChapVIA.
		/// </summary>
		class seq305_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq305_filter closure;

				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq305_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter
							state = 2;
							// Hands the raw input on unchanged; taking the first input item is
							// left to seq306.
							var2_filter=
							new seq306_filter(closure.var1_filter_elements_qname)
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// Same test as seq301. The first ScheduleVIA decides, even when a
							// later ScheduleVIA would match.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)var2_filter.Current)))))) {
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq305_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Innermost stage of the Section80CCF chain, filtering ITR3 elements by the presence of
		/// ScheduleVIA.
		/// </summary>
		class seq306_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq306_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(seq306_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter_elements_qname
							state = 2;
							// Pulls the ITR3 children of only the first input item. Later input
							// items do not contribute.
							var2_filter_elements_qname=
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter_elements_qname.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// ITR3 elements without ScheduleVIA are skipped inside the loop, so
							// the caller never sees them and Position does not count them.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))) {
								goto case 2;
							}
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
					return false; // no more nodes
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq306_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence for Section80CCF: the stored node, an attribute with value "n", and
		/// the number string of var3_current's Section80CCF element.
		/// </summary>
		class seq307_seq_ : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq307_seq_ closure;

				int state = 1;

				public Enumerator(seq307_seq_ closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// get variable var1_create_attribute_qname
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						case 2:
							// Moves to state 3 before building the attribute, so the numeric item
							// always comes next, once per enumerator.
							state = 3;
							// create attribute N
							current = Altova.Functions.Core.CreateAttribute(
								closure.var2_create_qname,
								Altova.Functions.Core.Box("n"));
							pos++;
							return true;

						case 3:
							state = 0;
							// Follows the path ScheduleVIA, then DeductUndChapVIA, then
							// Section80CCF, taking the first match at each level. Text 50000
							// becomes decimal 50000, integer 50000, then the string form of the
							// double 50000.
							current =
							Altova.CoreTypes.DoubleToString(
							Altova.CoreTypes.DecimalToDouble(
							Altova.CoreTypes.ULongToDecimal(
							Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
							Altova.CoreTypes.ParseDecimal(
							Altova.CoreTypes.NodeToString(
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Section80CCF","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
										closure.var3_current)))))))))))));
							pos++;
							return true;
						}
					}
					return false; // no more nodes
				}

				/// <summary>
				/// Nothing to release; the closure's nodes are only read.
				/// </summary>
				public void Dispose() {}
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Outer stage of the Section80D chain. Over seq309, it keeps ITR3 elements whose first
		/// DeductUndChapVIA has a Section80D child.
		/// </summary>
		class seq308_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq308_filter closure;

				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq308_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter
							state = 2;
							// The seq309 wrapper is built per enumerator, so two enumerators over
							// one seq308 each walk the input on their own.
							var2_filter=
							new seq309_filter(closure.var1_filter_elements_qname)
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// Checks Section80D under the first DeductUndChapVIA of the first
							// ScheduleVIA. An ITR3 lacking that path at any level is skipped.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("Section80D","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))))) {
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							// Ends the chain for this enumerator: the seq309 enumerator is
							// released once no ITR3 elements remain.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq308_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Middle stage of the Section80D chain. Over seq310, it keeps ITR3 elements whose first
		/// ScheduleVIA has DeductUndChapVIA.
		/// </summary>
		class seq309_filter : System.Collections.IEnumerable {
			class Enumerator: Altova.Mapforce.IMFEnumerator {
				object current = null;
				int pos = 0;

				seq309_filter closure;

				System.Collections.IEnumerator var2_filter;

				int state = 1;

				public Enumerator(seq309_filter closure)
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

				public Object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0) {
						switch (state) {
						case 1:
							// get variable var2_filter
							state = 2;
							// The same unfiltered input is passed on to seq310.
							var2_filter=
							new seq310_filter(closure.var1_filter_elements_qname)
							.GetEnumerator();;
							goto case 2;
							
						case 2:
							if (!(var2_filter.MoveNext())) {
								state = 3;
								goto case 3;
							}
							// Guarantees a DeductUndChapVIA for seq308's outer test, which then
							// looks for Section80D inside it.
							if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
								Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/master"),
									(Altova.Mapforce.IMFNode)var2_filter.Current)))))) {
								goto case 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;
							
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;

						}
					}
					return false; // no more nodes
				}

				public void Dispose()
				{
					// Releases the seq310 enumerator when iteration is abandoned early.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq309_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		partial class seq310_filter : System.Collections.IEnumerable {
			partial class Enumerator: Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// The item from the latest MoveNext, returned through Current.
				/// </summary>
				object current = null;
				int pos = 0;

				seq310_filter closure;

				/// <summary>
				/// The enumerator being stepped through. It is kept in a field so it survives from
				/// one MoveNext call to the next.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
			}

			/// <summary>
			/// The raw input sequence, as handed in by seq309.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq310_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator bound to this instance, so each enumeration starts again
			/// from the input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}

	#endregion MappingMapToExcel_file_3

}
