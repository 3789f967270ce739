/*
 * Defines nested sequence classes of the partial mapping class; each yields nodes or values lazily
 * through a small state-machine enumerator. Two filter sequences work together. The first picks
 * the ITR5 children of the first input node that have a ScheduleDPM child, and the second keeps
 * those whose first ScheduleDPM's first PlantMachinery holds a Rate100 child. Several three-item
 * sequences each yield a stored attribute node, a new attribute with value "n", and the text of
 * one field under ScheduleDPM/PlantMachinery/Rate80/DepreciationDetail of a given node, passed
 * through integer conversion. Every enumerator keeps its own state, position and current item, and
 * reads its inputs from the sequence object that created it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices; // InAttribute, OutAttribute

using Altova.Mapforce;

using System.Xml.Schema;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// Main mapping class which serves as an entry point to Mapforce-generated code.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{

		private partial class seq2804_seq_ : IEnumerable

		{

			/// <summary>
			/// Inputs the enumerator reads through its closure reference; the constructor copies
			/// each argument into the field of the same name.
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

			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			private Altova.Mapforce.IMFNode var11_create_attribute_qname;

			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			private Altova.Mapforce.IMFNode var13_create_attribute_qname;

			private Altova.Mapforce.IMFNode var14_create_attribute_qname;

			private Altova.Mapforce.IMFNode var15_create_attribute_qname;

			private Altova.Mapforce.IMFNode var16_create_attribute_qname;

			private Altova.Mapforce.IMFNode var17_create_attribute_qname;

			private Altova.Mapforce.IMFNode var18_create_attribute_qname;

			private Altova.Mapforce.IMFNode var19_create_attribute_qname;

			private Altova.Mapforce.IMFNode var20_create_attribute_qname;

			private Altova.Mapforce.IMFNode var21_create_attribute_qname;

			private Altova.Types.QName var22_create_qname;

			private Altova.Mapforce.IMFNode var23_current;



			/// <summary>
			/// Takes twenty-three arguments and stores each one; nothing is evaluated here, so all
			/// work waits until the sequence is enumerated.
			/// </summary>
			public seq2804_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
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

				this.var22_create_qname = var22_create_qname;

				this.var23_current = var23_current;


			}



			/// <summary>
			/// Each call returns a fresh Enumerator bound to this object, so two passes over the
			/// same sequence never share position or state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private partial class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				/// <summary>
				/// Item produced by the last successful MoveNext; null until the first one.
				/// </summary>
				private object current = null;

				/// <summary>
				/// Number of items yielded so far; it is 1 after the first item, and Position
				/// reports it.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Sequence whose fields supply every input this enumerator reads.
				/// </summary>
				private seq2804_seq_ closure;

				/// <summary>
				/// Step of the state machine; it starts at 1, and 0 means the sequence has ended.
				/// </summary>
				private int state = 1;



				public Enumerator(seq2804_seq_ closure)

				{

					this.closure = closure;

				}



				/// <summary>
				/// Sets state to 0, the finished state, and pos to 0; MoveNext loops only while
				/// state is not 0, so after Reset it returns false rather than starting over.
				/// </summary>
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
				

			}
		}

		/// <summary>
		/// Yields each ITR5 child of the first input node that has at least one ScheduleDPM child;
		/// ITR5 elements without one are skipped.
		/// </summary>
		private class seq2803_filter : IEnumerable

		{

			/// <summary>
			/// Input sequence; only its first item is used, and it is cast to a node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;



			/// <summary>
			/// Stores the input untouched; it is first read on the first MoveNext.
			/// </summary>
			public seq2803_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;


			}



			/// <summary>
			/// A new Enumerator per call, so each pass re-runs the search from the first input
			/// item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				/// <summary>
				/// Holds the ITR5 element that passed the test most recently; it keeps that value
				/// after the sequence ends.
				/// </summary>
				private object current = null;

				/// <summary>
				/// Counts only elements that passed the test, not every child examined.
				/// </summary>
				private int pos = 0;

				private seq2803_filter closure;

				/// <summary>
				/// Enumerator over the ITR5 children; opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Begins at 1 so the first MoveNext opens the child enumerator.
				/// </summary>
				private int state = 1;



				public Enumerator(seq2803_filter closure)
				{

					this.closure = closure;

				}



				public void Reset()
				{

					// Because state 0 ends the loop, a MoveNext after Reset returns false.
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
				/// State 1 opens the child enumerator, state 2 advances it until a child passes or
				/// the children run out, and state 3 releases it and reports the end. The while
				/// loop lets one call pass through several states before it returns.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
					{

						switch (state)
						{

						case 1:

							state = 2;
							// Only the first item of the input is searched, so ITR5 elements under
							// any later input nodes are never reached.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;


						case 2:

							// Out of children: switch to state 3, whose cleanup runs on the next
							// turn of the loop within this same call.
							if (!(var2_filter_elements_qname.MoveNext()))
							{
								state = 3;
								break;
							}
							// A child with no ScheduleDPM fails here, and the break keeps the loop
							// in state 2 to try the next one. For children A (no ScheduleDPM), B
							// (one) and C (two), successive calls yield B, then C, then false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								// The position grows only when an element is yielded, so for B and
								// C above it reads 1 and then 2.
								pos++;
								return true;
							}
							break;


						case 3:

							state = 0;
							// Releasing and clearing the field here means a later Dispose finds
							// the field already null.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;


						}

					}

					// Reached only when state is already 0, as after the end of the sequence or
					// after Reset.
					return false;

				}

				/// <summary>
				/// Releases the child enumerator when a caller stops before state 3 has run;
				/// clearing the field keeps the same object from being passed to
				/// MFEnumerator.Dispose again from here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}
		}

		/// <summary>
		/// Narrows the output of seq2803_filter to the ITR5 elements whose first ScheduleDPM child
		/// has a first PlantMachinery child containing at least one Rate100 element.
		/// </summary>
		private class seq2802_filter : IEnumerable

		{

			/// <summary>
			/// Passed unchanged to seq2803_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;



			public seq2802_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{

				this.var1_filter_elements_qname = var1_filter_elements_qname;


			}



			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				/// <summary>
				/// Last ITR5 element that passed both filters.
				/// </summary>
				private object current = null;

				private int pos = 0;

				private seq2802_filter closure;

				/// <summary>
				/// Enumerator over the seq2803_filter results, so every candidate already has a
				/// ScheduleDPM child when it is tested here.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;



				public Enumerator(seq2802_filter closure)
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
				/// Same three-state pattern as seq2803_filter, but it pulls from that filter
				/// instead of straight from the child elements.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
					{

						switch (state)
						{

						case 1:

							state = 2;
							// The inner filter is built on the first MoveNext, so the input is not
							// touched before enumeration starts.
							var2_filter = new seq2803_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;


						case 2:

							// When the inner filter is exhausted, move to state 3, which disposes
							// it on the next loop turn.
							if (!(var2_filter.MoveNext()))
							{
								state = 3;
								break;
							}
							// Only the first ScheduleDPM and, inside it, the first PlantMachinery
							// are checked. An element whose Rate100 sits only under a second
							// PlantMachinery fails and is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;


						case 3:

							state = 0;
							// Disposing the inner filter's enumerator also releases the child
							// enumerator that one holds, through its own Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;


						}

					}

					return false;

				}

				/// <summary>
				/// Needed when enumeration stops early, because otherwise the inner filter is
				/// released only in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}
		}

		/// <summary>
		/// Three-item sequence: the stored attribute node, a new attribute named by
		/// var2_create_qname with value "n", and the WDVLastDay value under ScheduleDPM,
		/// PlantMachinery, Rate80 and DepreciationDetail of var3_current, as text.
		/// </summary>
		private class seq2801_seq_ : IEnumerable

		{

			/// <summary>
			/// Node yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Name given to the attribute created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Node at which the ScheduleDPM lookup in the third step begins; it is searched
			/// directly, without First.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;



			public seq2801_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_qname = var2_create_qname;

				this.var3_current = var3_current;


			}



			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				private object current = null;

				private int pos = 0;

				private seq2801_seq_ closure;

				private int state = 1;



				public Enumerator(seq2801_seq_ closure)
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
				/// Each call advances exactly one state and returns: states 1, 2 and 3 yield one
				/// item each, and the fourth call returns false because state is then 0. The loop
				/// never runs a second turn here.
				/// </summary>
				public bool MoveNext()
				{

					while (state != 0)
					{

						switch (state)
						{

						case 1:

							state = 2;
							// The stored node is yielded as it is, with no copy made in this code.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;


						case 2:

							state = 3;
							// CreateAttribute is called anew on each pass, so every enumeration
							// makes its own attribute with value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
							return true;


						case 3:

							state = 0;
							// Takes the text of the first WDVLastDay at the end of the path. It
							// parses that as a decimal and converts it to an integer, through an
							// unsigned long back to a decimal, then to a double, and returns its
							// string form. For the text "1500" the value stays 1500 at every step.
							// At each level only the first matching child is followed.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                            pos++;
                            return true;


						}

					}

					// Reached once state is 0, after the third item or after Reset.
					return false;

				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Three-item sequence like seq2801_seq_, but its last item comes from the CapGainUs50
		/// field under the same ScheduleDPM/PlantMachinery/Rate80/DepreciationDetail path.
		/// </summary>
		private class seq2800_seq_ : IEnumerable

		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			/// <summary>
			/// Node from which the ScheduleDPM path is searched in the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;



			public seq2800_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_qname = var2_create_qname;

				this.var3_current = var3_current;


			}



			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				private object current = null;

				private int pos = 0;

				private seq2800_seq_ closure;

				private int state = 1;



				public Enumerator(seq2800_seq_ closure)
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
				/// One item per call across states 1 to 3; any call after the third returns false.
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
							// The attribute takes its name from var2_create_qname and always has
							// the value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
							return true;


						case 3:

							state = 0;
							// Same lookup and conversion chain as the neighbouring sequences,
							// except that it goes through a signed long rather than an unsigned
							// one. A negative whole number such as -200 therefore stays inside the
							// conversion's range here.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Three-item sequence yielding the stored attribute node, a new attribute with value "n",
		/// and the ExpdrOnTrforSaleAsset value from the Rate80 DepreciationDetail path of
		/// var3_current.
		/// </summary>
		private class seq2799_seq_ : IEnumerable

		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private Altova.Mapforce.IMFNode var3_current;



			public seq2799_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_qname = var2_create_qname;

				this.var3_current = var3_current;


			}



			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				private object current = null;

				private int pos = 0;

				private seq2799_seq_ closure;

				private int state = 1;



				public Enumerator(seq2799_seq_ closure)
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
				/// States 1, 2 and 3 each produce one item and move on; state 0 ends the sequence.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
							return true;


						case 3:

							state = 0;
							// Reads the first ExpdrOnTrforSaleAsset element's text and passes it
							// through decimal, integer, unsigned long, decimal and double before
							// returning it as a string. A text of "250" comes out as the string
							// form of 250.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Three-item sequence whose third item is the TotalDepreciation value from the Rate80
		/// DepreciationDetail path of var3_current.
		/// </summary>
		private class seq2798_seq_ : IEnumerable

		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private Altova.Mapforce.IMFNode var3_current;



			public seq2798_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_qname = var2_create_qname;

				this.var3_current = var3_current;


			}



			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				private object current = null;

				private int pos = 0;

				private seq2798_seq_ closure;

				private int state = 1;



				public Enumerator(seq2798_seq_ closure)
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
				/// Produces the stored node, then the "n" attribute, then the converted value, then
				/// reports the end.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
							return true;


						case 3:

							state = 0;
							// The lookup follows the first ScheduleDPM, PlantMachinery, Rate80 and
							// DepreciationDetail in turn; a TotalDepreciation under a later
							// sibling at any level is not read.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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
		/// Three-item sequence whose third item is the AddlnDeprDuringYearAdditions value from the
		/// Rate80 DepreciationDetail path of var3_current.
		/// </summary>
		private class seq2797_seq_ : IEnumerable

		{

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Types.QName var2_create_qname;

			private Altova.Mapforce.IMFNode var3_current;



			public seq2797_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{

				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_qname = var2_create_qname;

				this.var3_current = var3_current;


			}



			public System.Collections.IEnumerator GetEnumerator()
			{

				return new Enumerator(this);

			}



			private class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				private object current = null;

				private int pos = 0;

				private seq2797_seq_ closure;

				private int state = 1;



				public Enumerator(seq2797_seq_ closure)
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
				/// Three yields in fixed order across states 1 to 3; the caller cannot reorder
				/// them.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
							return true;


						case 3:

							state = 0;
							// The unsigned-long step sits between the integer and decimal
							// conversions, as in most of the sequences here. seq2800_seq_ is the
							// only one using a signed long.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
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

		private partial class seq2796_seq_ : IEnumerable

		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator

			{

				/// <summary>
				/// Yields the closure's var1_create_attribute_qname, then a new attribute named by
				/// var2_create_qname with value "n", then the converted
				/// AddlnDeprOnGT180DayAdditions value. After that it returns false.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                            pos++;
							return true;


						case 3:

							state = 0;
							// Follows the first ScheduleDPM, PlantMachinery, Rate80 and
							// DepreciationDetail under var3_current to
							// AddlnDeprOnGT180DayAdditions. Its text is converted through integer
							// and unsigned long to a double and returned as a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                            pos++;
                            return true;


						}

					}

					return false;

				}

				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

	}
}
