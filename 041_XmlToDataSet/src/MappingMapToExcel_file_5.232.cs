/*
 * Lazy node sequences for building output from an XML input, each written as an IEnumerable whose
 * constructor stores its inputs and whose Enumerator walks a small integer state machine in
 * MoveNext. The "seq" classes each yield a fixed, short list of items: nodes handed in already
 * built, attributes created on the spot, and a number read from the
 * ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail path under a given node and rewritten as
 * text. The two filter classes select ITR5 elements of the input's first node that contain
 * ScheduleDPM, and then narrow those to ones whose PlantMachinery has a Rate60 child. seq2732_seq_
 * combines these pieces into two elements with the same name, passing most of its stored nodes on
 * to seq2733_seq_ and seq2750_seq_ as their contents. Stored inputs are only read after
 * construction, so each GetEnumerator call starts a new, independent pass over the same values.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider 
	{
		private partial class seq2725_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call: the stored attribute node, a new
				/// attribute named by var2_create_qname with value "n", and the
				/// AddlnDeprDuringYearAdditions figure as text. After the third item state is 0, so
				/// every later call skips the loop and returns false.
				/// </summary>
				public bool MoveNext() 
				{
					// State 0 means the sequence has ended; each case sets the next state before
					// returning, so the following call resumes one step further on.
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
								// The attribute is created anew on every pass, so two enumerations
								// of the same sequence produce two separate attribute nodes.
								current = Core.CreateAttribute((Altova.Types.QName) closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
								
							case 3:
								state = 0;
								// Walks ScheduleDPM, PlantMachinery, Rate50 and DepreciationDetail
								// from var3_current, taking the first match at each level, then
								// reads AddlnDeprDuringYearAdditions. Its text is parsed as a
								// decimal, made an integer, passed through an unsigned long and
								// back to a decimal, then turned into a double and finally a
								// string; for example node text 1500 goes through every step as
								// 1500 before being written back as text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("AddlnDeprDuringYearAdditions", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
								
							default: continue;
						}
					}
					
					// Reached only once the final case has set state to 0, which ends the
					// sequence.
					return false;
				}
				
				public void Dispose() 
				{
				}
			}


		}
		/// <summary>
		/// Same three-item shape as seq2725_seq_, but the third item is taken from
		/// TotalDepreciation under the Rate50 depreciation detail.
		/// </summary>
		private class seq2726_seq_ : IEnumerable
		{
			/// <summary>
			/// Captures the pre-built attribute node, the name for the new attribute and the node
			/// from which the ScheduleDPM path is searched; the enumerator reads these through its
			/// closure reference.
			/// </summary>
			public seq2726_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Each enumerator keeps its own state and position, so several enumerators over one
			/// seq2726_seq_ do not disturb each other.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2726_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts items yielded so far: 1 after the first MoveNext that returns true, 3
				/// after the last; the call that returns false leaves it unchanged.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// State 1 yields the stored node, state 2 a new "n" attribute, state 3 the
				/// converted TotalDepreciation value, after which state 0 ends the sequence.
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
								current = Core.CreateAttribute((Altova.Types.QName) closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
								
							case 3:
								state = 0;
								// Same path and number conversion as in the other seq classes,
								// ending at TotalDepreciation; each level takes only its first
								// matching element.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				object current;
				int pos = 0;
				seq2726_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext enters case 1; 0 is the finished state.
				/// </summary>
				int state = 1;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

		}
		/// <summary>
		/// Three-item sequence like seq2726_seq_, whose last item is the ExpdrOnTrforSaleAsset
		/// figure under Rate50/DepreciationDetail.
		/// </summary>
		private class seq2727_seq_ : IEnumerable
		{
			public seq2727_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2727_seq_ closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// Runs states 1, 2 and 3 once each in that order, returning true after each, and
				/// returns false from then on.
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
								current = Core.CreateAttribute((Altova.Types.QName) closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
								
							case 3:
								state = 0;
								// Reads ExpdrOnTrforSaleAsset and converts it through decimal,
								// integer and unsigned long before turning it into double text;
								// for instance text 250 is carried through as 250.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				object current;
				int pos = 0;
				seq2727_seq_ closure;
				int state = 1;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

		}
		/// <summary>
		/// Three-item sequence whose last item is the CapGainUs50 figure; unlike the other seq
		/// classes its conversion goes through a signed long instead of an unsigned one.
		/// </summary>
		private class seq2728_seq_ : IEnumerable
		{
			public seq2728_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2728_seq_ closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// Same order as the sibling sequences: stored node, new "n" attribute, then the
				/// converted number.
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
								current = Core.CreateAttribute((Altova.Types.QName) closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
								
							case 3:
								state = 0;
								// Parses CapGainUs50 to a decimal, makes it an integer, then
								// routes it through DecimalToLong and LongToDecimal, the signed
								// pair, before the double and string steps; for example 300 stays
								// 300 all the way.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				object current;
				int pos = 0;
				seq2728_seq_ closure;
				int state = 1;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

		}
		/// <summary>
		/// Three-item sequence whose last item is the WDVLastDay figure under
		/// Rate50/DepreciationDetail.
		/// </summary>
		private class seq2729_seq_ : IEnumerable
		{
			public seq2729_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2729_seq_ closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// Yields the stored node, a new "n" attribute and the converted WDVLastDay value,
				/// then returns false on every further call.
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
								current = Core.CreateAttribute((Altova.Types.QName) closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true;
								
							case 3:
								state = 0;
								// WDVLastDay is read from the first match at each level of the
								// ScheduleDPM path and passed through the unsigned long conversion
								// chain into text.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								++pos;
								return true;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				object current;
				int pos = 0;
				seq2729_seq_ closure;
				int state = 1;
			}

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

		}
		/// <summary>
		/// Yields those items of seq2731_filter whose ScheduleDPM/PlantMachinery element has at
		/// least one Rate60 child, in the same order as seq2731_filter produces them.
		/// </summary>
		private class seq2730_filter : IEnumerable
		{
			public seq2730_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2730_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// State 1 sets up the inner enumerator, state 2 scans it and returns each match as
				/// soon as it is found, and state 3 releases it and ends the sequence.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the inner filter over the same input, so matches here are
								// always ITR5 elements that already contain ScheduleDPM.
								var2_filter = new seq2731_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
								
							case 2:
								// Because the inner enumerator lives in a field, the next call to
								// MoveNext goes back into this loop and continues after the last
								// match instead of starting over.
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleDPM and its first PlantMachinery are
									// checked; Exists is true when that PlantMachinery has a
									// Rate60 child, so an item with Rate60 only under a later
									// PlantMachinery is not yielded.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First((IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										++pos;
										return true;
									}
								}
								// Reached once the inner sequence has no more items; the clean-up
								// in state 3 then runs on the next turn of the outer loop within
								// this same call.
								state = 3;
								continue;
								
							case 3:
								state = 0;
								// Clearing the field after disposal means a later Dispose call
								// passes null rather than the finished enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration is stopped before it runs out.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				object current;
				/// <summary>
				/// Counts only the items that passed the Rate60 test, not every item scanned.
				/// </summary>
				int pos = 0;
				seq2730_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Yields the ITR5 children of the first node of its input that have a ScheduleDPM child;
		/// it is the source scanned by seq2730_filter.
		/// </summary>
		private class seq2731_filter : IEnumerable
		{
			public seq2731_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2731_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// Same three states as seq2730_filter: create the child enumerator, scan it across
				/// calls while yielding matches, then release it and return false.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the input is used; ITR5 is looked up in
								// its own namespace, while ScheduleDPM and everything below it use
								// the Corpmaster namespace.
								var2_filter_elements_qname = Core.FilterElements((Altova.Types.QName) Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First((IEnumerable) closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
								
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR5 element is kept when it has at least one ScheduleDPM
									// child; elements without one are skipped without being
									// counted in the position.
									if (Core.Exists(Core.FilterElements((Altova.Types.QName) Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										++pos;
										return true;
									}
								}
								state = 3;
								continue;
								
							case 3:
								state = 0;
								// Disposes the child enumerator as soon as it runs out and clears
								// the field, so Dispose afterwards has nothing left to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				object current;
				int pos = 0;
				seq2731_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
			}

			System.Collections.IEnumerable var1_filter_elements_qname;

		}
		/// <summary>
		/// Four-item sequence that assembles one block of output from values it is given: an
		/// attribute with value "DPM60", a pre-built element, and two elements that share the name
		/// in var3_create_qname but get their contents from different sequences.
		/// </summary>
		private class seq2732_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores twenty-three inputs; most are pre-built attribute nodes that are only passed
			/// on to the content sequences in cases 3 and 4, never yielded directly.
			/// </summary>
			public seq2732_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current)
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
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2732_seq_ closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// States run 1 to 4 in order, each yielding one item, then state 0 ends the
				/// sequence.
				/// </summary>
				public bool MoveNext() 
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new attribute is created here on every pass, named by
								// var1_create_qname with the fixed value "DPM60".
								current = Core.CreateAttribute((Altova.Types.QName) closure.var1_create_qname, Core.Box("DPM60"));
								++pos;
								return true;
								
							case 2:
								state = 3;
								// Yields the element passed to the constructor unchanged rather
								// than a new one.
								current = closure.var2_create_element_qname;
								++pos;
								return true;
								
							case 3:
								state = 4;
								// Passes var4_create_qname and var5 to var21 on in order, so they
								// become var1 to var18 of seq2733_seq_; for example var7 here
								// arrives as var4 there.
								current = Core.CreateElement((Altova.Types.QName) closure.var3_create_qname, (System.Collections.IEnumerable) new seq2733_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								++pos;
								return true;
								
							case 4:
								state = 0;
								// The second element gets a different content list:
								// var4_create_qname, var7, var22_create_qname and var23_current
								// come first, then var8 to var21; var5 and var6 are left out of
								// this element.
								current = Core.CreateElement((Altova.Types.QName) closure.var3_create_qname, (System.Collections.IEnumerable) new seq2750_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								++pos;
								return true;
								
							default: continue;
						}
					}
					
					return false;
				}
				
				public void Dispose() 
				{
				}
				
				/// <summary>
				/// Position reaches 4 after the last element is yielded.
				/// </summary>
				object current;
				int pos = 0;
				seq2732_seq_ closure;
				int state = 1;
			}

			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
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
			/// <summary>
			/// Used only by the second element's contents, together with var23_current.
			/// </summary>
			Altova.Types.QName var22_create_qname;
			/// <summary>
			/// The input node handed down to the second element's contents; this sequence does not
			/// read from it itself.
			/// </summary>
			Altova.Mapforce.IMFNode var23_current;

		}
		private partial class seq2733_seq_ : IEnumerable
		{
			/// <summary>
			/// Filled in order from seq2732_seq_'s var4_create_qname and var5 to var21 attribute
			/// nodes, so each index here is three lower than the field it comes from.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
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
		}

	}
}
