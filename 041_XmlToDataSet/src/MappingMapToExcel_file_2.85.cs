/*
 * Builds lazily evaluated node sequences over an XML tree whose elements carry the ITR2 and master
 * namespaces. The filter classes scan the ITR2 children of the input's first item and keep those
 * that contain ScheduleCYLA/SpeculativeInc, and two of them stack a further IncCYLA child test on
 * top of a base filter's output. The seq_ classes emit a fixed three-item sequence: a supplied
 * node, a new attribute with value "n", and a whole-number text read from a field below
 * SpeculativeInc/IncCYLA. Each type is an IEnumerable whose nested Enumerator is a resumable state
 * machine: state records where MoveNext resumes (0 means finished), pos counts the items handed
 * out, and current holds the last item. Nothing is read until enumeration, and each GetEnumerator
 * call starts an independent pass over the captured inputs.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Web;




namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq924_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read from it until an enumerator's first
			/// MoveNext takes its first item.
			/// </summary>
			public seq924_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator in state 1, so two loops over the same instance
			/// scan independently and each builds its own inner enumerator.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields matching ITR2 elements one per MoveNext, keeping its place between calls in
			/// state and the inner enumerator.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item returned by the last successful MoveNext; a MoveNext that returns
				/// false leaves it unchanged.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the matches returned so far and is what Position reports; after two
				/// successful MoveNext calls it is 2.
				/// </summary>
				int pos;
				/// <summary>
				/// The owning sequence, read only on the first MoveNext for its captured input.
				/// </summary>
				seq924_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR2 children; it is null before the first MoveNext
				/// and after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq924_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so that the first MoveNext falls out of the switch into the setup
				/// code; 2 resumes the scan, 3 jumps to cleanup, and 0 means finished.
				/// </summary>
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Resumes the scan and returns true with the next ITR2 element whose first
				/// ScheduleCYLA child has a SpeculativeInc child, or false once the children run
				/// out. Example: three ITR2 children where only the second qualifies give true (the
				/// second), then false, then false again.
				/// </summary>
				public bool MoveNext() {
					// Runs only while unfinished, so after state 0 every call returns false at
					// once.
					while (state != 0)
					{
						switch (state)
						{
						// The break leaves only the switch, which sends control to the one-time
						// setup below.
						case 1:
						{
							break;
						}
						// Jumps back into the scan loop without rebuilding the inner enumerator,
						// so the scan continues after the last match.
						case 2:
						goto Label_0;
						// Goes straight to cleanup once the children have been exhausted.
						case 3:
						goto Label_1;
						default:
						continue;
						}
						// Set before the inner enumerator is built so that any later call resumes
						// inside the loop instead of building it again.
						state = 2;
							// Uses the first item of the input as the context node and enumerates
							// its child elements named ITR2 in the ITR2 namespace; later items of
							// the input are never searched.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						Label_0: ;
						for (;;)
						{
							state = 2;
							// When the children run out, state 3 marks that the next step is
							// cleanup.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto Label_1;
							}
							// Keeps the candidate only if its first ScheduleCYLA child in the
							// master namespace has at least one SpeculativeInc child; Exists turns
							// that filtered child sequence into the test.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {break;}
							// A candidate that fails the test is skipped, and the loop asks the
							// inner enumerator for the next one.
							state = 2;
						}
						// Returns the ITR2 element itself, not its descendant; state stays 2, so
						// the next call continues after it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Cleanup sets the finished state first, so no later call reaches this
						// code again.
						Label_1: ;
						state = 0;
						// The field is nulled after release, so Dispose does not get the already
						// released enumerator a second time.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when enumeration stops early, for example a loop
				/// that breaks after the first match; after normal exhaustion the field is already
				/// null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Produces exactly three items in a fixed order, with no filtering: the given node, an
		/// attribute valued "n", and a number read below SpeculativeInc/IncCYLA.
		/// </summary>
		private class seq925_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the third item's value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq925_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call starts a new enumerator at state 1, so every pass yields all three items
			/// again and creates a fresh attribute.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq925_seq_ closure;
				public Enumerator(seq925_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call returns the item for the current state and advances it from 1 to 2 to
				/// 3 to 0; the fourth and any later call return false.
				/// </summary>
				public bool MoveNext() {
					for (;;)
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							// Creates a new attribute named by var2_create_qname with the boxed
							// string "n" as its value; a fresh attribute is made on each pass.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Walks first ScheduleCYLA, first SpeculativeInc, first IncCYLA and
							// first IncOfCurYrUnderThatHead under var3_current, then parses that
							// node's text as a decimal. The value then goes through
							// DecimalToInteger, an unsigned long round trip and a double before
							// becoming text. Example: the text "2500" parses to 2500, stays 2500
							// through the integer steps and reaches DoubleToString as 2500.0.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						default:
						// State 0 is reached after the third item, so the sequence ends there.
						return false;
						}
				}
				/// <summary>
				/// Holds no inner enumerator or other resource, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Narrows the output of seq927_filter (ITR2 elements with ScheduleCYLA/SpeculativeInc) to
		/// those whose IncCYLA under that path also has an HPlossCurYrSetoff child.
		/// </summary>
		private class seq926_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to a new seq927_filter on the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq926_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq926_filter closure;
				/// <summary>
				/// Enumerator over the seq927_filter output; this enumerator creates it and is
				/// responsible for disposing it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq926_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same resumable scan as seq924_filter, except that candidates come from the base
				/// filter and must pass a deeper test.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							break;
						}
						case 2:
						goto Label_0;
						case 3:
						goto Label_1;
						default:
						continue;
						}
						state = 2;
							// The base filter is built here and not in the constructor, so each
							// enumerator gets its own pass over the input.
							var2_filter = new seq927_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0: ;
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto Label_1;
							}
							// Follows the first ScheduleCYLA, first SpeculativeInc and first
							// IncCYLA, then requires at least one HPlossCurYrSetoff child; an
							// element whose IncCYLA lacks it is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {break;}
							state = 2;
						}
						// Returns the ITR2 element that passed both the base test and this test.
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1: ;
						state = 0;
						// Disposing the outer stage also closes the seq927_filter enumerator and
						// its own inner enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					// Early release closes the base filter's enumerator along with this one.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Applies the same ITR2 plus ScheduleCYLA/SpeculativeInc test as seq924_filter and serves
		/// as the source sequence for seq926_filter.
		/// </summary>
		private class seq927_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq927_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq927_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq927_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							break;
						}
						case 2:
						goto Label_0;
						case 3:
						goto Label_1;
						default:
						continue;
						}
						state = 2;
							// Only the first item of the input is used as the parent whose ITR2
							// children are scanned.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						Label_0: ;
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto Label_1;
							}
							// Candidates without a SpeculativeInc child under their first
							// ScheduleCYLA are skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {break;}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						Label_1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq925_seq_, but the third item is read from HPlossCurYrSetoff
		/// instead.
		/// </summary>
		private class seq928_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq928_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq928_seq_ closure;
				public Enumerator(seq928_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns the node, then the "n" attribute, then the converted number, and returns
				/// false from the fourth call on.
				/// </summary>
				public bool MoveNext() {
					for (;;)
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// The path is first ScheduleCYLA, first SpeculativeInc, first IncCYLA,
							// first HPlossCurYrSetoff. Example: the text "750" becomes decimal
							// 750, stays 750 through the integer and unsigned long steps, and
							// reaches DoubleToString as 750.0.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						default:
						return false;
						}
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Narrows the output of seq930_filter to ITR2 elements whose IncCYLA under
		/// ScheduleCYLA/SpeculativeInc has an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq929_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq929_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq929_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(seq929_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							break;
						}
						case 2:
						goto Label_0;
						case 3:
						goto Label_1;
						default:
						continue;
						}
						state = 2;
							// The base filter's enumerator is created on the first call and owned
							// by this enumerator until cleanup or Dispose.
							var2_filter = new seq930_filter(closure.var1_filter_elements_qname).GetEnumerator();
						Label_0: ;
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto Label_1;
							}
							// Elements passed by the base filter that lack
							// OthSrcLossNoRaceHorseSetoff under the first IncCYLA are skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {break;}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						Label_1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Applies the same base ITR2 plus ScheduleCYLA/SpeculativeInc test and serves as the
		/// source sequence for seq929_filter.
		/// </summary>
		private class seq930_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq930_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq930_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq930_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							break;
						}
						case 2:
						goto Label_0;
						case 3:
						goto Label_1;
						default:
						continue;
						}
						state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						Label_0: ;
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto Label_1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {break;}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						Label_1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq925_seq_, with the third item taken from
		/// OthSrcLossNoRaceHorseSetoff below ScheduleCYLA/SpeculativeInc/IncCYLA.
		/// </summary>
		private class seq931_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq931_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq931_seq_ closure;
				public Enumerator(seq931_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					for (;;)
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// The value is read from the first OthSrcLossNoRaceHorseSetoff under
							// the first IncCYLA, then goes through the same decimal, integer,
							// unsigned long and double conversions before it becomes text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						default:
						return false;
						}
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Applies the same base ITR2 plus ScheduleCYLA/SpeculativeInc test as seq924_filter, with
		/// no further stage stacked on it in this code.
		/// </summary>
		private class seq932_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq932_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq932_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq932_filter closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
						case 1:
						{
							break;
						}
						case 2:
						goto Label_0;
						case 3:
						goto Label_1;
						default:
						continue;
						}
						state = 2;
							// The context node is the first item of the captured input; its ITR2
							// children are the candidates.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						Label_0: ;
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto Label_1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {break;}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						Label_1: ;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq925_seq_, with the third item read from
		/// IncOfCurYrAfterSetOff below ScheduleCYLA/SpeculativeInc/IncCYLA.
		/// </summary>
		private class seq933_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq933_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq933_seq_ closure;
				public Enumerator(seq933_seq_ closure) {
					this.closure = closure;
				}
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					for (;;)
						switch (state)
						{
						case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						}
						case 2:
						{
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						}
						case 3:
						{
							state = 0;
							// Example: the text "1200" under IncOfCurYrAfterSetOff parses to 1200,
							// stays whole through the integer steps and reaches DoubleToString as
							// 1200.0.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
						default:
						return false;
						}
				}
				public void Dispose() {
				}
			}
		}
		private partial class seq934_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence captured for this filter's enumerators; it is read only when
			/// enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq934_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call creates an independent enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// The last item returned by MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// The number of items returned so far, exposed through Position.
				/// </summary>
				int pos;
				seq934_filter closure;
				/// <summary>
				/// Inner enumerator that this enumerator owns and must release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq934_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// The first MoveNext starts from state 1.
				/// </summary>
				int state = 1;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}

	}
}
