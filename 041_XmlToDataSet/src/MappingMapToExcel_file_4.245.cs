/*
 * Builds parts of an output tree from an ITR4 income-tax XML document as sequences that are only
 * evaluated when enumerated. seq2822_filter walks the ITR4 children of a source node and keeps
 * those that contain a ScheduleDPM child. seq2823_seq_ yields two ready-made attribute nodes and
 * then a value read from ScheduleDPM, PlantMachinery, Rate40, DepreciationDetail and WDVLastDay.
 * seq2824_seq_ yields an attribute and two elements, then an element whose content is a
 * seq2825_join built from the rest of its inputs. Each sequence stores its inputs as fields, and
 * GetEnumerator passes the sequence to a new Enumerator as its closure, so every enumeration
 * starts at state 1 with its own cursor while all enumerations share the same inputs.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Collections;
	
	public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider
	{
		private partial class seq2822_filter : IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, IDisposable
			{
				/// <summary>
				/// Runs one step of the state machine per call and returns true each time an ITR4
				/// element with a ScheduleDPM child is placed in current. Non-matching elements are
				/// skipped inside the same call.
				/// </summary>
				public bool MoveNext()
				{
					// A break out of the switch comes back to this loop and runs the next state in
					// the same call. For example, the first call goes from state 1 into state 2
					// and keeps reading until a match or the end. Only a return leaves the method.
					while (state != 0)
					switch (state)
					{
						case 1:
						state = 2;
						// The child list is taken only from the first node of the closure's source
						// sequence, so any later items of that sequence are never searched.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						case 2:
						state = 2;
						// State stays 2 so that the next call resumes reading the same child
						// enumerator after the element it last yielded.
						if (!(var2_filter_elements_qname.MoveNext()))
						{
							state = 3;
							break;
						}
						// An element with no ScheduleDPM child is dropped. If the first three ITR4
						// children have such a child only on the second, the first call yields the
						// second child with pos at 1, and the next call scans on from the third.
						if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
						break;
						case 3:
						state = 0;
						// The child enumerator is released as soon as it is exhausted, so a caller
						// that reads to the end does not depend on Dispose being called.
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
						default:
						continue;
					}
					// Reached only when state is 0 on entry, after the sequence has ended or after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when the caller stops early. After the sequence
				/// has ended the field is already null.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// A fixed three-item sequence. The two stored attribute nodes come first, then a string
		/// computed from the source node when the third item is requested.
		/// </summary>
		private class seq2823_seq_ : IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node under which the ScheduleDPM path is resolved for the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq2823_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2823_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private MappingMapToExcel_file_4.seq2823_seq_ closure;
				/// <summary>
				/// 1 means not started, 2 and 3 are the next item to yield, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2823_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets the state to finished, not to 1, so MoveNext returns false after a Reset. A
				/// new enumerator from GetEnumerator is needed to read the items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The number of items yielded so far, so it is 1 after the first successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				
				private int pos;
				
				/// <summary>
				/// Holds null until the first MoveNext. It is typed object because the third item
				/// is a string, not a node.
				/// </summary>
				public object Current { get { return current; } }
				private object current;
				
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						// The first two states return the stored nodes as they are. Each state
						// sets the next state before returning, so every item is yielded once.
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
						// State 0 is set before the value is computed and returned, so the
						// following call returns false without repeating the lookup.
						state = 0;
						// Takes the first match at each level of ScheduleDPM, PlantMachinery,
						// Rate40, DepreciationDetail and WDVLastDay under var3_current, reads its
						// text as a decimal, converts it to an integer and then to an unsigned
						// long, and turns it back into a decimal, a double and finally a string.
						// For example, text "12500" ends as the string form of the double 12500.
						// The lookup runs at this step, not when the sequence is built.
						current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
						pos++;
						return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// A four-item sequence: an attribute with the fixed value "DPM50", two stored elements,
		/// and then a new element whose children come from a seq2825_join.
		/// </summary>
		private class seq2824_seq_ : IEnumerable
		{
			/// <summary>
			/// The name used for the "DPM50" attribute.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			private global::Altova.Mapforce.IMFNode var2_create_element_qname;
			private global::Altova.Mapforce.IMFNode var3_create_element_qname;
			/// <summary>
			/// The name of the element created in the fourth step. The fields from var5 onward are
			/// only passed through to seq2825_join.
			/// </summary>
			private global::Altova.Types.QName var4_create_qname;
			private global::Altova.Types.QName var5_create_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// A sequence that is not enumerated here. It is handed on as the join's var4 input.
			/// </summary>
			private IEnumerable var8_filter_elements_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var23_create_attribute_qname;
			
			public seq2824_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Mapforce.IMFNode var3_create_element_qname, global::Altova.Types.QName var4_create_qname, global::Altova.Types.QName var5_create_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, IEnumerable var8_filter_elements_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var22_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_filter_elements_qname = var8_filter_elements_qname;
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
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2824_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, IDisposable
			{
				private MappingMapToExcel_file_4.seq2824_seq_ closure;
				/// <summary>
				/// 1 to 4 select the next item to yield, and 0 means finished. Reset also jumps to
				/// 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2824_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				private int pos;
				
				public object Current { get { return current; } }
				private object current;
				
				/// <summary>
				/// Each call yields exactly one item in the order attribute, element, element,
				/// built element, and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
						state = 2;
						// A new attribute node is created on every enumeration, while the items of
						// states 2 and 3 are the same stored nodes each time.
						current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, global::Altova.Functions.Core.Box("DPM50"));
						pos++;
						return true;
						case 2:
						state = 3;
						current = closure.var2_create_element_qname;
						pos++;
						return true;
						case 3:
						state = 4;
						current = closure.var3_create_element_qname;
						pos++;
						return true;
						case 4:
						// Marks the end before building the last item, so no further item follows
						// it.
						state = 0;
						// The join's parameters are numbered differently from these fields. var5
						// to var8 become the join's var1 to var4, and var9 to var23 become its
						// even-numbered var6 to var34. For example, var9 becomes var6 and var10
						// becomes var8.
						current = global::Altova.Functions.Core.CreateElement(closure.var4_create_qname, new MappingMapToExcel_file_4.seq2825_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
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
		
		private partial class seq2825_join : IEnumerable
		{
			/// <summary>
			/// The fields keep the numbers of the constructor parameters, so the attribute fields
			/// are the even numbers from 6 to 34. The odd numbers from 5 to 33 name the
			/// enumerator's cursor fields.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// An input sequence that is stored here without being enumerated. It comes from the
			/// var8 input of seq2824_seq_.
			/// </summary>
			private IEnumerable var4_filter_elements_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var34_create_attribute_qname;
			
			public seq2825_join(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_create_attribute_qname, IEnumerable var4_filter_elements_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname, global::Altova.Mapforce.IMFNode var22_create_attribute_qname, global::Altova.Mapforce.IMFNode var24_create_attribute_qname, global::Altova.Mapforce.IMFNode var26_create_attribute_qname, global::Altova.Mapforce.IMFNode var28_create_attribute_qname, global::Altova.Mapforce.IMFNode var30_create_attribute_qname, global::Altova.Mapforce.IMFNode var32_create_attribute_qname, global::Altova.Mapforce.IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns an enumerator with its own cursor fields over the same stored
			/// inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_4.seq2825_join.Enumerator(this);
			}
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, IDisposable
			{
				/// <summary>
				/// The seq2825_join whose fields supply this enumerator's inputs.
				/// </summary>
				private MappingMapToExcel_file_4.seq2825_join closure;
				/// <summary>
				/// These fifteen cursors belong to this enumerator instance, so two enumerations of
				/// one join do not share their reading positions.
				/// </summary>
				private System.Collections.IEnumerator var5_filter;
				private System.Collections.IEnumerator var7_filter;
				private System.Collections.IEnumerator var9_filter;
				private System.Collections.IEnumerator var11_filter;
				private System.Collections.IEnumerator var13_filter;
				private System.Collections.IEnumerator var15_filter;
				private System.Collections.IEnumerator var17_filter;
				private System.Collections.IEnumerator var19_filter;
				private System.Collections.IEnumerator var21_filter;
				private System.Collections.IEnumerator var23_filter;
				private System.Collections.IEnumerator var25_filter;
				private System.Collections.IEnumerator var27_filter;
				private System.Collections.IEnumerator var29_filter;
				private System.Collections.IEnumerator var31_filter;
				private System.Collections.IEnumerator var33_filter;
				/// <summary>
				/// Starts at 1. Reset sets it to 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2825_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, Reset goes to the finished state rather than back
				/// to the start.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The count of items yielded so far, kept in pos.
				/// </summary>
				public int Position { get { return pos; } }
				
				private int pos;
				
				/// <summary>
				/// Holds null until the first item has been produced.
				/// </summary>
				public object Current { get { return current; } }
				private object current;
			}
		}
	}
}
