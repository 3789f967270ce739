/*
 * Lazily selects and builds XML nodes for one part of a mapping: each nested class is an
 * IEnumerable whose Enumerator produces items one MoveNext at a time. seq612_filter takes the
 * first input node and yields its ITR5 children that contain ScheduleCG, and seq611_filter runs
 * over those and keeps only the ones whose ScheduleCG/AccruOrRecOfCG has a Short-Term child.
 * seq613_seq_ and seq614_seq_ yield fixed-length sequences of attributes and elements built from
 * values captured in their constructors. seq613_seq_ reads an amount under
 * Short-Term/DateRange/Up16Of3To31Of3, and seq614_seq_ nests seq615_seq_ and seq645_join inside
 * new elements. The seq611 to seq614 enumerators keep their progress in an integer state, and once
 * it reaches 0 MoveNext returns false from then on.
 */
namespace XmlToDataSet
{
	using System;
	using Altova;
	using Altova.Types;
	
	///<summary>Performs transformation logic according to the selected mapping.</summary> 
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
	
		private partial class seq611_filter : System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Wraps an input node sequence. Each enumeration runs a fresh seq612_filter over it,
			/// so nothing is read from the input until the first MoveNext.
			/// </summary>
			public seq611_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Every new Enumerator reads this stored sequence again through seq612_filter, so
				// it must support repeated enumeration if this object is enumerated more than
				// once.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns an independent Enumerator on each call; enumerators share only the captured
			/// input, not their position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Pulls candidates from seq612_filter and yields each one whose first ScheduleCG child
			/// has a first AccruOrRecOfCG child containing at least one Short-Term element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the last accepted node and keeps that value after MoveNext returns false,
				/// because the cleanup path never clears it.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Counts accepted items, so it is 1 after the first true MoveNext and does not
				/// grow for rejected candidates.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// Back-reference to the seq611_filter whose input sequence the builder step reads.
				/// </summary>
				private seq611_filter closure = null;
				/// <summary>
				/// Inner enumerator over seq612_filter. It is created on the first MoveNext and is
				/// disposed and set to null when it runs out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;
				
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner enumerator before any
				/// filtering happens.
				/// </summary>
				private int state = 1;
				// State
				// 0: closed
				// 1: initial
				// 2: MoveNext - should not close enumerator
				// 3: MoveNext - should close enumerator
				
				public Enumerator(seq611_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so after Reset the next MoveNext returns false at once instead
				/// of starting over. pos goes back to zero while current keeps its last value.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Equals the number of true results from MoveNext since construction or the last
				/// Reset.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Resumes from where the last call left off. State 1 builds the inner enumerator,
				/// state 2 jumps back into the filter loop, state 3 jumps to the cleanup that
				/// disposes it, and state 0 skips straight to returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Breaks out of the switch into the setup code below, which runs only
							// on this first call.
							case 1: // initial
								break;
							// A previous call returned an item, so reading continues with the
							// inner enumerator's next candidate.
							case 2: // after filter
								goto _loopend;
							// The inner enumerator already ran out, so control goes straight to
							// cleanup.
							case 3: // after builder
								goto _loopend1;
							default: 
								continue;
						}
						// State is set to 2 before the inner enumerator is built, so any later
						// call resumes at the filter loop rather than building it again.
						state = 2;
						
						// builder seq612: var2_filter = Core.filter(var1_filter_elements_qname, elements, qname NCName(ScheduleCG) Uri(http://incometaxindiaefiling.gov.in/Corpmaster))
						var2_filter = new seq612_filter(closure.var1_filter_elements_qname).GetEnumerator();
					// Reads candidates until one passes the Short-Term test or the inner sequence
					// ends.
					_loopend:
						while (true)
						{
							state = 2;
							
							// At the end of the candidates, state 3 records that cleanup is due
							// and the jump then performs it at once.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _loopend1;
							}
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
							{
								// The test takes the candidate's first ScheduleCG, then the first
								// AccruOrRecOfCG under it, and checks that any Short-Term child
								// exists. A candidate with three Short-Term children is still
								// yielded only once.
								break;
							}
							// The candidate was rejected, so the loop moves on to the next one.
							state = 2; 
						}
						
						// Yields the accepted candidate itself, not the Short-Term element that
						// qualified it.
						current = var2_filter.Current;
						pos++;
						// State stays 2, so the next call jumps to _loopend and continues after
						// this candidate.
						return true;
						
					// Reached only when the inner sequence is exhausted.
					_loopend1:
						state = 0;
						// Disposing here releases the inner enumerator as soon as the data ends,
						// without waiting for the caller to call Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						
						return false;
					}
					// Reached when state is already 0, such as after exhaustion or Reset, so
					// repeated calls keep returning false.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator. It does
				/// not change state.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Takes the first node of the input sequence and yields those of its ITR5 children that
		/// have a ScheduleCG child; nodes after the first input node are never looked at.
		/// </summary>
		private class seq612_filter : System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Input sequence; each enumeration uses only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq612_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator with its own position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Uses the same state machine as seq611_filter's Enumerator, but its inner sequence is
			/// the ITR5 children of the first input node rather than another filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current = null;
				private int pos = 0;
				
				private seq612_filter closure = null;
				/// <summary>
				/// Enumerator over the ITR5 children. It is built on the first MoveNext and
				/// released when exhausted or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;
				// State
				// 0: closed
				// 1: initial
				// 2: MoveNext - should not close enumerator
				// 3: MoveNext - should close enumerator
				
				public Enumerator(seq612_filter closure)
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
				/// The first call builds the ITR5 child enumerator. Later calls continue from the
				/// last match, and the call that finds no more children disposes it and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // initial
								break;
							case 2: // after filter
								goto _loopend;
							case 3: // after builder
								goto _loopend1;
							default: 
								continue;
						}
						// Setting state to 2 first means the builder below runs only once per
						// Enumerator.
						state = 2;
						
						// builder seq613: var2_filter_elements_qname = Core.filter_elements(Core.first(var1_filter_elements_qname), elements, qname NCName(ITR5) Uri(http://incometaxindiaefiling.gov.in/ITR5))
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					// Skips ITR5 children that lack ScheduleCG. For example, with children A (has
					// ScheduleCG), B (none) and C (has ScheduleCG), successive calls return A,
					// then C, then false.
					_loopend:
						while (true)
						{
							state = 2;
							
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _loopend1;
							}
							else
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								// The ITR5 element qualifies because it has at least one
								// ScheduleCG child.
								break;
							}
							state = 2; 
						}
						
						// In the A/B/C example pos ends at 2, since B is skipped without counting.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					_loopend1:
						state = 0;
						// Disposes as soon as the children run out, so the enumerator holds no
						// inner sequence after returning false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if the caller stops early; state is left as it
				/// was.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items in order: the attribute node passed in, a new attribute
		/// holding the text "n", and a string derived from a Short-Term amount under var3_current.
		/// </summary>
		private class seq613_seq_ : System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built on the second MoveNext.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path walked by the third item. It is read only when that item is
			/// produced.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq613_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current = null;
				private int pos = 0;
				
				private seq613_seq_ closure = null;
				
				/// <summary>
				/// Here state counts through the three items: 1, 2 and 3 select which item comes
				/// next, and 0 means all three have been returned.
				/// </summary>
				private int state = 1;
				// State
				// 0: closed
				// 1: initial
				// 2: MoveNext - should not close enumerator
				// 3: MoveNext - should close enumerator
				
				public Enumerator(seq613_seq_ closure)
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
				/// Each call returns the next fixed item and advances state, and the fourth call
				/// finds state 0 and returns false. The path walk and number conversion run only if
				/// a caller asks for the third item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // initial
								state = 2;
								
								// Returns the node object that was passed in rather than building
								// a new attribute.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // initial
								state = 3;
								
								// Built here rather than in the constructor, so this attribute is
								// created only when the second item is asked for.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							// Setting state to 0 before returning makes this the last item.
							case 3: // initial
								state = 0;
								
								// Follows the first ScheduleCG, AccruOrRecOfCG, Short-Term,
								// DateRange and Up16Of3To31Of3 from var3_current and takes its
								// text. The text is parsed as a decimal and passed through integer
								// and unsigned-long conversions before going back to decimal,
								// double and string. The result is therefore a whole number that
								// an unsigned long can hold, not the raw text. For example, text
								// 2500 stays 2500 at every numeric step before it is formatted.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, so every call after the third returns false.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner sequences.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Yields four items in order. First comes an attribute with the text "LG", then a
		/// ready-made element. The last two are elements that share the name var3_create_qname: the
		/// first is filled from seq615_seq_ and the second from seq645_join.
		/// </summary>
		private class seq614_seq_ : System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Name for the "LG" attribute that forms the first item.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Yielded as-is as the second item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the elements built in steps 3 and 4.
			/// </summary>
			private global::Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed as the first value to seq615_seq_ and as the second to seq645_join.
			/// </summary>
			private global::Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Passed to seq615_seq_ only; seq645_join does not receive it.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Passed to seq615_seq_ only; seq645_join gets var38_create_attribute_qname in its
			/// place.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var11_create_element_qname;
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
			private global::Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var35_create_attribute_qname;
			/// <summary>
			/// Handed to seq645_join in the fourth step and used by no other step.
			/// </summary>
			private System.Collections.IEnumerable var36_filter_elements_qname;
			/// <summary>
			/// Used only by the fourth step, where it sits between var6 and var7 in the argument
			/// list.
			/// </summary>
			private global::Altova.Types.QName var37_create_qname;
			/// <summary>
			/// Used only by the fourth step, in the slot where seq615_seq_ receives
			/// var11_create_element_qname.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var38_create_attribute_qname;
			
			/// <summary>
			/// Only stores the 38 values; nothing is created until MoveNext reaches the step that
			/// uses them.
			/// </summary>
			public seq614_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_element_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var22_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname, global::Altova.Mapforce.IMFNode var24_create_attribute_qname, global::Altova.Mapforce.IMFNode var25_create_attribute_qname, global::Altova.Mapforce.IMFNode var26_create_attribute_qname, global::Altova.Mapforce.IMFNode var27_create_attribute_qname, global::Altova.Mapforce.IMFNode var28_create_attribute_qname, global::Altova.Mapforce.IMFNode var29_create_attribute_qname, global::Altova.Mapforce.IMFNode var30_create_attribute_qname, global::Altova.Mapforce.IMFNode var31_create_attribute_qname, global::Altova.Mapforce.IMFNode var32_create_attribute_qname, global::Altova.Mapforce.IMFNode var33_create_attribute_qname, global::Altova.Mapforce.IMFNode var34_create_attribute_qname, global::Altova.Mapforce.IMFNode var35_create_attribute_qname, System.Collections.IEnumerable var36_filter_elements_qname, global::Altova.Types.QName var37_create_qname, global::Altova.Mapforce.IMFNode var38_create_attribute_qname)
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
				this.var11_create_element_qname = var11_create_element_qname;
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
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_filter_elements_qname = var36_filter_elements_qname;
				this.var37_create_qname = var37_create_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current = null;
				private int pos = 0;
				
				private seq614_seq_ closure = null;
				
				/// <summary>
				/// Values 1 to 4 select the next of the four items, and 0 means all four have been
				/// returned.
				/// </summary>
				private int state = 1;
				// State
				// 0: closed
				// 1: initial
				// 2: MoveNext - should not close enumerator
				// 3: MoveNext - should close enumerator
				
				public Enumerator(seq614_seq_ closure)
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
				/// Each call builds or returns one item and advances state. Element contents are
				/// passed as sequence objects (seq615_seq_ and seq645_join) rather than as finished
				/// child lists.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: // initial
								state = 2;
								
								// The attribute's value is the fixed text "LG".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("LG"));
								pos++;
								return true;
							case 2: // initial
								state = 3;
								
								// Returns the same node that was passed to the constructor.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: // initial
								state = 4;
								
								// Forwards var4 and then var5 to var35 in order, matching the 32
								// parameters of seq615_seq_'s constructor.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq615_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							case 4: // initial
								state = 0;
								
								// Uses the same element name as step 3, but the content comes from
								// seq645_join, which takes var36 first and var37 and var38 instead
								// of var5 and var11. For example, var38 is its ninth argument,
								// where seq615_seq_ received var11 as its eighth.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq645_join(closure.var36_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var37_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var38_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// After the fourth item state is 0, so further calls return false.
					return false;
				}
				
				/// <summary>
				/// No inner enumerators are held, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq615_seq_ : System.Collections.IEnumerable
		{
		
			/// <summary>
			/// Fields hold the 32 values that seq614_seq_ passes in its third step; this one
			/// arrives there as var4_create_qname.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Receives seq614_seq_'s var11_create_element_qname, the only element-typed value in
			/// this list.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var8_create_element_qname;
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
			private global::Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var32_create_attribute_qname;
			
			/// <summary>
			/// Stores the values in order without reading or building anything.
			/// </summary>
			public seq615_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_create_attribute_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_element_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::Altova.Mapforce.IMFNode var17_create_attribute_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname, global::Altova.Mapforce.IMFNode var21_create_attribute_qname, global::Altova.Mapforce.IMFNode var22_create_attribute_qname, global::Altova.Mapforce.IMFNode var23_create_attribute_qname, global::Altova.Mapforce.IMFNode var24_create_attribute_qname, global::Altova.Mapforce.IMFNode var25_create_attribute_qname, global::Altova.Mapforce.IMFNode var26_create_attribute_qname, global::Altova.Mapforce.IMFNode var27_create_attribute_qname, global::Altova.Mapforce.IMFNode var28_create_attribute_qname, global::Altova.Mapforce.IMFNode var29_create_attribute_qname, global::Altova.Mapforce.IMFNode var30_create_attribute_qname, global::Altova.Mapforce.IMFNode var31_create_attribute_qname, global::Altova.Mapforce.IMFNode var32_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_element_qname = var8_create_element_qname;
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
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator on each call, each starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Uses the same current, pos, closure and state fields as the other enumerators,
				/// with state starting at 1.
				/// </summary>
				private object current = null;
				private int pos = 0;
				
				private seq615_seq_ closure = null;
				
				private int state = 1;
				// State
				// 0: closed
				// 1: initial
				// 2: MoveNext - should not close enumerator
				// 3: MoveNext - should close enumerator
				
				public Enumerator(seq615_seq_ closure)
				{
					// The closure gives the enumerator access to the 32 stored values.
					this.closure = closure;
				}

				/// <summary>
				/// Like the other enumerators, sets state to 0 and pos to 0 rather than restarting
				/// at state 1.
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

			}
		}
	}
}
