/*
 * Provides lazy node sequences: chains of filters select ITR5 elements by what lies under their
 * ScheduleBFLA child, and three-item sequences emit an attribute node, a new attribute holding
 * "n", and a numeric string read from that ScheduleBFLA branch. The filters nest. seq1160 and
 * seq1164 (and likewise seq1156) take the ITR5 children of the first input node that have a
 * ScheduleBFLA child, seq1159 and seq1163 (and seq1155) keep those whose ScheduleBFLA has
 * ProfitFrmRaceHorse, and seq1158 and seq1162 keep those whose IncBFLA below it holds
 * BFUnabsorbedDeprSetoff or BFAllUs35Cl4Setoff. Each filter enumerator is a state machine: state 1
 * builds its source, state 2 pulls and tests, state 3 releases the source, and state 0 ends.
 * Nothing is read until MoveNext runs, and because inputs are kept on the outer enumerable, each
 * GetEnumerator call starts again from the same inputs.
 */
using System;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
	
	private partial class seq1155_filter : System.Collections.IEnumerable {
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			
			/// <summary>
			/// Runs inside an endless loop so that setting a state and then breaking re-enters the
			/// switch in the same call. The first call therefore goes from state 1 straight into
			/// state 2 and can return the first match at once. State 2 pulls from seq1156 and loops
			/// past nodes that fail the test until one passes or the source ends.
			/// </summary>
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// The inner sequence is built only here, on the first MoveNext, from the
						// input held by the outer enumerable.
						var2_filter = new seq1156_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						// An exhausted source sends the next pass to state 3, which returns false.
						// Any later call falls into default and also returns false.
						if (!var2_filter.MoveNext()) {
							state = 3;
							break;
						}
						// Only the first ScheduleBFLA child is looked at, so a ProfitFrmRaceHorse
						// under a second ScheduleBFLA would not let the node pass.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							// The matching ITR5 node is returned as it came from the source.
							// Position counts matches, so it reads 1 after the first one.
							current = var2_filter.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						// The source is released as soon as it runs out, so it is freed even when
						// the caller never calls Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					default:
						return false;
					}
				}
			}

			/// <summary>
			/// Lets a caller that stops before the end release the inner sequence. Clearing the
			/// field drops this enumerator's reference to it.
			/// </summary>
			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}

	/// <summary>
	/// Yields the ITR5 children of the first node of its input, keeping only those with at least
	/// one ScheduleBFLA child. It is the source that seq1155 filters further.
	/// </summary>
	private class seq1156_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			/// <summary>
			/// Holds the last returned node. It is null before the first match, and it keeps the
			/// last match after the end, because state 3 does not clear it.
			/// </summary>
			object current;
			int pos;
			/// <summary>
			/// Outer enumerable holding the input. It is shared by every enumerator that
			/// GetEnumerator creates from it.
			/// </summary>
			seq1156_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			/// <summary>
			/// Starts at 1 so the first MoveNext builds the source. State 2 means pulling, 3 means
			/// releasing, and 0 means finished.
			/// </summary>
			int state = 1;
			
			public Enumerator(seq1156_filter closure) {
				this.closure = closure;
			}
			
			/// <summary>
			/// Sets the state to 0, which MoveNext handles in default by returning false. To walk
			/// the sequence again, take a new enumerator from GetEnumerator.
			/// </summary>
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// Only the first node of the input is used as the parent, so ITR5 elements
						// under any later input node are not visited.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							break;
						}
						// Exists is true when the ScheduleBFLA filter yields at least one element.
						// An ITR5 node without that child is skipped and the loop pulls the next
						// one.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}

		/// <summary>
		/// Input sequence kept from the constructor and read by each enumerator when it reaches
		/// state 1.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1156_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}
	
	/// <summary>
	/// Produces a fixed sequence of three items. They are the given attribute node, a new attribute
	/// named by the given QName with the text "n", and a string made from the
	/// BFlossPrevYrUndSameHeadSetoff value under the given node.
	/// </summary>
	private class seq1157_seq_ : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1157_seq_ closure;
			int state = 1;
			
			public Enumerator(seq1157_seq_ closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			/// <summary>
			/// Each call returns one item and moves the state on by one. Calls one, two and three
			/// return true with Position 1, 2 and 3. The fourth call finds state 0 and returns
			/// false through default.
			/// </summary>
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// The first item is the node passed to the constructor, returned without
						// being changed.
						current = closure.var1_create_attribute_qname; pos++;
						return true;
					case 2:
						state = 3;
						// The literal "n" is boxed so it can serve as the value of the new
						// attribute.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
						return true;
					case 3:
						state = 0;
						// Follows the first element at each step of the ScheduleBFLA,
						// ProfitFrmRaceHorse, IncBFLA and BFlossPrevYrUndSameHeadSetoff path, then
						// takes its text. That text is parsed as a decimal and passed through
						// integer, unsigned long, decimal and double conversions before being
						// turned into a string. The work runs only when the third item is asked
						// for, so anything that goes wrong on that path happens on this call and
						// not at construction.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++;
						return true;
					default:
						return false;
					}
				}
			}

			/// <summary>
			/// Empty because this sequence holds no inner enumerator that needs releasing.
			/// </summary>
			public void Dispose() {
			}
		}

		/// <summary>
		/// Node returned unchanged as the first item.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name of the attribute created for the second item.
		/// </summary>
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Node where the ScheduleBFLA path for the third item starts.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		public seq1157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}

	/// <summary>
	/// Outer stage of its chain. It keeps ITR5 nodes from seq1159 whose ScheduleBFLA,
	/// ProfitFrmRaceHorse and IncBFLA path ends in at least one BFUnabsorbedDeprSetoff element.
	/// </summary>
	private class seq1158_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1158_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
			
			public Enumerator(seq1158_filter closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			/// <summary>
			/// Works like the other filters: state 1 builds the seq1159 source and drops into state
			/// 2 in the same call. State 2 keeps pulling until a node passes or the source ends.
			/// </summary>
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// Building seq1159 here builds seq1160 beneath it, so one call starts the
						// whole three-stage chain.
						var2_filter = new seq1159_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						if (!var2_filter.MoveNext()) {
							state = 3;
							break;
						}
						// Each step takes only the first matching child, so a single path is
						// tested. A BFUnabsorbedDeprSetoff under a later IncBFLA or
						// ProfitFrmRaceHorse sibling is not seen.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
														(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							// The ITR5 node is returned, not the BFUnabsorbedDeprSetoff element
							// that made it pass.
							current = var2_filter.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						// Releasing the source here also ends the inner stages' use of their own
						// sources, which they have already released on running out.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}

		/// <summary>
		/// Input handed unchanged to seq1159 and, through it, to seq1160.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1158_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}

	/// <summary>
	/// Middle stage of the BFUnabsorbedDeprSetoff chain. It keeps ITR5 nodes from seq1160 whose
	/// first ScheduleBFLA child has a ProfitFrmRaceHorse child, so the outer stage only tests nodes
	/// where that part of the path exists.
	/// </summary>
	private class seq1159_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1159_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
			
			public Enumerator(seq1159_filter closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// The innermost stage is created on the first MoveNext with the same input
						// this stage was given.
						var2_filter = new seq1160_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						if (!var2_filter.MoveNext()) {
							state = 3;
							break;
						}
						// Only the first ScheduleBFLA child is checked for ProfitFrmRaceHorse, the
						// same as in seq1155.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							// A passing node moves outward unchanged, and Position counts only the
							// nodes that passed here.
							current = var2_filter.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1159_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}
	
	/// <summary>
	/// Innermost stage of the BFUnabsorbedDeprSetoff chain. It follows the same steps as
	/// seq1156_filter: ITR5 children of the first input node that have a ScheduleBFLA child.
	/// </summary>
	private class seq1160_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1160_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
			
			public Enumerator(seq1160_filter closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// The parent is the first node of the input, and its ITR5 children are
						// enumerated lazily as MoveNext asks for them.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							break;
						}
						// A node with no ScheduleBFLA child is dropped here, before the outer
						// stages look into that branch.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1160_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}
	
	/// <summary>
	/// Three-item sequence like seq1157_seq_. Its third item is taken from BFUnabsorbedDeprSetoff
	/// instead of BFlossPrevYrUndSameHeadSetoff.
	/// </summary>
	private class seq1161_seq_ : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1161_seq_ closure;
			int state = 1;
			
			public Enumerator(seq1161_seq_ closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			/// <summary>
			/// One item per call, in the order given attribute, new "n" attribute, then the number
			/// string. After three true results, the next call returns false.
			/// </summary>
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname; pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
						return true;
					case 3:
						state = 0;
						// Follows the first element at each step of the ScheduleBFLA,
						// ProfitFrmRaceHorse, IncBFLA and BFUnabsorbedDeprSetoff path. It turns
						// that element's text into a string through the same chain of conversions
						// as in seq1157_seq_, and only when this third item is asked for.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++;
						return true;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
			}
		}

		/// <summary>
		/// Node returned as is for the first item.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name used for the attribute created for the second item.
		/// </summary>
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Start node of the ScheduleBFLA path read for the third item.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		public seq1161_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}

	/// <summary>
	/// Outer stage of the BFAllUs35Cl4Setoff chain. It keeps ITR5 nodes from seq1163 whose
	/// ScheduleBFLA, ProfitFrmRaceHorse and IncBFLA path has a BFAllUs35Cl4Setoff element.
	/// </summary>
	private class seq1162_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1162_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
			
			public Enumerator(seq1162_filter closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// Creating seq1163 here also creates seq1164 beneath it, so the chain
						// starts on this first MoveNext.
						var2_filter = new seq1163_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						if (!var2_filter.MoveNext()) {
							state = 3;
							break;
						}
						// First-child steps at each level mean only one ScheduleBFLA,
						// ProfitFrmRaceHorse and IncBFLA path is tested per node.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
														(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
						{
							current = var2_filter.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						// The chained source is released once it runs out, before false is
						// returned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1162_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}

	/// <summary>
	/// Middle stage of the BFAllUs35Cl4Setoff chain. It passes on ITR5 nodes from seq1164 whose
	/// first ScheduleBFLA child has a ProfitFrmRaceHorse child.
	/// </summary>
	private class seq1163_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1163_filter closure;
			System.Collections.IEnumerator var2_filter;
			int state = 1;
			
			public Enumerator(seq1163_filter closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// The innermost stage is created lazily from the same input.
						var2_filter = new seq1164_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						if (!var2_filter.MoveNext()) {
							state = 3;
							break;
						}
						// A node whose first ScheduleBFLA has no ProfitFrmRaceHorse is skipped,
						// and the loop pulls the next one.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
									Altova.Functions.Core.FilterElements(
										Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
										(Altova.Mapforce.IMFNode)var2_filter.Current)))))
						{
							current = var2_filter.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1163_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}
	
	/// <summary>
	/// Innermost stage of the BFAllUs35Cl4Setoff chain. It yields the ITR5 children of the first
	/// input node that have a ScheduleBFLA child.
	/// </summary>
	private class seq1164_filter : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1164_filter closure;
			System.Collections.IEnumerator var2_filter_elements_qname;
			int state = 1;
			
			public Enumerator(seq1164_filter closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						// Only the first input node is read as the parent of the ITR5 elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
							Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"),
							(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 3;
							break;
						}
						// The test needs only one ScheduleBFLA child to exist. What lies under it
						// is checked by the outer stages.
						if (Altova.Functions.Core.Exists(
							Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current; pos++;
							return true;
						}
						break;
					case 3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1164_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}
	
	/// <summary>
	/// Three-item sequence like seq1157_seq_. Its third item comes from BFAllUs35Cl4Setoff.
	/// </summary>
	private class seq1165_seq_ : System.Collections.IEnumerable {
		private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			object current;
			int pos;
			seq1165_seq_ closure;
			int state = 1;
			
			public Enumerator(seq1165_seq_ closure) {
				this.closure = closure;
			}
			
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
			
			/// <summary>
			/// One item per call, in the same three steps as the other sequences. The fourth call
			/// returns false.
			/// </summary>
			public bool MoveNext() {
				for (;;) {
					switch (state) {
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname; pos++;
						return true;
					case 2:
						state = 3;
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
						return true;
					case 3:
						state = 0;
						// Reads the first BFAllUs35Cl4Setoff along the first ScheduleBFLA,
						// ProfitFrmRaceHorse and IncBFLA path of the start node. It converts that
						// element's text through decimal, integer, unsigned long, decimal and
						// double into a string, lazily on this call.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++;
						return true;
					default:
						return false;
					}
				}
			}

			public void Dispose() {
			}
		}

		/// <summary>
		/// Node returned unchanged as the first item.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name of the new attribute whose value is "n".
		/// </summary>
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Node from which the ScheduleBFLA path for the third item is followed.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		public seq1165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}

	private partial class seq1166_filter : System.Collections.IEnumerable {
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
			/// <summary>
			/// Last returned node. It is null before the first result.
			/// </summary>
			object current;
			int pos;
			seq1166_filter closure;
			/// <summary>
			/// Source enumerator, kept so that it can be disposed when the sequence ends.
			/// </summary>
			System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1, as in the other filters, so the first MoveNext builds the source.
			/// </summary>
			int state = 1;
			
			public Enumerator(seq1166_filter closure) {
				this.closure = closure;
			}
			
			/// <summary>
			/// Moves to state 0, the same value the other filters use for finished. Take a new
			/// enumerator from GetEnumerator to start over.
			/// </summary>
			public void Reset() { state = 0; pos = 0; }
			public int Position { get { return pos; } }
			public object Current {
				get {
					return current;
				}
			}
		}

		/// <summary>
		/// Input kept for the enumerators this sequence creates.
		/// </summary>
		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq1166_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
		/// <summary>
		/// Each call returns a new enumerator in state 1, sharing this object's input.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
	}
}
}
