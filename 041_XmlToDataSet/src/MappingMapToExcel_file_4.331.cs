/*
 * Builds parts of an output XML tree from an input document through small lazy sequences, whose
 * enumerators are state machines that hand out one item per MoveNext call. The _seq_ classes
 * capture attribute nodes that were already built, plus a current input node, and yield those
 * attributes followed by one text value read from a fixed element path under Schedule80_IC. The
 * _filter classes walk the ITR4 elements under the first node of a captured sequence and pass on
 * only those that hold a Schedule80_IC child. seq3718_seq_ combines pieces by yielding an STTR
 * attribute, a prebuilt element and two new elements whose content comes from nested sequences.
 * Nothing is read from the input until a consumer enumerates, and every GetEnumerator call starts
 * a new enumerator at state 1.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3709_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items in a fixed order, one per call: the first captured attribute
				/// node, the second, and then the Meghalaya value. State moves 1 → 2 → 3 → 0, and
				/// once it is 0 the loop is skipped and every later call returns false. pos counts
				/// the items handed out, so Position reads 3 after the last one.
				/// </summary>
				public bool MoveNext()
				{
					while (( state != 0 ))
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
						// Takes the text of the first Meghalaya child of the first
						// DeductInNorthEast child of the first Schedule80_IC child of the captured
						// node. It parses that text as a decimal and passes it through integer,
						// unsigned-long, decimal and double conversions before turning it back
						// into text; for input text 2500 each step keeps the value 2500. This is
						// computed only when the third item is requested, not when the sequence is
						// built.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Meghalaya","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						++pos;
						return true;
						
						
					}
					}
					// Reached only when state is already 0 on entry, that is, after all three
					// items have been yielded.
					return false;
				}
				public void Dispose()
				{}
			}	// Enumerator
		}	// seq3709_seq_
		
		/// <summary>
		/// Lazy filter over ITR4 elements that keeps only those containing a Schedule80_IC element;
		/// the captured sequence is read only through its first item, and only once enumeration
		/// begins.
		/// </summary>
		private class seq3710_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR4 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3710_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3710_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last ITR4 node yielded; it is null until the first successful MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3710_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children of the first captured node. It is created in
				/// state 1, advanced across calls in state 2, and released in state 3 or by
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 builds the inner enumerator, 2 scans it, 3 releases it and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3710_filter closure)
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
					while (( state != 0 ))
					{
						switch (state)
						{
						case 1:
						state = 2;
						// Casts the first node of the captured sequence and asks for its ITR4
						// children in the ITR4 namespace. The break leaves the switch but not the
						// while loop, so the same call goes straight on to scanning in state 2.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						
						case 2:
						// The inner enumerator keeps its place between calls. Returning from
						// inside this loop and coming back to state 2 on the next call therefore
						// resumes at the following child instead of starting over.
						while (var2_filter_elements_qname.MoveNext())
						{
							// Exists is true when the ITR4 element has at least one Schedule80_IC
							// child in the master namespace. With three ITR4 children where only
							// the second has one, the first call yields the second, and the next
							// call ends the sequence.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						// The inner enumerator is exhausted here; moving to state 3 lets the next
						// loop pass release it before the end is reported.
						state = 3;
						break;
						
						case 3:
						state = 0;
						// Releases the inner enumerator as soon as it is exhausted and clears the
						// field, so a later Dispose finds it null.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Handles a consumer that stops early while state is still 2: the inner enumerator
				/// is still open then and is released here.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}	// Enumerator
		}	// seq3710_filter
		
		/// <summary>
		/// Three-item sequence shaped like the Meghalaya one, but its last item is read from the
		/// Nagaland element.
		/// </summary>
		private class seq3711_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first two fields are attribute nodes yielded unchanged as items one and two;
			/// var3_current is the input node where the Nagaland path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3711_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3711_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3711_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3711_seq_ closure)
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
				/// Same three-step order as the other _seq_ enumerators: two captured attributes,
				/// then the derived text, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (( state != 0 ))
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
						// The same parse-and-convert chain applied to
						// Schedule80_IC/DeductInNorthEast/Nagaland. Each step takes only the first
						// matching child, so a second Nagaland element under the same parent does
						// not affect the result.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Nagaland","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						++pos;
						return true;
						
						
					}
					}
					return false;
				}
				public void Dispose()
				{}
			}	// Enumerator
		}	// seq3711_seq_
		
		/// <summary>
		/// Second filter with the same ITR4 and Schedule80_IC test as seq3710_filter, with its own
		/// enumerator and state.
		/// </summary>
		private class seq3712_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3712_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3712_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3712_filter closure;
				/// <summary>
				/// Holds the ITR4 child enumerator between calls; it is non-null only while state
				/// is 2 or just before release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3712_filter closure)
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
					while (( state != 0 ))
					{
						switch (state)
						{
						case 1:
						state = 2;
						// The first call builds the child enumerator and, through the break, moves
						// into scanning without returning.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						
						case 2:
						// Resumes from the last yielded child on each call, so every matching ITR4
						// element is yielded exactly once.
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
						break;
						
						case 3:
						state = 0;
						// Runs on the call after the last match was found or the scan came up
						// empty; that call returns false.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Releases the scan if enumeration was abandoned before state 3 ran.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}	// Enumerator
		}	// seq3712_filter
		
		/// <summary>
		/// Three-item sequence: two captured attribute nodes, then the Tripura value from under the
		/// captured node.
		/// </summary>
		private class seq3713_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3713_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3713_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3713_seq_ closure;
				/// <summary>
				/// Each new enumerator starts at state 1, so separate enumerations of one instance
				/// do not share progress.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3713_seq_ closure)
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
				/// Yields the two attributes as they are, then the derived text; after the third
				/// item, state is 0 and enumeration is over.
				/// </summary>
				public bool MoveNext()
				{
					while (( state != 0 ))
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
						// Follows Schedule80_IC/DeductInNorthEast/Tripura from the captured node
						// and turns the text found there into a number and back into text; text
						// 120 comes out as the value 120.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Tripura","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						++pos;
						return true;
						
						
					}
					}
					return false;
				}
				public void Dispose()
				{}
			}	// Enumerator
		}	// seq3713_seq_
		
		/// <summary>
		/// Filter identical in behaviour to the earlier ones: ITR4 children of the first captured
		/// node that contain Schedule80_IC.
		/// </summary>
		private class seq3714_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3714_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3714_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3714_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3714_filter closure)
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
					while (( state != 0 ))
					{
						switch (state)
						{
						case 1:
						state = 2;
						// Reads only the first item of the captured sequence; any later items are
						// never examined.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						
						case 2:
						// Each matching element returns straight out of this loop, with state
						// still 2 so that the scan continues on the next call.
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
						break;
						
						case 3:
						state = 0;
						// Disposal happens inside MoveNext for a full enumeration, so Dispose is
						// left with nothing to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator left open by an early stop; the field is nulled
				/// afterwards either way.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}	// Enumerator
		}	// seq3714_filter
		
		/// <summary>
		/// Three-item sequence whose last item is the TotDeductInNorthEast total from under the
		/// captured node.
		/// </summary>
		private class seq3715_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Starting node for the TotDeductInNorthEast path; it is not read until the third
			/// MoveNext call.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3715_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3715_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3715_seq_ closure)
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
				/// Two attribute nodes first, then the total; pos reaches 3 when the sequence ends.
				/// </summary>
				public bool MoveNext()
				{
					while (( state != 0 ))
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
						// Applies the same chain to
						// Schedule80_IC/DeductInNorthEast/TotDeductInNorthEast; for text 4000
						// every conversion keeps 4000 before it is formatted back to text.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotDeductInNorthEast","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductInNorthEast","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						++pos;
						return true;
						
						
					}
					}
					return false;
				}
				public void Dispose()
				{}
			}	// Enumerator
		}	// seq3715_seq_
		
		/// <summary>
		/// Filter over ITR4 elements, again keeping only those that hold a Schedule80_IC child.
		/// </summary>
		private class seq3716_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3716_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3716_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3716_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3716_filter closure)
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
					while (( state != 0 ))
					{
						switch (state)
						{
						case 1:
						state = 2;
						// Builds the child enumerator lazily on the first MoveNext, so the
						// captured sequence is not touched at construction.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
						
						case 2:
						// Skips ITR4 elements without Schedule80_IC and stops at the first one
						// that has it.
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
						break;
						
						case 3:
						state = 0;
						// The end of the scan frees the child enumerator before false is returned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Safe cleanup point after an early stop: the still-open child enumerator is
				/// released and the field cleared.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}	// Enumerator
		}	// seq3716_filter
		
		/// <summary>
		/// Three-item sequence whose last item is the TotSchedule80_IC value.
		/// </summary>
		private class seq3717_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node under which Schedule80_IC is looked up on the third call.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq3717_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3717_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3717_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3717_seq_ closure)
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
				/// Same state order as the other _seq_ enumerators: attribute, attribute, derived
				/// text, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (( state != 0 ))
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
						// This path is only two levels deep, taking TotSchedule80_IC straight
						// under Schedule80_IC, while the other sequences go through
						// DeductInNorthEast; the parse and conversion chain is the same.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotSchedule80_IC","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80_IC","http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
						++pos;
						return true;
						
						
					}
					}
					return false;
				}
				public void Dispose()
				{}
			}	// Enumerator
		}	// seq3717_seq_
		
		/// <summary>
		/// Four-item sequence that assembles content: an STTR attribute, an element passed in
		/// ready-made, and two new elements that both take var3_create_qname as their name.
		/// </summary>
		private class seq3718_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name for the STTR attribute built in state 1.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Shared name for both elements created in states 3 and 4.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed into both nested sequences; it is not used directly here.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Seven attribute nodes forwarded to both nested sequences for their content.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source sequence handed only to the join that fills the fourth item.
			/// </summary>
			private System.Collections.IEnumerable var12_filter_elements_qname;
			public seq3718_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, System.Collections.IEnumerable var12_filter_elements_qname)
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
				this.var12_filter_elements_qname = var12_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3718_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3718_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3718_seq_ closure)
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
				/// States run 1 → 2 → 3 → 4 → 0, yielding four items in all. The nested sequences
				/// for states 3 and 4 are created only when those items are requested.
				/// </summary>
				public bool MoveNext()
				{
					while (( state != 0 ))
					{
						switch (state)
						{
						
						case 1:
						state = 2;
						// Creates a new attribute each time this state is reached, named by
						// var1_create_qname and holding the boxed text STTR.
						current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"STTR"));
						++pos;
						return true;
						
						case 2:
						state = 3;
						current = closure.var2_create_element_qname;
						++pos;
						return true;
						
						case 3:
						state = 4;
						// The child sequence goes to CreateElement without being enumerated here;
						// var4 and the attribute nodes var5 to var11 are passed on in that order.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq3719_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
						++pos;
						return true;
						
						case 4:
						state = 0;
						// A second element with the same name, whose content comes from
						// seq3726_join over the captured var12 sequence together with var4 and the
						// attribute nodes.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new XmlToDataSet.MappingMapToExcel_file_4.seq3726_join(closure.var12_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
						++pos;
						return true;
						
						
					}
					}
					// Reached only after the fourth item, when state is already 0.
					return false;
				}
				public void Dispose()
				{}
			}	// Enumerator
		}	// seq3718_seq_
		
		private partial class seq3719_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The name and seven attribute nodes are stored exactly as given and read only when
			/// this sequence's enumerator runs.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq3719_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator tied to this instance, so separate
				// enumerations do not share position or state.
				return new XmlToDataSet.MappingMapToExcel_file_4.seq3719_seq_.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_4.seq3719_seq_ closure;
				/// <summary>
				/// Every new enumerator begins at state 1.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_4.seq3719_seq_ closure)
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
			}	// Enumerator
		}	// seq3719_seq_
	}	// MappingMapToExcel_file_4
}	// XmlToDataSet
