/*
 * Lazily builds parts of output rows from a tax-return XML tree. Filter chains narrow the first
 * node of an input sequence to ITR6 elements whose ScheduleCFL holds a LossCFFromPrev8thYearFromAY
 * block with a given carry-forward loss child. Sequence types emit three items: a supplied node,
 * an attribute valued "n", and a loss amount rewritten as a number string. Each enumerable keeps
 * its constructor arguments as a closure and hands them to a new Enumerator, a state machine where
 * state 1 starts, 0 means finished, and each MoveNext resumes where the last call returned.
 * Filters nest three deep and pull input only on demand, and each level disposes its inner
 * enumerator when that enumerator is exhausted or when Dispose is called.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6
	{
		partial class seq3024_seq_ : IEnumerable
		{
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items over three calls and then returns false: the closure's node,
				/// a new attribute, and the LossFrmSpecifiedBusCF amount as a number string. Each
				/// case sets the next state before returning, so the following call resumes at the
				/// next case.
				/// </summary>
				public bool MoveNext()
				{
					// Every case here returns, so at most one case runs per call, and state 0
					// skips the switch and falls to the final false.
					while (state != 0) switch (state)
					{
						case 1:
							// sequence: "1"
							state = 2;
							// The stored node is yielded as the first item without being read or
							// changed.
							current = closure.var1_create_attribute_qname;
							// pos counts yielded items, so after the third item Position reads 3.
							pos++;
							return true;
						case 2:
							// sequence: "2"
							state = 3;
							// Second item: an attribute named by the closure's qname, with the
							// boxed string "n" as its value. A new attribute is created each time
							// an enumerator reaches this state.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// sequence: "3"
							state = 0;
							// From var3_current this walks ScheduleCFL, then
							// LossCFFromPrev8thYearFromAY, then CarryFwdLossDetail, then
							// LossFrmSpecifiedBusCF, taking the first match at each level. The
							// text is then converted to decimal, integer, ulong, decimal and
							// double before being formatted as a string. For example, the text
							// "2500" stays 2500 at each step and is emitted as the string form of
							// that double.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
					// Reached once state is 0, so calls after the third item keep returning false
					// and Current keeps the amount string.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outermost of a three-level filter chain. Keeps the ITR6 elements from seq3026_filter
		/// whose first ScheduleCFL/LossCFFromPrev8thYearFromAY/CarryFwdLossDetail path has an
		/// STCGLossCF child.
		/// </summary>
		class seq3025_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed unchanged down the chain; only its first item is ever read, by
			/// seq3027_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq3025_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same closure can be
			/// walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3025_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3025_filter closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext open the inner chain; 0 marks the end.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Enumerator over seq3026_filter's output. It is created on the first MoveNext and
				/// set to null once disposed.
				/// </summary>
				IEnumerator var2_filter;

				/// <summary>
				/// Pulls from the inner filter until an item passes the test, then yields it; the
				/// next call continues from the same inner position. When the inner filter runs
				/// dry, the inner enumerator is disposed and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Runs in state 1 only, so the inner chain is built once per
							// enumerator; control then falls into state 2 without returning.
							var2_filter = new seq3026_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							// Inner filter exhausted: clean up rather than test a stale Current.
							if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
							// Items whose path has no STCGLossCF are skipped by looping back to
							// state 2, so one MoveNext may consume many inner items. If none
							// match, the call ends through state 3 and returns false.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))) { state = 2; goto case 2; }
							// The yielded item is the ITR6 element itself, not the STCGLossCF node
							// that was tested.
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							// State is set to 0 before disposal and the field is nulled after it,
							// so later MoveNext calls return false without using the released
							// enumerator.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					// Lets a caller that stops early release the whole inner chain; after a full
					// run the field is already null.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle filter: passes on the ITR6 elements from seq3027_filter whose first ScheduleCFL
		/// contains a LossCFFromPrev8thYearFromAY element.
		/// </summary>
		class seq3026_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3026_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3026_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3026_filter closure;
				int state = 1;
				IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Opens the innermost filter over the same input sequence this filter
							// received.
							var2_filter = new seq3027_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
							// Only the first ScheduleCFL child is checked, so an element that has
							// the block only under a later ScheduleCFL is skipped.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) { state = 2; goto case 2; }
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							// Releases the innermost filter as soon as it is exhausted, before
							// reporting the end.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Innermost filter and the only one that reads the input: it takes the input's first item
		/// as a node, enumerates its ITR6 children, and keeps those with a ScheduleCFL child.
		/// </summary>
		class seq3027_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3027_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3027_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3027_filter closure;
				int state = 1;
				IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Only the first item of the input sequence is used. Children must
							// match both the local name and the ITR6 namespace, while the
							// ScheduleCFL test below uses the Corpmaster namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
							// One or more ScheduleCFL children satisfy Exists; an ITR6 element
							// without any is skipped by looping back to state 2.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))) { state = 2; goto case 2; }
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							// Disposing here releases the child-element enumerator even when the
							// caller never calls Dispose.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item sequence shaped like seq3024_seq_, but its amount comes from STCGLossCF. The
		/// node, qname and context element fixed at construction feed every enumerator it creates.
		/// </summary>
		class seq3028_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Element from which the ScheduleCFL path for the third item starts.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3028_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3028_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3028_seq_ closure;
				int state = 1;
				
				/// <summary>
				/// Same three steps as the other sequences: the node, the "n" attribute, then the
				/// amount string, followed by false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// sequence: "1"
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// sequence: "2"
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// sequence: "3"
							state = 0;
							// Reads the first STCGLossCF under the first
							// ScheduleCFL/LossCFFromPrev8thYearFromAY/CarryFwdLossDetail of
							// var3_current. For example, the text "300" is parsed as 300, passes
							// through its integer, ulong and double forms, and is then formatted
							// as a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Outer filter over seq3030_filter: keeps the ITR6 elements whose carry-forward detail
		/// path holds an LTCGLossCF element.
		/// </summary>
		class seq3029_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3029_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3029_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3029_filter closure;
				int state = 1;
				IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Builds the middle filter once, on the first call, over the shared
							// input sequence.
							var2_filter = new seq3030_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
							// The LTCGLossCF test follows the first match at each level, so only
							// the first ScheduleCFL, first LossCFFromPrev8thYearFromAY and first
							// CarryFwdLossDetail are searched.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))) { state = 2; goto case 2; }
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Middle filter for the LTCGLossCF chain, with the same LossCFFromPrev8thYearFromAY test
		/// as seq3026_filter.
		/// </summary>
		class seq3030_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3030_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3030_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3030_filter closure;
				int state = 1;
				IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Opens seq3031_filter, which reads the ITR6 children of the input's
							// first item.
							var2_filter = new seq3031_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
							// Skipping non-matching elements inside one call keeps Position equal
							// to the number of elements actually yielded.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) { state = 2; goto case 2; }
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Innermost filter for the LTCGLossCF chain: ITR6 children of the input's first item that
		/// have a ScheduleCFL child.
		/// </summary>
		class seq3031_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3031_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3031_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3031_filter closure;
				int state = 1;
				IEnumerator var2_filter_elements_qname;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// A fresh child-element enumeration is started for each enumerator, so
							// separate walks do not share position.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))) { state = 2; goto case 2; }
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

		}

		/// <summary>
		/// Three-item sequence whose amount comes from LTCGLossCF under the same ScheduleCFL path.
		/// </summary>
		class seq3032_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq3032_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3032_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3032_seq_ closure;
				int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							// sequence: "1"
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// sequence: "2"
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
							pos++;
							return true;
						case 3:
							// sequence: "3"
							state = 0;
							// Same conversion chain as the other sequences, applied to the first
							// LTCGLossCF found along the first-match path from var3_current.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Outer filter over seq3034_filter: keeps the ITR6 elements whose carry-forward detail
		/// path holds an OthSrcLossRaceHorseCF element.
		/// </summary>
		class seq3033_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3033_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3033_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3033_filter closure;
				int state = 1;
				IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Creates the middle filter lazily, on the first call only.
							var2_filter = new seq3034_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
							// An element is yielded only when an OthSrcLossRaceHorseCF exists
							// under the first CarryFwdLossDetail of the first matching path.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))) { state = 2; goto case 2; }
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle filter of the OthSrcLossRaceHorseCF chain: requires LossCFFromPrev8thYearFromAY
		/// under the first ScheduleCFL.
		/// </summary>
		class seq3034_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq3034_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				public Enumerator(seq3034_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3034_filter closure;
				int state = 1;
				IEnumerator var2_filter;

				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
							//filter: "1"
							state = 2;
							// Opens seq3035_filter over the same input sequence passed to this
							// chain.
							var2_filter = new seq3035_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
						case 2:
							//filter: "2"
							state = 2;
							if (!var2_filter.MoveNext()) { state = 3; goto case 3; }
							// Elements failing the test are skipped within the same call, so one
							// MoveNext may consume many inner items.
							if (!(Core.Exists(Core.FilterElements(Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) { state = 2; goto case 2; }
							current = var2_filter.Current;
							pos++;
							return true;
						case 3:
							//filter: "3"
							state = 0;
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		partial class seq3035_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence kept for each enumerator created by GetEnumerator.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq3035_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the enclosing filter so MoveNext can reach its input sequence.
				/// </summary>
				public Enumerator(seq3035_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq3035_filter closure;
				/// <summary>
				/// Begins at 1, the start state; 0 means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Enumerator over ITR6 child elements, held between calls so filtering resumes
				/// where it stopped.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
			}

		}
	}
}
