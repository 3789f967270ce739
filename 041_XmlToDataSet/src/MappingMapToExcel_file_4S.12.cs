/*
 * Lazily builds the output elements for ten numeric fields read from the ITR4S elements of an
 * income tax return, one element per field for each ITR4S element found. The join enumerator walks
 * the ITR4S children of its input's first node ten separate times. On each pass it wraps every
 * child in a new element whose content is one of the seq130_seq_…seq139_seq_ sequences. Each of
 * those sequences yields three items in a fixed order: a shared attribute node, an attribute with
 * the value "n", and one field's value as a number string. No work happens until the enumerators
 * are advanced, and each enumerator keeps its place in a numeric state field between MoveNext
 * calls.
 */
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		private partial class seq129_join : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs ten blocks in a row, one per field. Each block has an open state, an
				/// iterate state and a cleanup state (1/3/4, 6/8/9, … 46/48/49), so a call resumes
				/// where the previous one stopped. A block first checks the input. It then yields
				/// one element per ITR4S child, and finally disposes its child enumerator before
				/// moving on to the next block. The whole sequence ends after the tenth block's
				/// cleanup.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means the sequence is finished. The "continue" statements that skip
					// a block come back here so the switch can dispatch to the next block's open
					// state.
					while(state != 0)
					{
						switch (state)
						{
							case 1:
								{
									state = 3;
									// When the closure's input sequence is empty, this block is
									// skipped by moving to state 6. Every block repeats this test
									// on the same input, so an empty input makes all ten blocks
									// skip, and the first MoveNext call returns false without
									// yielding anything.
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 6;
										continue;
									}
									// Only the first input node is searched, and only for child
									// elements with the local name ITR4S in the ITR4S namespace.
									// Each block opens its own enumerator, so the same children
									// are walked once per field.
									var2_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								// Falls straight into the iterate state, so the first child can be
								// yielded during this same call.
								goto case 3;
							case 3:
								{
									state = 3;
									// When the ITR4S children are exhausted, control jumps to the
									// cleanup state instead of yielding.
									if (!var2_filter_elements_qname.MoveNext()) 
									{
										state = 4;
										goto case 4;
									}
									// The new element is named by var3 and is the same for all ten
									// blocks. Its content object only captures three arguments, so
									// the field value is read from the child node when that
									// content is enumerated. For example, with two ITR4S children
									// this block yields two elements, and the whole sequence
									// yields twenty.
									current = Core.CreateElement(closure.var3_create_qname, new seq130_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current));
									// pos counts items across all ten blocks, not per block. After
									// the third element overall, Position is 3.
									++pos;
									// state is left at 3, so the next call resumes by advancing
									// this same child enumerator.
									return true;
								}
							case 4:
								{
									state = 6;
									// The finished child enumerator is disposed and its field is
									// cleared. This way the outer Dispose does not reach an
									// enumerator that is already closed.
									MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
								}
								goto case 6;
							case 6:
								{
									state = 8;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 11;
										continue;
									}
									// This is the same lookup as in the first block. The fresh
									// enumerator starts again at the first ITR4S child.
									var6_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 8;
							case 8:
								{
									state = 8;
									if (!var6_filter_elements_qname.MoveNext()) 
									{
										state = 9;
										goto case 9;
									}
									// The second block differs from the first only in its
									// attribute node (var7) and its content class (seq131_seq_).
									// The later blocks follow the same pattern with var9…var23 and
									// seq132_seq_…seq139_seq_.
									current = Core.CreateElement(closure.var3_create_qname, new seq131_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 9:
								{
									state = 11;
									MFEnumerator.Dispose(var6_filter_elements_qname);
									var6_filter_elements_qname = null;
								}
								goto case 11;
							case 11:
								{
									state = 13;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 16;
										continue;
									}
									var8_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 13;
							case 13:
								{
									state = 13;
									if (!var8_filter_elements_qname.MoveNext()) 
									{
										state = 14;
										goto case 14;
									}
									// This is the third field. Its elements come only after every
									// element of the second block has been yielded, so the output
									// is grouped by field rather than by ITR4S child.
									current = Core.CreateElement(closure.var3_create_qname, new seq132_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 14:
								{
									state = 16;
									MFEnumerator.Dispose(var8_filter_elements_qname);
									var8_filter_elements_qname = null;
								}
								goto case 16;
							case 16:
								{
									state = 18;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 21;
										continue;
									}
									var10_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 18;
							case 18:
								{
									state = 18;
									if (!var10_filter_elements_qname.MoveNext()) 
									{
										state = 19;
										goto case 19;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq133_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 19:
								{
									state = 21;
									MFEnumerator.Dispose(var10_filter_elements_qname);
									var10_filter_elements_qname = null;
								}
								goto case 21;
							case 21:
								{
									state = 23;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 26;
										continue;
									}
									var12_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 23;
							case 23:
								{
									state = 23;
									if (!var12_filter_elements_qname.MoveNext()) 
									{
										state = 24;
										goto case 24;
									}
									// This is the fifth block, with attribute var13 and content
									// seq134_seq_. Its open state is 21 and its cleanup state is
									// 24.
									current = Core.CreateElement(closure.var3_create_qname, new seq134_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 24:
								{
									state = 26;
									MFEnumerator.Dispose(var12_filter_elements_qname);
									var12_filter_elements_qname = null;
								}
								goto case 26;
							case 26:
								{
									state = 28;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 31;
										continue;
									}
									var14_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 28;
							case 28:
								{
									state = 28;
									if (!var14_filter_elements_qname.MoveNext()) 
									{
										state = 29;
										goto case 29;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq135_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 29:
								{
									state = 31;
									MFEnumerator.Dispose(var14_filter_elements_qname);
									var14_filter_elements_qname = null;
								}
								goto case 31;
							case 31:
								{
									state = 33;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 36;
										continue;
									}
									var16_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 33;
							case 33:
								{
									state = 33;
									if (!var16_filter_elements_qname.MoveNext()) 
									{
										state = 34;
										goto case 34;
									}
									// This is the seventh block, with attribute var17 and content
									// seq136_seq_.
									current = Core.CreateElement(closure.var3_create_qname, new seq136_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 34:
								{
									state = 36;
									MFEnumerator.Dispose(var16_filter_elements_qname);
									var16_filter_elements_qname = null;
								}
								goto case 36;
							case 36:
								{
									state = 38;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 41;
										continue;
									}
									var18_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 38;
							case 38:
								{
									state = 38;
									if (!var18_filter_elements_qname.MoveNext()) 
									{
										state = 39;
										goto case 39;
									}
									current = Core.CreateElement(closure.var3_create_qname, new seq137_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 39:
								{
									state = 41;
									MFEnumerator.Dispose(var18_filter_elements_qname);
									var18_filter_elements_qname = null;
								}
								goto case 41;
							case 41:
								{
									state = 43;
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 46;
										continue;
									}
									var20_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 43;
							case 43:
								{
									state = 43;
									if (!var20_filter_elements_qname.MoveNext()) 
									{
										state = 44;
										goto case 44;
									}
									// This is the ninth block, with attribute var21 and content
									// seq138_seq_.
									current = Core.CreateElement(closure.var3_create_qname, new seq138_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 44:
								{
									state = 46;
									MFEnumerator.Dispose(var20_filter_elements_qname);
									var20_filter_elements_qname = null;
								}
								goto case 46;
							case 46:
								{
									state = 48;
									// This is the last block, so an empty input here ends the
									// whole sequence at once instead of moving to another block.
									if (!(Core.Exists((System.Collections.IEnumerable) closure.var1_filter_elements_qname))) 
									{
										state = 0;
										return false;
									}
									var22_filter_elements_qname = (System.Collections.IEnumerator) (Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode) Core.First((System.Collections.IEnumerable) closure.var1_filter_elements_qname))).GetEnumerator();
								}
								goto case 48;
							case 48:
								{
									state = 48;
									if (!var22_filter_elements_qname.MoveNext()) 
									{
										state = 49;
										goto case 49;
									}
									// This is the tenth field, with attribute var23 and content
									// seq139_seq_.
									current = Core.CreateElement(closure.var3_create_qname, new seq139_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter_elements_qname.Current));
									++pos;
									return true;
								}
							case 49:
								{
									// Setting state to 0 makes every later MoveNext call return
									// false straight from the while test.
									state = 0;
									MFEnumerator.Dispose(var22_filter_elements_qname);
									var22_filter_elements_qname = null;
									return false;
								}
							default:
								continue;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is, after
					// the sequence has ended.
					return false;
				}
				
				/// <summary>
				/// Covers an enumerator that is abandoned partway through. The blocks that finished
				/// normally already cleared their fields, so only the block in progress, if there
				/// is one, still holds an open child enumerator at this point.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
					MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					MFEnumerator.Dispose(var22_filter_elements_qname);
					var22_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Holds the three values one created element needs. It yields its three content items only
		/// when enumerated, and each GetEnumerator call reads the field again from the captured
		/// node.
		/// </summary>
		private class seq130_seq_ : IEnumerable
		{
			/// <summary>
			/// This is the same attribute node for every element of the first block, because the
			/// join passes one closure field for all of them.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is the name of the attribute whose value is "n". The join passes var5 in all
			/// ten blocks, so every field uses this same attribute name.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// This is the ITR4S element that the field value is read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		
			/// <summary>
			/// Only stores the arguments. No node lookup or number conversion happens until
			/// enumeration.
			/// </summary>
			public seq130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call starts a new enumerator at state 1, so the content can be walked more than
			/// once. Each walk recomputes the value from the node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq130_seq_ closure;
			
				/// <summary>
				/// State 1 yields the first item. States 2 and 3 yield the second and third items,
				/// and state 0 means done.
				/// </summary>
				int state = 1;
				public Enumerator(seq130_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes MoveNext return false immediately, so a reset
				/// enumerator yields nothing more. To walk the content again, call GetEnumerator
				/// for a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// This is the number of items yielded so far, from 1 to 3.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Yields exactly three items in a fixed order: the captured attribute node, a new
				/// attribute, and the field's value as a string. The fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1: // ConstBody
							{
								state = 2;
								// The captured node itself is yielded, not a newly built one.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2: // ConstBody
							{
								state = 3;
								// Builds a new attribute named by var2 whose value is the boxed
								// string "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3: // ConstBody
							{
								state = 0; // TreeNoData
								// Takes the first ScheduleBPForITR4S child, then its first
								// PersumptiveInc44AD child, then that element's first
								// GrsTrnOverOrReceipt child. The element's text is parsed as a
								// decimal and passed through the integer and unsigned 64-bit
								// conversions, then widened back to a decimal and a double before
								// being written as a string. Any fractional part is dealt with by
								// DecimalToInteger before the widening.
								current = CoreTypes.DoubleToString((double) CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("GrsTrnOverOrReceipt", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveInc44AD", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBPForITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no child enumerators.
				/// </summary>
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// This class has the same shape as seq130_seq_. Only the element path used for the third
		/// item differs.
		/// </summary>
		private class seq131_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq131_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				seq131_seq_ closure;
			
				int state = 1;
				public Enumerator(seq131_seq_ closure)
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
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1: // ConstBody
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2: // ConstBody
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3: // ConstBody
							{
								state = 0; // TreeNoData
								// Reads TotPersumptiveInc44AD under the same PersumptiveInc44AD
								// parent and converts it through the same unsigned chain.
								current = CoreTypes.DoubleToString((double) CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotPersumptiveInc44AD", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveInc44AD", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBPForITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Another three-item content sequence. Its value is read from the PersumptiveInc44AE group
		/// instead of the PersumptiveInc44AD group.
		/// </summary>
		private class seq132_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq132_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				seq132_seq_ closure;
			
				int state = 1;
				public Enumerator(seq132_seq_ closure)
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
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1: // ConstBody
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2: // ConstBody
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3: // ConstBody
							{
								state = 0; // TreeNoData
								// Reads PersumptiveIncHeavyVehicle under ScheduleBPForITR4S, then
								// PersumptiveInc44AE, using the unsigned 64-bit conversion.
								current = CoreTypes.DoubleToString((double) CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveIncHeavyVehicle", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveInc44AE", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBPForITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		private class seq133_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				seq133_seq_ closure;
			
				int state = 1;
				public Enumerator(seq133_seq_ closure)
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
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1: // ConstBody
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2: // ConstBody
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3: // ConstBody
							{
								state = 0; // TreeNoData
								// Reads PersumptiveIncOtherVehicle from the same
								// PersumptiveInc44AE parent as the previous field.
								current = CoreTypes.DoubleToString((double) CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveIncOtherVehicle", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveInc44AE", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBPForITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		private class seq134_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq134_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				seq134_seq_ closure;
			
				int state = 1;
				public Enumerator(seq134_seq_ closure)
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
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1: // ConstBody
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2: // ConstBody
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3: // ConstBody
							{
								state = 0; // TreeNoData
								// Reads TotPersumInc44AE, the last of the three fields taken from
								// PersumptiveInc44AE.
								current = CoreTypes.DoubleToString((double) CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotPersumInc44AE", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersumptiveInc44AE", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBPForITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								++pos;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		/// <summary>
		/// Has the same three-item shape. Its value path is one level shorter than in the classes
		/// above.
		/// </summary>
		private class seq135_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq135_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				object current;
				int pos;
				seq135_seq_ closure;
			
				int state = 1;
				public Enumerator(seq135_seq_ closure)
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
				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch (state)
						{
							case 1: // ConstBody
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2: // ConstBody
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
							}
							case 3: // ConstBody
							{
								state = 0; // TreeNoData
								// Unlike the fields above, IncChargeableUnderBus is read directly
								// under ScheduleBPForITR4S. It goes through signed long
								// conversions rather than unsigned ones, so a negative value keeps
								// its sign along this chain.
								current = CoreTypes.DoubleToString((double) CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncChargeableUnderBus", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBPForITR4S", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								++pos;
								return true;
							}
							default:
							{
								return false;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {}
			}
		}
		
		private partial class seq136_seq_ : IEnumerable
		{
			/// <summary>
			/// These are the same three captured values as in the other content classes: a shared
			/// attribute node, the attribute name, and the ITR4S element to read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
	}
}
