/*
 * Builds output nodes lazily for one donation schedule, read from an input XML tree.
 * seq3424_filter keeps the ITR6 children of the first input node that have a Schedule80G child,
 * and seq3423_filter narrows those to the ones whose first Schedule80G has a
 * Don50PercentNoApprReqd child. seq3425_join emits an "80G50" attribute, a prebuilt node, one
 * element of fixed column captions built through seq3426_seq_ and seq3427_seq_ to seq3432_seq_,
 * and then one element per DoneeDetail. Each sequence class only stores its constructor arguments,
 * and each enumerator reads them through its closure field while an integer state chooses the next
 * step on every MoveNext call.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. create_attribute(var2_create_qname, "n")
		/// 3. toString(toDouble(toDecimal(toULong(toInteger(parse-decimal(string(first(filter-elements(create_qname('DonationElgAmt','http://incometaxindiaefiling.gov.in/Corpmaster'), var3_current)))))))))
		/// </summary>
		private partial class seq3422_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items: the stored attribute, an attribute with the value
				/// "n", and the converted DonationElgAmt text. After the third item state is 0, so
				/// every later call falls through to the final return false.
				/// </summary>
				public bool MoveNext()
				{
					// Each case either returns an item or moves state on and loops. The loop exits
					// only when state reaches 0.
					while (state != 0)
					{
						switch (state)
						{
							// The cases run in the order 1, 2, 3, and each one sets the next state
							// before it returns, so a call resumes exactly where the previous call
							// stopped.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								// The attribute is built anew on each pass with the fixed boxed
								// value "n", under the stored QName.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// This takes the first DonationElgAmt child of the current node,
								// reads its text and parses it as a decimal. It then converts the
								// value to an integer, to an unsigned long, back to a decimal, to
								// a double and finally to a string. Because of the integer step a
								// fraction never survives: "1500.75" cannot come out carrying .75,
								// while "1500" comes out with the same numeric value.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationElgAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								++pos;
								return true;
						}
					}

					// This is reached only once state is 0, that is, after the third item has been
					// returned.
					return false;
				}
				/// <summary>
				/// The enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>Returns the elements of seq3424_filter whose first Corpmaster:Schedule80G has a Corpmaster:Don50PercentNoApprReqd child.</summary>
		private class seq3423_filter : IEnumerable
		{
			/// <summary>
			/// This is the input sequence, and it is handed on unchanged to seq3424_filter. Only
			/// its first item is used there.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3423_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A fresh enumerator is created on each call, so the input is filtered again on every
			/// enumeration and nothing is cached.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// This holds the last item yielded. Current returns it unchanged and does not
				/// check whether MoveNext has been called or has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// This counts the items yielded so far. After the first successful MoveNext,
				/// Position is 1.
				/// </summary>
				private int pos;
				private seq3423_filter closure;
				/// <summary>
				/// This is the enumerator over seq3424_filter's output. It is opened in state 1 and
				/// released in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// State 1 opens the source, state 2 pulls and tests items, state 3 cleans up, and
				/// state 0 means done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq3423_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Pulls items from the source one at a time and returns only those that pass the
				/// test. Items that fail cause a break back into the loop, so one call may read
				/// many source items before it returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The source is built here, on the first MoveNext, rather than in
								// the constructor. Nothing is read until enumeration actually
								// starts.
								var2_filter = new seq3424_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the source runs out, control passes to state 3 through the
								// loop rather than returning at once, so the cleanup always runs
								// before false is returned.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The test takes the first Schedule80G child of the item and
								// checks whether it has any Don50PercentNoApprReqd child.
								// seq3424_filter only lets through items that have at least one
								// Schedule80G child, so First here always has an element to take.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									++pos;
									return true;
								}
								break;
							// This state is entered once, when the source is exhausted. It
							// releases the source and ends the sequence with state 0.
							case 3:
								state = 0;
								// The enumerator is released and the field cleared so that it is
								// not held after the end. Dispose repeats these same two steps for
								// enumerations that stop early.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>Returns the ITR6:ITR6 children of the first input node that have a Corpmaster:Schedule80G child.</summary>
		private class seq3424_filter : IEnumerable
		{
			/// <summary>
			/// This is the input sequence. Only its first item is ever read, and that item is cast
			/// to a node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq3424_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3424_filter closure;
				/// <summary>
				/// This enumerates the ITR6 children of the first input node. It is set in state 1
				/// and released in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3424_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR6 element name lives in its own namespace, unlike
								// Schedule80G, which lives in the Corpmaster namespace. Changing
								// either QName changes which nodes match.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An ITR6 child is kept only if it has at least one Schedule80G
								// child. This guarantee is what seq3423_filter relies on when it
								// calls First.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the child enumerator once it is exhausted. After that,
								// state 0 makes every later MoveNext return false.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. create_attribute(var1_create_qname, "80G50")
		/// 2. var2_create_element_qname
		/// 3. create_element(var3_create_qname, seq3426_seq_(...))
		/// 4. for each Corpmaster:Schedule80G/Corpmaster:Don50PercentNoApprReqd/Corpmaster:DoneeDetail of var15_current: create_element(var3_create_qname, seq3433_seq_(...))
		/// </summary>
		private class seq3425_join : IEnumerable
		{
			/// <summary>
			/// This QName names the attribute whose value is the fixed text "80G50", the first item
			/// yielded.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// This is the node whose Schedule80G, Don50PercentNoApprReqd and DoneeDetail path
			/// supplies one output element for each donee.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Types.QName var20_create_qname;
			/// <summary>
			/// Every argument is stored as given and read later by the enumerator, so all nodes and
			/// QNames must be built before the sequence is enumerated. Numbering jumps from var15
			/// to var17 because var16 is the enumerator's own field.
			/// </summary>
			public seq3425_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_qname = var20_create_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3425_join closure;
				/// <summary>
				/// This enumerates the DoneeDetail elements found under var15_current. It is opened
				/// in state 4 and released in state 6 or by Dispose.
				/// </summary>
				private IEnumerator var16_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq3425_join closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// States 1 to 3 each yield one fixed item. State 4 opens the donee
							// list, state 5 yields one element per donee, and state 6 cleans up.
							case 1:
								state = 2;
								// The first item is an attribute with the fixed value "80G50"
								// under var1_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G50"));
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								// This element uses the same name, var3_create_qname, as each
								// donee element in state 5. Its content is the nine column
								// elements built by seq3426_seq_ from var4 to var14.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3426_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								// The path takes only the first Schedule80G and, inside it, only
								// the first Don50PercentNoApprReqd, then enumerates every
								// DoneeDetail child of that element. DoneeDetail elements under a
								// second Schedule80G or a second Don50PercentNoApprReqd are never
								// reached.
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var15_current))))).GetEnumerator();
								break;
							case 5:
								// If the path yields no DoneeDetail, the sequence ends right after
								// the three fixed items, and the enumerator still passes through
								// state 6 to release its resources.
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Arguments are passed by position, and the order differs from
								// state 3: var7 goes into the second slot and var5 into the third.
								// The current DoneeDetail node goes fourth, and var17 to var20 are
								// used only here. Reordering these arguments changes which value
								// lands in which field of seq3433_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3433_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
								++pos;
								return true;
							// Releases the DoneeDetail enumerator after the last donee. From then
							// on MoveNext returns false.
							case 6:
								state = 0;
								MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
		}

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. create_element(var1_create_qname, seq(var2_create_attribute_qname, var3_create_attribute_qname))
		/// 2. create_element(var1_create_qname, seq(var2_create_attribute_qname, var4_create_attribute_qname))
		/// 3. create_element(var1_create_qname, seq(var2_create_attribute_qname, var5_create_attribute_qname))
		/// 4. create_element(var1_create_qname, seq(var2_create_attribute_qname, var6_create_attribute_qname))
		/// 5. var7_create_element_qname
		/// 6. var8_create_element_qname
		/// 7. var9_create_element_qname
		/// 8. create_element(var1_create_qname, seq(var2_create_attribute_qname, var10_create_attribute_qname))
		/// 9. create_element(var1_create_qname, seq(var2_create_attribute_qname, var11_create_attribute_qname))
		/// </summary>
		private class seq3426_seq_ : IEnumerable
		{
			/// <summary>
			/// This is the element name shared by all six column elements that are built here. The
			/// three prebuilt elements, var7 to var9, keep whatever names they were given.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			public seq3426_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3426_seq_ closure;
				private int state = 1;
				public Enumerator(seq3426_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields nine items in a fixed order. Slots 1 to 4, 8 and 9 are new elements under
				/// var1_create_qname, and slots 5 to 7 are prebuilt nodes returned as they are.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Each built element gets as its content var2, the column-specific
							// attribute and a caption string. Here that is var3 with "Don_Type",
							// taken from seq3427_seq_.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3427_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3428_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3429_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3430_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								// Slots 5 to 7 reuse the same node objects on every enumeration
								// instead of building new ones.
								current = closure.var7_create_element_qname;
								++pos;
								return true;
							case 6:
								state = 7;
								current = closure.var8_create_element_qname;
								++pos;
								return true;
							case 7:
								state = 8;
								current = closure.var9_create_element_qname;
								++pos;
								return true;
							case 8:
								state = 9;
								// The caption here is "DonationAmt", taken from seq3431_seq_, and
								// the column-specific attribute is var10.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3431_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							case 9:
								state = 0;
								// This is the last column: var11 with "EligibleDonationAmt".
								// Setting state to 0 before returning makes the next call return
								// false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3432_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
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

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. var2_create_attribute_qname
		/// 3. "Don_Type"
		/// </summary>
		private class seq3427_seq_ : IEnumerable
		{
			/// <summary>
			/// This attribute is shared by all six caption columns. seq3426_seq_ passes it as the
			/// first argument to each caption class.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3427_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3427_seq_ closure;
				private int state = 1;
				public Enumerator(seq3427_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields the two stored attributes and then the literal caption, and ends after
				/// exactly three items. The five classes that follow differ from this one only in
				/// that caption string.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The caption is yielded as a plain string, not as a node. It
								// becomes the text content of the element built around this
								// sequence.
								current = "Don_Type";
								++pos;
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

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. var2_create_attribute_qname
		/// 3. "DonName"
		/// </summary>
		private class seq3428_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3428_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3428_seq_ closure;
				private int state = 1;
				public Enumerator(seq3428_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// This caption is what marks the donee-name column, and it is the
								// only thing that sets this class apart from seq3427_seq_.
								current = "DonName";
								++pos;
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

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. var2_create_attribute_qname
		/// 3. "DonPAN"
		/// </summary>
		private class seq3429_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3429_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3429_seq_ closure;
				private int state = 1;
				public Enumerator(seq3429_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Caption of the DonPAN column. The two attributes before it come
								// unchanged from the constructor.
								current = "DonPAN";
								++pos;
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

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. var2_create_attribute_qname
		/// 3. "Address"
		/// </summary>
		private class seq3430_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3430_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3430_seq_ closure;
				private int state = 1;
				public Enumerator(seq3430_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Caption of the Address column, the fourth element built by
								// seq3426_seq_.
								current = "Address";
								++pos;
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

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. var2_create_attribute_qname
		/// 3. "DonationAmt"
		/// </summary>
		private class seq3431_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3431_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3431_seq_ closure;
				private int state = 1;
				public Enumerator(seq3431_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Caption of the DonationAmt column, the eighth item of
								// seq3426_seq_.
								current = "DonationAmt";
								++pos;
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

		/// <summary>Constructs a sequence consisting of  the following items:
		/// 1. var1_create_attribute_qname
		/// 2. var2_create_attribute_qname
		/// 3. "EligibleDonationAmt"
		/// </summary>
		private class seq3432_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3432_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3432_seq_ closure;
				private int state = 1;
				public Enumerator(seq3432_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// Caption of the EligibleDonationAmt column, the ninth and last
								// item of seq3426_seq_.
								current = "EligibleDonationAmt";
								++pos;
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

		private partial class seq3433_seq_ : IEnumerable
		{
			/// <summary>
			/// This receives var3_create_qname from seq3425_join, which is the name that class also
			/// uses for the donee element around this sequence.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// This is the DoneeDetail node for one donee. It is the only field that changes
			/// between the elements built for different donees.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			/// <summary>
			/// The constructor only stores the twelve arguments. seq3425_join fills them from its
			/// own fields, in an order that differs from the one it uses for seq3426_seq_.
			/// </summary>
			public seq3433_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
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
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
		}
	}
}
