/*
 * Builds lazy, nested enumerables that walk an XML tree. Filter classes narrow a source step by
 * step to ITR6 elements whose ScheduleBFLA branch holds a given child path. Seq classes emit three
 * items: a stored attribute node, a new attribute with the boxed value "n", and a number string
 * read from a path under ScheduleBFLA, SpeculationIncome and IncBFLA. Each enumerable only stores
 * its constructor arguments, and GetEnumerator gives them to a fresh Enumerator that computes one
 * item per MoveNext, driven by an integer state field. Filter enumerators pull from an enumerator
 * over the next filter in their chain, so the outermost filter drives the inner ones.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2807_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Moves state 1→2→3→0 and yields one fixed item per call, so after three true
				/// results the next call finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// First item is the stored attribute node itself, passed through
						// unchanged.
						case 1:
							state = 2;
							current = (closure.var1_create_attribute_qname);
							// Position counts items produced so far, reading 1, 2 and 3 after the
							// three successful calls.
							pos++;
							return true;
						// Second item is a new attribute named by the stored QName with the boxed
						// string "n" as its value, built afresh each time this state is reached.
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						// State is set to 0 before returning so that the call after this third
						// item ends the sequence.
						case 3:
							state = 0;
							// Takes the first ScheduleBFLA under var3_current, then its first
							// SpeculationIncome, then its first IncBFLA, then its first
							// BFlossPrevYrUndSameHeadSetoff, and reads that node's text. The text
							// is parsed as a decimal, reduced to an integer, passed through
							// unsigned long and back to decimal, then converted to double and
							// formatted by DoubleToString. A text of 2500 keeps the value 2500 at
							// every step. Nothing here runs until the third item is requested.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); 
							pos++;
							return true;
						default: continue;
						}
					}
					// Reached only when state is already 0, so every call after the end returns
					// false.
					return false;
				}
			
				/// <summary>
				/// Nothing to release, because this sequence pulls from no inner enumerator.
				/// </summary>
				public void Dispose () {}
			}
		}

		/// <summary>
		/// Outermost of three chained filters. It keeps items from seq2809_filter whose first
		/// ScheduleBFLA/SpeculationIncome/IncBFLA element has a BFUnabsorbedDeprSetoff child, the
		/// same path that seq2811_seq_ reads for its third item.
		/// </summary>
		private class seq2808_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, passed unchanged down the chain; only seq2810_filter reads it, and
			/// only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2808_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call creates a new Enumerator, so every enumeration rebuilds the whole
				// chain and walks the source again.
				return new MappingMapToExcel_file_6.seq2808_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of items yielded, exposed as Position.
				/// </summary>
				int pos;
			
				private MappingMapToExcel_file_6.seq2808_filter closure;
			
				/// <summary>
				/// 1 means the inner enumerator is not yet created, 2 means items are being pulled
				/// and tested, 3 means the inner enumerator is spent and must be disposed, and 0
				/// means finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Enumerator over seq2809_filter's output. It is created on the first MoveNext and
				/// set to null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_6.seq2808_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 and pos to 0; with state 0, a following MoveNext returns false
				/// at once instead of starting over.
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
			
				/// <summary>
				/// Last item yielded. It is null before the first successful MoveNext and keeps the
				/// last item after the end.
				/// </summary>
				public object Current 
				{ 
					get { return current; } 
				}
				
				/// <summary>
				/// Works as a resumable loop. A break leaves only the switch, so the outer while
				/// dispatches again on the new state within the same call. A return true leaves
				/// state at 2, so the next call resumes pulling from var2_filter where it stopped.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner chain is built here, on the first call, rather than in the
							// constructor, so creating an enumerator costs nothing until it is
							// advanced.
							var2_filter = new MappingMapToExcel_file_6.seq2809_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								// State is reassigned on each pass so that any return from inside
								// this loop resumes in case 2.
								state = 2;
								if (!var2_filter.MoveNext ())
								{
									// The inner sequence is exhausted. This break leaves the inner
									// while, and the break after the loop leaves the switch, so
									// case 3 runs on this same call.
									state = 3;
									break;
								}
								// Walks to the first ScheduleBFLA, its first SpeculationIncome and
								// that element's first IncBFLA, and keeps the item only if at
								// least one BFUnabsorbedDeprSetoff child exists there. Items that
								// fail are skipped inside the loop without returning.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// The accepted item is yielded as it is; the filter only
									// decides whether it appears.
									current = (var2_filter.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							// Releases the upstream enumerator and drops the reference as soon as
							// it is spent, before reporting the end.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Covers a caller that stops before the end, releasing the inner chain that case 3
				/// would otherwise have released.
				/// </summary>
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Middle filter. It keeps items from seq2810_filter whose first ScheduleBFLA child
		/// contains at least one SpeculationIncome element.
		/// </summary>
		private class seq2809_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2809_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2809_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				/// <summary>
				/// Gives the enumerator access to the source sequence stored in the enumerable.
				/// </summary>
				private MappingMapToExcel_file_6.seq2809_filter closure;
			
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_6.seq2809_filter closure)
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
							// Creates the innermost filter from the same source sequence this
							// filter was given.
							var2_filter = new MappingMapToExcel_file_6.seq2810_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext ())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleBFLA is examined, so an item passes only
								// if that first one holds SpeculationIncome, whatever later
								// ScheduleBFLA siblings contain.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = (var2_filter.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							// Disposes seq2810_filter's enumerator at normal exhaustion; Dispose
							// below does the same for early exits.
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Innermost filter and the only one in its chain that reads the source. It takes the
		/// source's first item as a node and yields those of its ITR6 children that contain a
		/// ScheduleBFLA element.
		/// </summary>
		private class seq2810_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2810_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2810_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2810_filter closure;
			
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR6 children of the first source item, filled on the first
				/// MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_6.seq2810_filter closure)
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
							// Only the first source item is used; any further items in
							// var1_filter_elements_qname are ignored. ITR6 is matched in its own
							// namespace, unlike the schedule elements tested afterwards.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext ())
								{
									state = 3;
									break;
								}
								// Exists looks at every ScheduleBFLA child, not just the first, so
								// a single one is enough to keep the ITR6 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Yields the ITR6 element itself, which the outer filters then
									// inspect more deeply.
									current = (var2_filter_elements_qname.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname); var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Three-item sequence with the same layout as seq2807_seq_. Its third item is read from
		/// BFUnabsorbedDeprSetoff.
		/// </summary>
		private class seq2811_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleBFLA path of the third item is resolved.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2811_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2811_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2811_seq_ closure;
			
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the stored attribute.
				/// </summary>
				private int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq2811_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// With state 0, the loop in MoveNext is skipped entirely, so a reset
					// enumerator yields nothing further.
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
				/// Each call yields the next of three items or returns false. No inner enumerator
				/// is involved, so the sequence always has exactly three items while state starts
				/// at 1.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = (closure.var1_create_attribute_qname);
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute node is built each time this state is reached, so
							// two enumerations yield two distinct attributes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Resolves ScheduleBFLA, SpeculationIncome, IncBFLA and
							// BFUnabsorbedDeprSetoff under var3_current, taking the first match at
							// each level, and turns that node's text into a number string. The
							// value is reduced to an integer and passed through unsigned long
							// before becoming a double, so a text of 740 leaves as
							// DoubleToString's rendering of 740.0.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); 
							pos++;
							return true;
						default: continue;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Nothing to dispose, because all three items come from stored fields.
				/// </summary>
				public void Dispose () {}
			}
		}

		/// <summary>
		/// First stage of a second three-stage chain. It applies the same steps as seq2808_filter,
		/// but its last test asks for a BFAllUs35Cl4Setoff child, the element that seq2815_seq_
		/// reads.
		/// </summary>
		private class seq2812_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2812_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2812_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2812_filter closure;
			
				private int state = 1;
				/// <summary>
				/// Upstream enumerator over seq2813_filter, owned by this enumerator and released
				/// by case 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_6.seq2812_filter closure)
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
							// Pulls from its own seq2813_filter rather than from seq2809_filter,
							// so the two chains share no enumerator state and each walks the
							// source on its own.
							var2_filter = new MappingMapToExcel_file_6.seq2813_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext ())
								{
									state = 3;
									break;
								}
								// Keeps the item only if, under its first ScheduleBFLA, first
								// SpeculationIncome and first IncBFLA, at least one
								// BFAllUs35Cl4Setoff element exists.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = (var2_filter.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							// Ends this chain: the spent upstream enumerator is released and false
							// is returned on the same call.
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Applies the SpeculationIncome-under-first-ScheduleBFLA test of seq2809_filter to the
		/// output of seq2814_filter, feeding seq2812_filter.
		/// </summary>
		private class seq2813_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2813_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2813_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2813_filter closure;
			
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_6.seq2813_filter closure)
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
							// Builds the ITR6 stage of this chain from the unchanged source
							// sequence.
							var2_filter = new MappingMapToExcel_file_6.seq2814_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext ())
								{
									state = 3;
									break;
								}
								// Passes items whose first ScheduleBFLA contains
								// SpeculationIncome, so the outer filter can step into that
								// element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = (var2_filter.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// ITR6 stage for the BFAllUs35Cl4Setoff chain, with the same logic as seq2810_filter.
		/// </summary>
		private class seq2814_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2814_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2814_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2814_filter closure;
			
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_6.seq2814_filter closure)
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
							// Reads only the first source item and enumerates its ITR6 children.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext ())
								{
									state = 3;
									break;
								}
								// Accepts an ITR6 element as soon as any ScheduleBFLA child is
								// present.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = (var2_filter_elements_qname.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname); var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is read from BFAllUs35Cl4Setoff; the first two
		/// items are built the same way as in seq2811_seq_.
		/// </summary>
		private class seq2815_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the BFAllUs35Cl4Setoff path read in the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq2815_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2815_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2815_seq_ closure;
			
				private int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq2815_seq_ closure)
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
							current = (closure.var1_create_attribute_qname);
							pos++;
							return true;
						case 2:
							state = 3;
							// The attribute value is always the boxed string "n"; only the name
							// comes from the stored QName.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the first ScheduleBFLA, SpeculationIncome, IncBFLA and
							// BFAllUs35Cl4Setoff under var3_current, reads its text and sends it
							// through the same decimal, integer, unsigned long and double
							// conversions before formatting it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); 
							pos++;
							return true;
						default: continue;
						}
					}
					return false;
				}
			
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose () {}
			}
		}

		/// <summary>
		/// Two-stage chain. Over the ITR6 elements from seq2817_filter, it keeps those whose first
		/// ScheduleBFLA has a SpeculationIncome child, with no deeper IncBFLA test.
		/// </summary>
		private class seq2816_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2816_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2816_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2816_filter closure;
			
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_6.seq2816_filter closure)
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
							// Creates its own ITR6 stage from the source on the first call.
							var2_filter = new MappingMapToExcel_file_6.seq2817_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext ())
								{
									state = 3;
									break;
								}
								// An item passes when its first ScheduleBFLA holds at least one
								// SpeculationIncome element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculationIncome", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = (var2_filter.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							// Releases seq2817_filter's enumerator once its items are used up.
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter); var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// ITR6 stage that feeds seq2816_filter, with the same logic as seq2810_filter and
		/// seq2814_filter.
		/// </summary>
		private class seq2817_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2817_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2817_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2817_filter closure;
			
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_6.seq2817_filter closure)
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
							// Only the first source item is inspected, and each of its ITR6
							// children is offered in document order.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext ())
								{
									state = 3;
									break;
								}
								// Yields ITR6 elements that contain at least one ScheduleBFLA
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = (var2_filter_elements_qname.Current);
									pos++;
									return true;
								}
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						default: continue;
						}
					}
					return false;
				}
			
				public void Dispose () 
				{
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname); var2_filter_elements_qname = null; 
				}
			}
		}

		private partial class seq2818_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node, QName and starting node kept for the Enumerator, which reads them
			/// through closure.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq2818_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator that starts at state 1, independent of any
				// earlier enumeration.
				return new MappingMapToExcel_file_6.seq2818_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				int pos;
			
				private MappingMapToExcel_file_6.seq2818_seq_ closure;
			
				/// <summary>
				/// Starts at 1 so enumeration begins with the first item.
				/// </summary>
				private int state = 1;
			
				public Enumerator(MappingMapToExcel_file_6.seq2818_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves the enumerator to state 0 and clears the count returned by Position.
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
