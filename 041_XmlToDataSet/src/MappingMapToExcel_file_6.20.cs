/*
 * Builds the nodes of one holding-company output section as lazy sequences. Each nested class
 * stores its inputs in fields and hands out a fresh state-machine enumerator whose MoveNext yields
 * one item per call. seq180_join yields a "HoldingCompany" attribute, a passed-in element and an
 * element built from seq181_seq_, whose children take their text from seq182_seq_ to seq185_seq_.
 * It then walks every HoldingCompDetail under each ITR6 element's PartA_GEN2For6/HoldingStatus and
 * yields one element per detail, with content from seq186_join, which yields elements built from
 * seq187_seq_ to seq193_seq_ and skips two when their source element is missing. In each
 * enumerator, state holds the next case to run, 0 means finished, and pos counts the items yielded
 * so far.
 */
using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq177_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs at most three cases: the first two yield the stored attribute nodes
				/// unchanged and the third yields the PinCode text. Setting state before each
				/// return makes the next call resume at the following case, and state 0 after the
				/// third makes every later call fall through to false.
				/// </summary>
				public bool MoveNext()
				{
					// The loop only repeats for cases that continue without yielding; here every
					// case returns, so each call makes at most one pass.
					while (state != 0)
					{
						switch (state)
						{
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
							// Takes the first AddressDetail child of the current node, then its
							// first PinCode child, reads its text and parses it as a decimal. The
							// value then goes through integer and unsigned-long conversions before
							// being formatted as text, so no fractional digits can reach the
							// output; for example, 560001.0 becomes the integer 560001 and is
							// written as 560001.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
							pos++;
							return true;
						}
					}
					// Reached on any call made once state is 0, so the sequence ends after its
					// third item.
					return false;
				}

				/// <summary>
				/// This enumerator opens no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item content sequence for an element: two attribute nodes followed by the
		/// PercentageOfShare value of the stored current node.
		/// </summary>
		private class seq178_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the arguments; var3_current is not read until the enumerator reaches its
			/// third case.
			/// </summary>
			public seq178_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so the sequence can be
				// walked more than once and separate walks do not share a position.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence, through which MoveNext reads the stored fields.
				/// </summary>
				public Enumerator(seq178_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far, for example 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Last item yielded by MoveNext; null before the first call.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Same three-step walk as the other three-item enumerators; the third value is
				/// computed on that call, not in advance.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Reads the text of the first PercentageOfShare child, parses it as a
							// double and formats it back, so the output is the formatted number,
							// which may differ in form from the source text.
							current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PercentageOfShare", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq178_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute; 0 marks the end.
				/// </summary>
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Same three-item shape, but the third item is the ShareHolderPAN text of the current
		/// node.
		/// </summary>
		private class seq179_seq_ : System.Collections.IEnumerable
		{
			public seq179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq179_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Passes the element's text through as read, with no parsing, unlike
							// the numeric values in the sibling sequences.
							current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ShareHolderPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq179_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer sequence of the section: three fixed items followed by one element per
		/// HoldingCompDetail found in the source. Most constructor arguments are only stored here
		/// and forwarded to seq181_seq_ and seq186_join.
		/// </summary>
		private class seq180_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// var13_filter_elements_qname is stored as an unevaluated sequence; only its first
			/// item is searched, and its emptiness decides whether any per-detail elements are
			/// produced.
			/// </summary>
			public seq180_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, System.Collections.IEnumerable var13_filter_elements_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_filter_elements_qname = var13_filter_elements_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call repeats the ITR6 and HoldingCompDetail searches from
				// the start.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq180_join closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// States 1 to 3 yield fixed items. State 4 opens the ITR6 enumerator; 6 advances
				/// it and opens the HoldingCompDetail enumerator; 8 advances that and yields one
				/// element per detail; 9 closes the detail enumerator and returns to 6; 7 closes
				/// the ITR6 enumerator and ends. States 4, 6, 7 and 9 yield nothing and move on
				/// with continue.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item is an attribute named by var1_create_qname with the fixed
							// value HoldingCompany.
							current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box("HoldingCompany"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// Builds a var3_create_qname element whose children come lazily from
							// seq181_seq_; the per-detail elements in state 8 use the same element
							// name.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq181_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_element_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 4:
							// State is set to 6 before the test, but the empty branch overrides it
							// with 0, so an empty var13 ends the sequence after the three fixed
							// items.
							state = 6;
							if (!Functions.Core.Exists(closure.var13_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							// Only the first item of var13 is searched for ITR6 children; state 6
							// walks every match.
							var14_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var13_filter_elements_qname)).GetEnumerator();
							// Opening the enumerator produces no item, so the loop goes straight
							// on to state 6.
							continue;
						case 6:
							// When the ITR6 elements run out, state 7 releases this enumerator and
							// ends the sequence.
							if (!var14_filter_elements_qname.MoveNext())
							{
								state = 7;
								continue;
							}
							// For the current ITR6 element, takes the first PartA_GEN2For6 child
							// and its first HoldingStatus child, and enumerates every
							// HoldingCompDetail child beneath that.
							var15_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("HoldingCompDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("HoldingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var14_filter_elements_qname.Current))))).GetEnumerator();
							state = 8;
							continue;
						case 7:
							state = 0;
							// Clearing the field right after release means Dispose below is never
							// handed the same enumerator a second time.
							MFEnumerator.Dispose(var14_filter_elements_qname);
							var14_filter_elements_qname = null;
							return false;
						case 8:
							// An exhausted detail list goes to state 9, which returns to state 6
							// for the next ITR6 element; two ITR6 elements with two details each
							// yield four elements here.
							if (!var15_filter_elements_qname.MoveNext())
							{
								state = 9;
								continue;
							}
							// Each detail becomes one element whose children come from
							// seq186_join. Closure var6 and var5 are passed in that order, so var5
							// reaches seq186_join as its var3, the attribute that every child
							// sequence there receives second.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq186_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var15_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname));
							pos++;
							return true;
						case 9:
							state = 6;
							// The detail enumerator is released and replaced for each ITR6
							// element, so at most one is open at a time.
							MFEnumerator.Dispose(var15_filter_elements_qname);
							var15_filter_elements_qname = null;
							continue;
						}
					}
					// Reached on calls made after the sequence has ended.
					return false;
				}

				/// <summary>
				/// Releases the detail enumerator before the ITR6 enumerator, which covers a walk
				/// abandoned partway through state 6 or 8.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
				}

				private object current;
				private int pos;
				private seq180_join closure;
				/// <summary>
				/// Enumerator over ITR6 elements; set in state 4 and cleared in state 7.
				/// </summary>
				private System.Collections.IEnumerator var14_filter_elements_qname;
				/// <summary>
				/// Enumerator over the HoldingCompDetail elements of the current ITR6 element; set
				/// in state 6 and cleared in state 9.
				/// </summary>
				private System.Collections.IEnumerator var15_filter_elements_qname;
				private int state = 1;
			}

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// Source node sequence; only its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var13_filter_elements_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
		}

		/// <summary>
		/// Seven-item sequence: four elements named var1_create_qname with content from seq182_seq_
		/// to seq185_seq_, and the three stored element nodes var5 to var7 yielded between the
		/// second and third of them.
		/// </summary>
		private class seq181_seq_ : System.Collections.IEnumerable
		{
			public seq181_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Mapforce.IMFNode var6_create_element_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq181_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each case yields exactly one item, so this sequence always yields seven items,
				/// whatever the input.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// var2_create_attribute_qname is the first attribute in all four child
							// sequences, each paired with its own second attribute.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq182_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq183_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							// Yields the stored element nodes as they were passed in, without
							// rebuilding them.
							current = closure.var5_create_element_qname;
							pos++;
							return true;
						case 4:
							state = 5;
							current = closure.var6_create_element_qname;
							pos++;
							return true;
						case 5:
							state = 6;
							current = closure.var7_create_element_qname;
							pos++;
							return true;
						case 6:
							state = 7;
							// The last two built elements take var8 and var9 as their second
							// attribute, alongside the Pin and CompSharePercent labels.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq184_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 0;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq185_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq181_seq_ closure;
				private int state = 1;
			}

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_element_qname;
			private Altova.Mapforce.IMFNode var6_create_element_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		}

		/// <summary>
		/// Three-item content ending in the fixed text CompName; seq183_seq_, seq184_seq_ and
		/// seq185_seq_ differ from it only in that text.
		/// </summary>
		private class seq182_seq_ : System.Collections.IEnumerable
		{
			public seq182_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq182_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							// Literal label, not read from any source node.
							current = "CompName";
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq182_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Same as seq182_seq_ except that the third item is CompPAN.
		/// </summary>
		private class seq183_seq_ : System.Collections.IEnumerable
		{
			public seq183_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq183_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							current = "CompPAN";
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq183_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Same as seq182_seq_ except that the third item is Pin.
		/// </summary>
		private class seq184_seq_ : System.Collections.IEnumerable
		{
			public seq184_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq184_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							current = "Pin";
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq184_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Same as seq182_seq_ except that the third item is CompSharePercent.
		/// </summary>
		private class seq185_seq_ : System.Collections.IEnumerable
		{
			public seq185_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq185_seq_ closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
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
							current = "CompSharePercent";
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq185_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Builds the child elements for the one HoldingCompDetail node held in var4_current: up to
		/// seven elements named var1_create_qname. Each is built from a sequence class given a
		/// distinct first attribute, var3 as the second, and the detail node.
		/// </summary>
		private class seq186_join : System.Collections.IEnumerable
		{
			public seq186_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq186_join closure)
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
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields five to seven elements. Cases 1 and 5 to 8 always yield, while cases 2
				/// and 9 yield only when the first CompDetails child of the detail node has a
				/// CompPAN or a CompSharePercent child. States 3 and 4 are never entered.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Always yields first; this is the only use of var2, which seq187_seq_
							// receives as its first attribute.
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq187_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 5;
							// Looks only at the first CompDetails child; if it has no CompPAN
							// child, the loop moves to state 5 without yielding or counting, so
							// pos stays at 1.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("CompPAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))))
							{
								state = 5;
								continue;
							}
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq188_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq189_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq190_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq191_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 8:
							state = 9;
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq192_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 9:
							state = 0;
							// Same test for CompSharePercent; when absent the sequence ends here,
							// so a detail lacking both children yields five elements and one with
							// both yields seven.
							if (!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("CompSharePercent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CompDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current)))))
							{
								state = 0;
								return false;
							}
							current = Functions.Core.CreateElement(closure.var1_create_qname, new seq193_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current;
				private int pos;
				private seq186_join closure;
				/// <summary>
				/// 1 before the first call; 0 after the last element or a failed final test.
				/// </summary>
				private int state = 1;
			}

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
		}

		private partial class seq187_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two attributes and the detail node, which the enumerator reads through
			/// closure.
			/// </summary>
			public seq187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Same roles as in the other enumerators: the last item yielded, the count of
				/// items so far, and the owning sequence.
				/// </summary>
				private object current;
				private int pos;
				private seq187_seq_ closure;
			}

			/// <summary>
			/// Read by the enumerator through closure; var3_current is the HoldingCompDetail node
			/// passed down from seq186_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
