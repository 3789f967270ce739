/*
 * Builds part of a mapping's output tree lazily and selects the input records it draws values
 * from. The filter classes are nested. seq2914_filter takes the first item of its input and yields
 * those ITR5 children that have a ScheduleDOA child. seq2913_filter keeps the ones whose first
 * ScheduleDOA has a Building child, and seq2912_filter keeps the ones whose Building has a Rate10
 * child. The seq…_seq_ classes store prebuilt names and nodes in their constructors and yield a
 * fixed run of attributes, elements or strings, one per MoveNext call; several of them read values
 * along the ScheduleDOA/Building/Rate10/DepreciationDetail path of a stored node. The enumerators
 * are small state machines in which state 1 starts the walk, 0 ends it, and pos counts the items
 * yielded so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using System.Data.SqlClient;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	#region Class MappingMapToExcel_file_5

	/// <summary>
	/// This class is used to execute the MapForce mapping implementing the transformation
	/// scenario 'MapToExcel_file_5'.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region seq2915

		/// <summary>
		/// Yields exactly four items, in order: a new attribute, the prebuilt element in
		/// var2_create_element_qname, and two elements that share the name var3_create_qname but
		/// take their content from different nested sequences. The constructor computes nothing,
		/// and the child sequence objects are only created when MoveNext reaches their step.
		/// </summary>
		private class seq2915_seq_ : IEnumerable
		{
			/// <summary>
			/// These values are passed on to the nested sequences. var4 and var7 to var21 go to
			/// both child sequences, var5 and var6 reach only seq2916_seq_, and var22 and
			/// var23_current reach only seq2933_seq_.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private QName var22_create_qname;
			private IMFNode var23_current;

			public seq2915_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, QName var22_create_qname, IMFNode var23_current)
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
			/// Each call returns a fresh enumerator that starts at state 1, so the sequence can be
			/// walked more than once, and each walk creates its attribute and elements anew.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// state names the next step to run and 0 marks the end, which lets MoveNext resume
			/// where the previous call returned.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext and keeps that value after the
				/// sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and is exposed through Position; after the
				/// fourth item of this sequence it is 4.
				/// </summary>
				private int pos;
				private seq2915_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext runs the first step.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2915_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Sets state to 0, so after Reset the while loop in MoveNext is skipped and
				/// MoveNext returns false. Walking the items again needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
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
				/// Each case sets the following state before returning true, so one call yields one
				/// item. The fourth step sets state to 0, which makes the next call skip the loop
				/// and return false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The attribute takes its name from var1_create_qname and its
								// value from the fixed string here, boxed for the node API.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DOABuild100"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the element node supplied by the caller as it is, without
								// building a new one.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The first element named var3_create_qname gets a seq2916_seq_ as
								// content, carrying var4 and then var5 through var21 in the same
								// order as this class's fields.
								current = Core.CreateElement(closure.var3_create_qname, new seq2916_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// The second element uses the same name. Its seq2933_seq_ gets
								// var7 placed before var22 and var23_current, then var8 to var21,
								// and gets neither var5 nor var6. This argument order differs from
								// the seq2916 call and must stay in step with that constructor.
								current = Core.CreateElement(closure.var3_create_qname, new seq2933_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}

				#endregion
			}
		}

		#endregion
		
		#region seq2916

		private partial class seq2916_seq_ : IEnumerable
		{
			/// <summary>
			/// Fields match the constructor arguments one to one. The constructor only stores them,
			/// so the nodes are references to the caller's objects.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;

			public seq2916_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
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
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Uses the same state fields as the other enumerators: state begins at 1, pos
				/// counts yielded items, and closure gives access to the stored arguments.
				/// </summary>
				private object current;
				private int pos;
				private seq2916_seq_ closure;
				private int state = 1;

				public Enumerator(seq2916_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}

		#endregion

		#region seq2908

		private partial class seq2908_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				#region IEnumerator Members

				/// <summary>
				/// Yields three items: the prebuilt attribute var1_create_attribute_qname, a new
				/// attribute named var2_create_qname with the literal value n, and a string
				/// computed from the input node var3_current. Step 3 sets state to 0, so a fourth
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The literal value is the same for every record this sequence is
								// built for.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleDOA, Building, Rate10, DepreciationDetail and
								// TotalDepreciation from var3_current, taking only the first
								// matching child at each level, then reads that node's text. The
								// text is parsed as a decimal, turned into an integer, passed
								// through an unsigned long and back to decimal, then converted to
								// a double and finally to a string. For example, text 1500 stays
								// 1500 through each step and is written out as the string form of
								// that double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}

				#endregion
			}
		}

		#endregion
		
		#region seq2909

		/// <summary>
		/// Has the same three-item shape as seq2908_seq_, but the computed value comes from the
		/// ExpdrOnTrforSaleAsset child of DepreciationDetail.
		/// </summary>
		private class seq2909_seq_ : IEnumerable
		{
			/// <summary>
			/// These are the prebuilt attribute, the name for the new attribute, and the input node
			/// where the path walk starts.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2909_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so every walk creates a
			/// new attribute with the value n.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2909_seq_ closure;
				private int state = 1;

				public Enumerator(seq2909_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// With state set to 0, MoveNext returns false from then on; a new enumerator is
				/// needed to walk the sequence again.
				/// </summary>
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
				/// Runs steps 1, 2 and 3, one per call. Step 3 sets state to 0, so a fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain as seq2908_seq_, including the
								// unsigned long step, so only the leaf element name differs.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}

				#endregion
			}
		}

		#endregion
		
		#region seq2910

		/// <summary>
		/// Differs from seq2909_seq_ in two places: the value is read from CapGainUs50, and the
		/// conversion chain goes through a signed long instead of an unsigned long.
		/// </summary>
		private class seq2910_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2910_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2910_seq_ closure;
				private int state = 1;

				public Enumerator(seq2910_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// This chain uses DecimalToLong and LongToDecimal where the
								// sibling sequences use DecimalToULong and ULongToDecimal, so a
								// negative whole number such as -200 can be represented at this
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}

				#endregion
			}
		}

		#endregion
		
		#region seq2911

		/// <summary>
		/// A three-item sequence whose computed value is the WDVLastDay element under the same
		/// ScheduleDOA/Building/Rate10/DepreciationDetail path.
		/// </summary>
		private class seq2911_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			public seq2911_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2911_seq_ closure;
				private int state = 1;

				public Enumerator(seq2911_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Follows the same three-step pattern as the other sequences; only step 3 differs,
				/// in the leaf it reads.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the unsigned long chain, like seq2908_seq_ and
								// seq2909_seq_.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}

				#endregion
			}
		}

		#endregion
		
		#region seq2912

		/// <summary>
		/// The outer stage of the three nested filters. It wraps seq2913_filter, which wraps
		/// seq2914_filter, and passes its input sequence down unchanged; only the innermost stage
		/// reads that input.
		/// </summary>
		private class seq2912_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2912_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2912_filter closure;
				/// <summary>
				/// The enumerator of the seq2913_filter stage. It is created on the first MoveNext
				/// and set to null once it is disposed.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2912_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Pulls from the inner stage lazily. Step 1 creates the inner enumerator and
				/// breaks, so the loop runs step 2 in the same call. Step 2 resumes the inner
				/// enumerator on each call and returns at the first candidate that passes. Step 3
				/// disposes the inner enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter = new seq2913_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(var2_filter.MoveNext())
								{
									// Only candidates whose first ScheduleDOA/Building has at
									// least one Rate10 child are yielded. Because this filter
									// sits on top of the Building and ScheduleDOA filters, each
									// stage narrows the same ITR5 nodes, and a return without
									// Rate10 produces no row at all.
									if(Core.Exists(Core.FilterElements(Core.CreateQName("Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner stage has run out without another match, so the loop
								// goes on to the cleanup step in this same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// Disposing here releases the inner chain as soon as the sequence
								// ends, even if the caller never calls Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Also releases the inner enumerator when the caller stops early, before step 3
				/// has run.
				/// </summary>
				public void Dispose() {MFEnumerator.Dispose(var2_filter);var2_filter = null;}
				#endregion
			}
		}

		#endregion
		
		#region seq2913

		/// <summary>
		/// The middle filter stage. It wraps seq2914_filter and keeps the candidates that have a
		/// Building child under their first ScheduleDOA.
		/// </summary>
		private class seq2913_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2913_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2913_filter closure;
				/// <summary>
				/// The enumerator of the seq2914_filter stage, created in step 1 and nulled after
				/// disposal.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq2913_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
				/// Follows the same three-step pattern as the seq2912_filter enumerator, with the
				/// Building test in step 2.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter = new seq2914_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while(var2_filter.MoveNext())
								{
									// Only the first ScheduleDOA is checked, so a Building under a
									// later ScheduleDOA does not count. The candidate reaching
									// this test has already passed the ScheduleDOA test of the
									// inner stage, so Core.First has an element to return.
									if(Core.Exists(Core.FilterElements(Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {MFEnumerator.Dispose(var2_filter);var2_filter = null;}
				#endregion
			}
		}

		#endregion
		
		#region seq2914

		/// <summary>
		/// The innermost filter stage and the only one that reads the input. It takes the first
		/// item of var1_filter_elements_qname and enumerates that node's ITR5 children.
		/// </summary>
		private class seq2914_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq2914_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2914_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq2914_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Any items after the first in the input sequence are ignored. The
								// ITR5 name uses its own namespace, while the schedule elements
								// tested below use a shared one.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while(var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR5 node when it has at least one ScheduleDOA
									// child, so the First call on ScheduleDOA in the next stage
									// always finds an element.
									if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR5 child enumerator if the caller stops before step 3 has
				/// disposed it.
				/// </summary>
				public void Dispose() {MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;}
				#endregion
			}
		}

		#endregion
		

	}
	#endregion // Class MappingMapToExcel_file_5
}
