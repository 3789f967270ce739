/*
 * Builds lazy, forward-only sequences that walk an XML node tree and yield items, all as nested
 * classes of the mapping class. Two kinds of helper work together. The filter enumerators take the
 * first item of an input sequence, scan its ITR4 children and yield only those whose
 * ScheduleBFLA/STCG branch, or a deeper IncBFLA child under it, exists. The _seq_ enumerators
 * yield exactly three items: two nodes stored at construction, then one text value read from a
 * fixed path below a third stored node and normalised through a chain of numeric conversions.
 */
namespace XmlToDataSet
{
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Supporting functions
		
		private partial class seq1208_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items, one per call, by moving state from 1 to 2 to 3 and then to
				/// 0; the fourth and later calls return false. For each of the three steps, pos is
				/// increased before returning true, so it counts the items produced so far.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so this loop body runs at most once per call; it only
					// matters in that a finished enumerator (state 0) falls straight through to
					// false.
					while (state != 0)
						switch (state)
					{
						case 1:
							state = 2;
							// The first two items are the closure's stored nodes, handed out as
							// they are with no conversion.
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
							// Reads the first IncOfCurYrAfterSetOffBFLosses element under
							// ScheduleBFLA/SpecifiedInc/IncBFLA of the stored node, taking the
							// first match at each level. Its text is parsed as a decimal, passed
							// through integer and unsigned-long conversions, then back through
							// decimal and double to a string. For example, the text "1500" is
							// carried as the value 1500 through every step before it is turned
							// back into text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
					// Reached only when state is already 0, that is after all three items have
					// been produced.
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator of its
				/// own.
				/// </summary>
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Yields the ITR4 children of the first input item whose first ScheduleBFLA child contains
		/// at least one STCG child. Each call to GetEnumerator starts a new, independent scan over
		/// the same stored input.
		/// </summary>
		private class seq1209_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. MoveNext sets it only when it returns true.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far. After the first match it is 1.
				/// </summary>
				private int pos = 0;
				private seq1209_filter closure;
				/// <summary>
				/// State 1 means the scan has not started, 2 means it is scanning, 3 means it is
				/// cleaning up and 0 means it is finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Enumerator over the ITR4 children. This enumerator owns it, opening it on the
				/// first call and disposing of it once the scan ends.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1209_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Runs the state steps in order within a single call. The first call falls from
				/// state 1 straight into 2, and the call that exhausts the children falls from 2
				/// into 3 and returns false in that same call.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input sequence is examined. Any further items
						// in the input are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Checks the first ScheduleBFLA child only. A second ScheduleBFLA
							// element holding STCG would not make the candidate match.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								// Returns while still in state 2, so the next call resumes the
								// loop from the following child rather than restarting.
								return true;
							}
						}
						// Every child has been tested, so the scan moves to cleanup.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// The inner enumerator is disposed of and nulled, so that a later Dispose
						// call has nothing left to release.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// Sets state to 0 and pos to 0, which puts the enumerator in its finished state.
				/// Later MoveNext calls return false; the scan does not start again from the first
				/// child.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Releases the inner enumerator when iteration is abandoned before the scan
				/// finishes on its own.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				/// <summary>
				/// 1-based index of the current item, since pos is increased before each true
				/// result.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			/// <summary>
			/// Input sequence passed to the constructor. It is read again on every enumeration.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1209_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		/// <summary>
		/// Three-item sequence. It yields the two stored nodes and then the
		/// IncOfCurYrUndHeadFromCYLA value found under ScheduleBFLA/STCG/IncBFLA of the third node.
		/// </summary>
		private class seq1210_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1210_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1210_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Same three-step state machine as the other _seq_ enumerators. It produces items
				/// at positions 1, 2 and 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
							// Takes the first element at each level along ScheduleBFLA, STCG,
							// IncBFLA and IncOfCurYrUndHeadFromCYLA below var3_current. It then
							// normalises that element's text through decimal, integer, unsigned
							// long and double into a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Puts the enumerator in its finished state, so later MoveNext calls return false
				/// instead of yielding the three items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Empty, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() { }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			/// <summary>
			/// Yielded as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root node for the path read into the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1210_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Narrows the result of seq1212_filter further. An ITR4 element is yielded only if its
		/// ScheduleBFLA/STCG/IncBFLA branch has a BFlossPrevYrUndSameHeadSetoff child, which is the
		/// same element that seq1213_seq_ reads.
		/// </summary>
		private class seq1211_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1211_filter closure;
				private int state = 1;
				/// <summary>
				/// Enumerator over the inner filter's results. It is owned and disposed of here.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1211_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// A fresh seq1212_filter is built over the same input, so the STCG check
						// has already been made before the deeper test below.
						var2_filter = new seq1212_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Takes the first ScheduleBFLA, then the first STCG, then the first
							// IncBFLA along this branch. BFlossPrevYrUndSameHeadSetoff only has to
							// exist at the end of that path; its value is not checked here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Disposing of the inner enumerator also lets the nested filter release
						// the ITR4 enumerator it owns.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			/// <summary>
			/// Passed through unchanged to the inner filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1211_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		/// <summary>
		/// Same test as seq1209_filter: ITR4 children of the first input item that contain
		/// ScheduleBFLA/STCG. It serves as the inner stage of seq1211_filter.
		/// </summary>
		private class seq1212_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1212_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1212_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first item of the input is examined. The namespace used for
						// ITR4 differs from the one used for the elements below it.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// The candidate passes if its first ScheduleBFLA child contains any
							// STCG element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1212_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		/// <summary>
		/// Three-item sequence ending with the BFlossPrevYrUndSameHeadSetoff value under
		/// ScheduleBFLA/STCG/IncBFLA of the third stored node.
		/// </summary>
		private class seq1213_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1213_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1213_seq_ closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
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
							// Follows the first match at each of the four levels below
							// var3_current. The resulting text becomes a string after the same
							// decimal, integer, unsigned-long and double steps used by the other
							// _seq_ helpers.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public void Dispose() { }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			/// <summary>
			/// The two leading nodes and the path root are fixed at construction and read by every
			/// enumerator made from this instance.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Narrows seq1215_filter's results to ITR4 elements whose ScheduleBFLA/STCG/IncBFLA branch
		/// contains BFUnabsorbedDeprSetoff, which is the element that seq1216_seq_ reads.
		/// </summary>
		private class seq1214_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1214_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1214_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// A fresh inner filter is opened for each enumeration. The two-stage check
						// therefore runs again whenever this sequence is walked anew.
						var2_filter = new seq1215_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Existence test only. An empty BFUnabsorbedDeprSetoff element would
							// still let the candidate through.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Released once the inner results run out, before false is returned.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1214_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		/// <summary>
		/// Same STCG presence test as seq1209_filter. It serves as the inner stage of
		/// seq1214_filter.
		/// </summary>
		private class seq1215_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1215_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1215_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Tests the first ScheduleBFLA of each ITR4 child for an STCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1215_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		/// <summary>
		/// Three-item sequence ending with the BFUnabsorbedDeprSetoff value under
		/// ScheduleBFLA/STCG/IncBFLA of the third stored node.
		/// </summary>
		private class seq1216_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1216_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1216_seq_ closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					while (state != 0)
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
							// Only the first element found at each level is read. The value is
							// converted through decimal, integer, unsigned long, decimal and
							// double before being returned as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							++pos;
							return true;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public void Dispose() { }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1216_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Narrows seq1218_filter's results to ITR4 elements whose ScheduleBFLA/STCG/IncBFLA branch
		/// holds a BFAllUs35Cl4Setoff child.
		/// </summary>
		private class seq1217_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1217_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1217_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner stage makes the STCG check, so this loop sees only elements
						// that already passed it.
						var2_filter = new seq1218_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The deeper existence test on the first match at each level decides
							// whether this candidate is yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1217_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		/// <summary>
		/// Same STCG presence test as seq1209_filter. It serves as the inner stage of
		/// seq1217_filter.
		/// </summary>
		private class seq1218_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private seq1218_filter closure;
				private int state = 1;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq1218_filter closure)
				{
					this.closure = closure;
				}
				
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Yields the candidate when its first ScheduleBFLA child has at least
							// one STCG child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								++pos;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						// Once every ITR4 child is checked, the child enumerator is released and
						// the state becomes 0.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1218_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}	
		}
		
		private partial class seq1219_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored nodes for this three-item sequence. The first two are yielded as they are,
			/// and the third is the root of the path read into the final item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		#endregion // Supporting functions
	}
}
