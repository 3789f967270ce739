/*
 * Lazily builds a fixed run of 48 elements. All of them share one element name and one common
 * node, and each adds its own second node and a fixed string. The enumerator of seq118_seq_ walks
 * through 48 states. At each state it reads qualified-name nodes from its closure, wraps two of
 * them in the matching seq119_seq_ to seq166_seq_ instance, and passes that to
 * Altova.Functions.Core.CreateElement as the content. Each content sequence yields its two nodes
 * and then its string, always in that order. Nothing is created until MoveNext is called, and
 * every enumerator keeps its own state integer, where 0 means finished.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using Altova;
	using Altova.Mapforce;

	/// <summary>
	/// MapForce Proxy class that performs the transformation.
	/// </summary>
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider {

		private partial class seq118_seq_ : System.Collections.IEnumerable {

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Produces one element per call, 48 in all, in a fixed order set by state. Every
				/// element takes closure.var1_create_qname as its name and gets a content sequence
				/// of closure.var2_create_attribute_qname plus one further node that advances by
				/// one each step. State 1 pairs var2 with var3 through seq119_seq_, state 2 pairs
				/// var2 with var4 through seq120_seq_, and so on up to state 48 with var50 through
				/// seq166_seq_.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call; the loop
					// only serves to skip the switch once state has reached 0.
					while (state != 0) switch (state) {
						// Each case sets the next state before building current, so the following
						// call resumes at the next element even though this call returns at once.
						case 1:
							state = 2;
							// A new seq119_seq_ is built for this element; it only holds the two
							// node references and yields nothing until something enumerates it.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq119_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// pos counts elements handed out, so it is 1 after state 1 and 48
							// after state 48.
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq120_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq121_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq122_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq123_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq124_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq125_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq126_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq127_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq128_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq129_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
							return true;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq130_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq131_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq132_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
							return true;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq133_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
							return true;
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq134_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
							return true;
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq135_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
							return true;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq136_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
							return true;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq137_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
							return true;
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq138_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
							return true;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq139_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
							return true;
						// Every state follows one rule: the node field is var followed by the
						// state plus 2, and the content class is seq followed by the state plus
						// 118, so state 22 uses var24 with seq140_seq_.
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq140_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
							return true;
						case 23:
							state = 24;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq141_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
							return true;
						case 24:
							state = 25;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq142_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
							pos++;
							return true;
						case 25:
							state = 26;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq143_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
						case 26:
							state = 27;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq144_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
							return true;
						case 27:
							state = 28;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq145_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
							pos++;
							return true;
						case 28:
							state = 29;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq146_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
							pos++;
							return true;
						case 29:
							state = 30;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq147_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
							pos++;
							return true;
						case 30:
							state = 31;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq148_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
							pos++;
							return true;
						case 31:
							state = 32;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq149_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
							pos++;
							return true;
						case 32:
							state = 33;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq150_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
							pos++;
							return true;
						case 33:
							state = 34;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq151_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
							pos++;
							return true;
						case 34:
							state = 35;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq152_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
							pos++;
							return true;
						case 35:
							state = 36;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq153_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
							pos++;
							return true;
						case 36:
							state = 37;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq154_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
							pos++;
							return true;
						case 37:
							state = 38;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq155_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
							pos++;
							return true;
						case 38:
							state = 39;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq156_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
							pos++;
							return true;
						case 39:
							state = 40;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq157_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
							pos++;
							return true;
						case 40:
							state = 41;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq158_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
							pos++;
							return true;
						case 41:
							state = 42;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq159_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
							pos++;
							return true;
						case 42:
							state = 43;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq160_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
							pos++;
							return true;
						case 43:
							state = 44;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq161_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
							pos++;
							return true;
						case 44:
							state = 45;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq162_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
							pos++;
							return true;
						case 45:
							state = 46;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq163_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
							pos++;
							return true;
						case 46:
							state = 47;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq164_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
							pos++;
							return true;
						case 47:
							state = 48;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq165_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
							pos++;
							return true;
						// Last element: state becomes 0 before returning true, so this call still
						// yields the var50 element and the next call skips the loop and returns
						// false.
						case 48:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq166_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
							pos++;
							return true;
						// Only reached for a state outside 1 to 48, which this switch never
						// assigns; it ends the sequence instead of throwing.
						default: return false;
					};
					// Reached once state is 0, that is after the 48th element and on every later
					// call.
					return false;
				}

				/// <summary>
				/// Nothing is released here, and calling it leaves state and pos unchanged.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Content for the first element of seq118_seq_: it yields the shared node, then the node
		/// for this element only, then a fixed string. Every seqN_seq_ class below has the same
		/// shape and differs only in that string.
		/// </summary>
		private class seq119_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Last item yielded; it is null until the first successful MoveNext and keeps the
				/// string after the sequence ends.
				/// </summary>
				private object current;

				/// <summary>
				/// Number of items yielded so far, from 0 up to 3.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Owner of the two nodes; the enumerator reads its fields on each step, so all
				/// enumerators of one instance see the same references.
				/// </summary>
				private MappingMapToExcel_file_3.seq119_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq119_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Step to run next: 1, 2 and 3 yield the three items in order, and 0 means
				/// finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Sets the finished state and clears pos, so MoveNext after Reset returns false; a
				/// new pass comes from calling GetEnumerator again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals the count of items returned so far, for example 2 once both nodes have
				/// been yielded.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// One pass runs like this: the first call returns true with the shared node and
				/// pos 1, the second with the element's own node and pos 2, and the third with the
				/// string and pos 3. The fourth call returns false, with current still holding the
				/// string.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							// The third item is a plain string rather than a node, which is why
							// current and Current are typed object.
							current = @"IncomeFromSal";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			/// <summary>
			/// Shared node, received from closure.var2_create_attribute_qname of seq118_seq_; every
			/// one of the 48 content sequences gets the same reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Node for this element only, received from closure.var3_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references exactly as given with no null check; a null argument would
			/// simply be yielded as a null item.
			/// </summary>
			public seq119_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator on every call, each starting at state 1, so several passes
			/// over one instance do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the second element, created by state 2 of seq118_seq_ with the shared node
		/// and var4; only the closing string differs from seq119_seq_.
		/// </summary>
		private class seq120_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq120_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq120_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Yields exactly three items, so the two nodes always come before the string in
				/// the content passed to CreateElement.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"TotalIncomeOfHP";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The first argument is always the shared node and the second the var4 node; swapping
			/// them at the call site would swap the first two items yielded.
			/// </summary>
			public seq120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the third element, created by state 3 of seq118_seq_ with the shared node
		/// and var5.
		/// </summary>
		private class seq121_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq121_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq121_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1, so a new enumerator yields on its first MoveNext without any setup
				/// call.
				/// </summary>
				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) switch (state) {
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
						// The last step sets 0 first, so the call that returns the string is also
						// the one that ends the sequence.
						case 3:
							state = 0;
							current = @"CurrentYearLoss";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the fourth element, created by state 4 of seq118_seq_ with the shared node
		/// and var6.
		/// </summary>
		private class seq122_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq122_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq122_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads pos without side effects; before any MoveNext it is 0, and after a full
				/// pass it is 3.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"BroughtFwdLossesSetoff";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Called only from state 4 of seq118_seq_, which always passes the shared node first.
			/// </summary>
			public seq122_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the fifth element, created by state 5 of seq118_seq_ with the shared node
		/// and var7.
		/// </summary>
		private class seq123_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq123_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq123_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Reads the closure fields at the moment of each call and hands out exactly the
				/// references the constructor stored.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"GrossTotIncome";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq123_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the sixth element, created by state 6 of seq118_seq_ with the shared node
		/// and var8.
		/// </summary>
		private class seq124_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq124_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq124_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"DeductionsUnderScheduleVIA";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				/// <summary>
				/// Empty; the enumerator holds no resource that needs releasing.
				/// </summary>
				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq124_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the seventh element, created by state 7 of seq118_seq_ with the shared node
		/// and var9.
		/// </summary>
		private class seq125_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq125_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq125_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// After state 3 returns the string, state 0 makes every further call return false
				/// without touching current or pos.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"TotalIncome";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq125_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the eighth element, created by state 8 of seq118_seq_ with the shared node
		/// and var10.
		/// </summary>
		private class seq126_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq126_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq126_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Same three-step walk as in the classes above; only the string literal in state 3
				/// differs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"NetAgricultureIncome";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq126_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Content for the ninth element, created by state 9 of seq118_seq_ with the shared node
		/// and var11.
		/// </summary>
		private class seq127_seq_ : System.Collections.IEnumerable {

			private class Enumerator: Altova.Mapforce.IMFEnumerator {

				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq127_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq127_seq_ closure) {
					this.closure = closure;
				}

				int state = 1;

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) switch (state) {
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
							current = @"AggregateIncome";
							pos++;
							return true;
						default: return false;
					};
					return false;
				}

				public void Dispose() {
				}
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps the two references for the lifetime of this instance; every enumerator it
			/// hands out reads them.
			/// </summary>
			public seq127_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call gives a separate enumerator, so a second pass over the same content starts
			/// again at the shared node.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}

		private partial class seq128_seq_ : System.Collections.IEnumerable {

			private partial class Enumerator: Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Last item yielded for the tenth element's content, which state 10 of seq118_seq_
				/// creates with the shared node and var12.
				/// </summary>
				private object current;

				private int pos = 0;

				private MappingMapToExcel_file_3.seq128_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq128_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Same meaning as in the classes above: 1 to 3 select the item to yield next and 0
				/// means finished.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Moves to the finished state and clears pos, so a new enumerator is needed for
				/// another pass.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
			}
			/// <summary>
			/// Shared node, the same reference that every content sequence receives from
			/// seq118_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Node for the tenth element only, received from closure.var12_create_attribute_qname.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references without checking or copying the nodes they point to.
			/// </summary>
			public seq128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator starting at state 1 on each call.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
	}
}
