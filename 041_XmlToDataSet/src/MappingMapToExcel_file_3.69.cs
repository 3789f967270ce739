/*
 * Produces lazily stepped sequences of nodes and values that serve as element and attribute
 * content for the mapping's output tree. Each seqNNN class stores its constructor arguments in
 * fields, and GetEnumerator hands that instance to a fresh Enumerator as its closure. MoveNext
 * then walks an integer state through numbered cases, setting Current, incrementing Position and
 * returning true once per call, until state 0 ends the sequence. seq728's enumerator yields an
 * attribute, a ready node and two elements whose content comes from seq729_seq_ and seq753_join.
 * seq729_seq_ yields 23 same-named elements, each filled by one of seq730_seq_ to seq752_seq_, and
 * each of seq730_seq_ to seq738_seq_ yields two captured nodes followed by a fixed string.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;

#pragma warning disable 1591

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq728_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Emits four items in turn: an attribute, a node taken straight from the closure,
				/// then two elements that share the name var3_create_qname but get their content
				/// from different sequences. The fourth call sets state to 0, so the fifth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the loop
					// only chooses between yielding the next item and, once state is 0, falling
					// through to return false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Builds the attribute from the captured name, with the literal "LG"
							// boxed as its value. State is moved to 2 before the item is yielded,
							// so the next call continues with the second item.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("LG"));
							pos++;
                            return true;
						case 2:
							state = 3;
							// This item is the captured node itself, passed on as it is rather
							// than built here.
							current = closure.var2_create_element_qname;
							pos++;
                            return true;
						case 3: // CreateElement
							state = 4;
							// The content is a seq729_seq_ whose parameters shift by position:
							// var4_create_qname becomes its element name and var5 to var28 become
							// its var2 to var25. Enumerating that content therefore yields 23
							// child elements all named by var4_create_qname.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq729_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
                            return true;
						case 4: // CreateElement
							state = 0;
							// Last item: state is set to 0 first, so any further MoveNext returns
							// false. Its content comes from seq753_join, which receives
							// var29_filter_elements_qname and var30_create_qname. Unlike the call
							// above, it gets var6 but not var5_create_attribute_qname.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq753_join(closure.var29_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var30_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
							pos++;
                            return true;
						}
					}
					// Reached only when state is already 0, meaning all four items have been
					// yielded.
					return false;
				}

				/// <summary>
				/// Nothing to release; the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Sequence of 23 sibling elements, all named by var1_create_qname, whose content differs
		/// per element. Element k (1 to 23) gets var2 plus var(k+2) through seq(729+k); for example
		/// element 1 uses seq730_seq_ with var3, and element 23 uses seq752_seq_ with var25.
		/// </summary>
		private class seq729_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name given to every element this sequence yields.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node passed as the first content item to every one of the 23 child sequences.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Fields var3 to var25 are each used by one element only, pairing in order with
			/// seq730_seq_ to seq752_seq_.
			/// </summary>
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var10_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var12_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var14_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var16_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var18_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var20_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var22_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var24_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments; nothing is built until an enumerator's MoveNext runs. The
			/// same node objects are therefore used by every enumeration of this instance.
			/// </summary>
			public seq729_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked again from its first element and separate enumerators do not affect one
			/// another's state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States 1 to 23 select which element the next MoveNext builds, and 0 marks the end of
			/// the sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item produced by the last successful MoveNext; it is null before the first call
				/// and keeps the last element after the end.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, read through Position.
				/// </summary>
				int pos;
				/// <summary>
				/// Sequence instance whose fields supply the name and nodes used in every case.
				/// </summary>
				seq729_seq_ closure;
				/// <summary>
				/// Starts at 1 so the very first MoveNext builds the first element with no separate
				/// start step.
				/// </summary>
				int state = 1;

				public Enumerator(seq729_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// One-based index of Current, because pos is incremented as each item is yielded;
				/// it is 1 after the first element and 23 after the last.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each call builds one element from the shared name and a new two-node content
				/// sequence, then leaves state one higher. For example, state 7 builds content
				/// seq736_seq_ from var2 and var9 and leaves state at 8.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// The next state is assigned before the element is built, so if
						// CreateElement throws, a later MoveNext goes on to the next element
						// rather than retrying this one.
						case 1: // CreateElement
							state = 2;
							// A new content sequence object is constructed for each element, so no
							// two elements share a content enumerable.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq730_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
                            return true;
						case 2: // CreateElement
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq731_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
                            return true;
						case 3: // CreateElement
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq732_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
                            return true;
						case 4: // CreateElement
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq733_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
                            return true;
						case 5: // CreateElement
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq734_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
                            return true;
						case 6: // CreateElement
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq735_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
                            return true;
						case 7: // CreateElement
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq736_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
                            return true;
						case 8: // CreateElement
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq737_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
                            return true;
						case 9: // CreateElement
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq738_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
                            return true;
						case 10: // CreateElement
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq739_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
                            return true;
						case 11: // CreateElement
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq740_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
							pos++;
                            return true;
						case 12: // CreateElement
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq741_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
                            return true;
						case 13: // CreateElement
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq742_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
                            return true;
						case 14: // CreateElement
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq743_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
							pos++;
                            return true;
						case 15: // CreateElement
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq744_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
							pos++;
                            return true;
						case 16: // CreateElement
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq745_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
							pos++;
                            return true;
						case 17: // CreateElement
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq746_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
							pos++;
                            return true;
						case 18: // CreateElement
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq747_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
							pos++;
                            return true;
						case 19: // CreateElement
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq748_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
							pos++;
                            return true;
						case 20: // CreateElement
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq749_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
							pos++;
                            return true;
						case 21: // CreateElement
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq750_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
							pos++;
                            return true;
						case 22: // CreateElement
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq751_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
							pos++;
                            return true;
						// Final case: after this 23rd element the state is 0, and the following
						// call returns false.
						case 23: // CreateElement
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq752_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
							pos++;
                            return true;
						}
					}
					// Only reached once state is 0.
					return false;
				}

				/// <summary>
				/// Nothing to release; the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item content sequence: the two captured nodes in constructor order, then the
		/// string "FullConsiderationIdx". seq729_seq_ uses it for its first element.
		/// </summary>
		private class seq730_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes for the enumerator; seq729_seq_ passes its shared var2 first and
			/// the node for this element second.
			/// </summary>
			public seq730_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a separate enumerator each time, beginning at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq730_seq_ closure;
				int state = 1;

				public Enumerator(seq730_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields node, node, string over three calls and returns false from the fourth,
				/// with Position ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// The first two cases hand back the captured nodes unchanged, in the order
						// the constructor received them.
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// Setting state to 0 here makes this string the last item.
						case 3: // CreateValue
							state = 0;
							current = "FullConsiderationIdx";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq730_seq_, ending instead with "AquisitCostIndexed"; it
		/// supplies the content of the second element built by seq729_seq_ from its var2 and var4.
		/// </summary>
		private class seq731_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq731_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq731_seq_ closure;
				int state = 1;

				public Enumerator(seq731_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Walks states 1, 2, 3 and then 0; each call returns at most one item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// The fixed text closes the sequence; the two items before it are whatever
						// nodes the caller passed in.
						case 3: // CreateValue
							state = 0;
							current = "AquisitCostIndexed";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the third element of seq729_seq_, built from its var2 and var5 nodes plus the
		/// string "ImproveCostIndexed".
		/// </summary>
		private class seq732_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq732_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq732_seq_ closure;
				int state = 1;

				public Enumerator(seq732_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Three successful calls and then false. Current still holds the string after the
				/// end, because the final call leaves it untouched.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// Last case: the string is yielded and state drops to 0.
						case 3: // CreateValue
							state = 0;
							current = "ImproveCostIndexed";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the fourth element of seq729_seq_, fed by its var2 and var6 and ending with
		/// "ExpOnTransIdx".
		/// </summary>
		private class seq733_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq733_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq733_seq_ closure;
				int state = 1;

				public Enumerator(seq733_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the two captured nodes, then the string, then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// State 0 after this item ends the sequence at three items.
						case 3: // CreateValue
							state = 0;
							current = "ExpOnTransIdx";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the fifth element of seq729_seq_, fed by its var2 and var7 and ending with
		/// "ExemptionOrDednUs54sIdx".
		/// </summary>
		private class seq734_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq734_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq734_seq_ closure;
				int state = 1;

				public Enumerator(seq734_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Three states, one item each; a fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// The string is the final item; Position becomes 3 here.
						case 3: // CreateValue
							state = 0;
							current = "ExemptionOrDednUs54sIdx";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the sixth element of seq729_seq_, fed by its var2 and var8 and ending with
		/// "NRIAssetSec48".
		/// </summary>
		private class seq735_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq735_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq735_seq_ closure;
				int state = 1;

				public Enumerator(seq735_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Steps through the nodes and then the string, one per call, before returning
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// Ends the sequence by setting state to 0 as the string is yielded.
						case 3: // CreateValue
							state = 0;
							current = "NRIAssetSec48";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the seventh element of seq729_seq_, fed by its var2 and var9 and ending with
		/// "FullConsiderationNoIdx".
		/// </summary>
		private class seq736_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq736_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq736_seq_ closure;
				int state = 1;

				public Enumerator(seq736_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Same three-step walk: first node, second node, fixed string, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// The last of the three items; no call after it yields anything.
						case 3: // CreateValue
							state = 0;
							current = "FullConsiderationNoIdx";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the eighth element of seq729_seq_, fed by its var2 and var10 and ending with
		/// "AquisitCostNoIndex".
		/// </summary>
		private class seq737_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq737_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq737_seq_ closure;
				int state = 1;

				public Enumerator(seq737_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields one item per call across states 1 to 3; the state-0 check stops the walk.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// State 0 is set before the string is returned, so this is the end of the
						// sequence.
						case 3: // CreateValue
							state = 0;
							current = "AquisitCostNoIndex";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Content of the ninth element of seq729_seq_, fed by its var2 and var11 and ending with
		/// "ImproveCostNoIndex".
		/// </summary>
		private class seq738_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq738_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq738_seq_ closure;
				int state = 1;

				public Enumerator(seq738_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Three items and then false; Position counts 1, 2, 3 as they are yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: // CreateValue
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
                            return true;
						case 2: // CreateValue
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
                            return true;
						// Closing string of this sequence; the following call returns false.
						case 3: // CreateValue
							state = 0;
							current = "ImproveCostNoIndex";
							pos++;
                            return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		private partial class seq739_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the two nodes that seq729_seq_ passes for its tenth element, its var2 and
			/// var12, in that order.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}
}
