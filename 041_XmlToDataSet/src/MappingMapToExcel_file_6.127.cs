/*
 * Lazy, state-driven enumerators walk XML nodes: they select ITR6 elements and build three-item
 * output sequences from values nested under ScheduleDPM, PlantMachinery and Rate50. Each
 * enumerable stores its constructor arguments and gives them to a fresh Enumerator on every
 * GetEnumerator call, so the same enumerable can be walked more than once. The inner filters take
 * the first node of their input, list its ITR6 children and keep those that hold a ScheduleDPM
 * element. The outer filters wrap an inner one and keep only candidates whose
 * ScheduleDPM/PlantMachinery path holds a Rate50 element. The seq_ enumerables yield a passed-in
 * node, a new attribute and one number read from under Rate50/DepreciationDetail, rewritten as a
 * string.
 */
namespace XmlToDataSet
{
	/// <summary>
	/// Class for evaluating mapping MapToExcel_file_6.mfd
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1543_filter : System.Collections.IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases the enumerator held in var2_filter and clears the field, so any later
				/// call passes null rather than the released enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Lazily yields those ITR6 children of the input's first node that contain a ScheduleDPM
		/// element; nothing is read until MoveNext is called.
		/// </summary>
		private class seq1544_filter : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Source sequence; only its first item is read, as the parent whose ITR6 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1544_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new Enumerator per call means each walk starts at state 1 and rebuilds its
				// child enumerator from the stored input.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine: state 1 opens the child enumerator, state 2 yields matching children
			/// one per call, state 3 releases the child enumerator and ends, and state 0 means
			/// finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded node; it keeps its old value after MoveNext returns false.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// Counts items yielded so far, so after the first match Position reads 1.
				/// </summary>
				private int pos = 0;
				
				private seq1544_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children; it is created in state 1 and set to null once
				/// released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the child enumerator before any item is
				/// read.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1544_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes the next MoveNext skip the loop and return false; this
				/// does not rewind to the first item, and only pos goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// 1-based index of the current item, counting only items that passed the filter.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public System.Object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Runs the switch until a case returns; a break inside the switch re-enters the
				/// while loop, which is how non-matching children are skipped without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// First() takes only the leading node of the input, so later input
								// nodes are never scanned for ITR6 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the children run out, control moves to state 3 instead of
								// returning at once, so the child enumerator is released on normal
								// completion.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A child with no ScheduleDPM element is skipped, and break loops
								// back here for the next child. For example, with children A (no
								// ScheduleDPM) and B (has one), the first MoveNext yields B with
								// Position 1.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								// State 0 is set before disposal, so further MoveNext calls return
								// false without touching the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					// Reached only when state is already 0, that is, after completion or Reset.
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the child enumerator; clearing the field
				/// means a second release passes null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items in order: the attribute node passed in, a new attribute named by
		/// var2_create_qname with value "n", and a string built from the TotalDepreciation value
		/// under var3_current.
		/// </summary>
		private class seq1545_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built in state 2 each time the sequence is walked.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the
			/// ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail/TotalDepreciation path begins.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1545_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private System.Object current;
				private int pos = 0;
				
				private seq1545_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and advance, and state 0 ends the
				/// sequence. A full walk gives Position values 1, 2, 3, and a fourth MoveNext
				/// returns false.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1545_seq_ closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute object is created on every walk, so separate
								// walks do not share it.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box((System.String) "n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first element at each step of the path, reads its text
								// and parses it as a decimal. The value is then converted to an
								// integer, through unsigned long and back to decimal, then to
								// double and formatted as text. It is computed only when the third
								// item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("TotalDepreciation", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no child enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Wraps seq1547_filter and keeps only ITR6 elements whose first ScheduleDPM's first
		/// PlantMachinery contains a Rate50 element.
		/// </summary>
		private class seq1546_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1546_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1546_filter closure;
				/// <summary>
				/// Enumerator over a seq1547_filter, which in turn holds the ITR6 child enumerator;
				/// disposing this one releases that chain.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1546_filter closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// A new seq1547_filter is built from the same input, so each walk
								// of this filter rescans the source.
								var2_filter = new seq1547_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleDPM and its first PlantMachinery are
								// checked, so a Rate50 under a later sibling does not make the
								// element pass.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releasing the inner filter's enumerator also lets that
								// enumerator release its own child enumerator through its Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Same selection as seq1544_filter (ITR6 children of the first input node that have a
		/// ScheduleDPM child), used here as the source of seq1546_filter.
		/// </summary>
		private class seq1547_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1547_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1547_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1547_filter closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Runs once per walk; the input's first node is the parent whose
								// ITR6 children are listed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Skips children without a ScheduleDPM element by breaking back
								// into state 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Cleanup on normal completion; a caller that stops earlier relies
								// on Dispose instead.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1545_seq_, but the third item comes from
		/// ExpdrOnTrforSaleAsset under DepreciationDetail.
		/// </summary>
		private class seq1548_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the
			/// ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail/ExpdrOnTrforSaleAsset path
			/// begins.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1548_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private System.Object current;
				private int pos = 0;
				
				private seq1548_seq_ closure;
				/// <summary>
				/// Begins at 1; each MoveNext yields one item, and state 0 afterwards makes the
				/// sequence exactly three long.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1548_seq_ closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the stored node itself, not a copy made here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box((System.String) "n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same parse-and-convert chain as TotalDepreciation,
								// through unsigned long, but reads ExpdrOnTrforSaleAsset; at each
								// step only the first matching element is followed.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), closure.var3_current)))))))))))))))));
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
		
		/// <summary>
		/// Wraps seq1550_filter and applies the Rate50 check, the same selection as seq1546_filter.
		/// </summary>
		private class seq1549_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1549_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1549_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1549_filter closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the inner filter from this filter's stored input on each
								// walk.
								var2_filter = new seq1550_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Break returns to state 2, so ITR6 elements lacking Rate50 under
								// the first ScheduleDPM/PlantMachinery are skipped.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq1549_filter: ITR6 children of the input's first node that hold a
		/// ScheduleDPM element.
		/// </summary>
		private class seq1550_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1550_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1550_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1550_filter closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A child without ScheduleDPM makes the loop fetch the next child
								// instead of yielding.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape, but the third item comes from CapGainUs50 under
		/// DepreciationDetail.
		/// </summary>
		private class seq1551_seq_ : System.Collections.IEnumerable 
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1551_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				private System.Object current;
				private int pos = 0;
				
				private seq1551_seq_ closure;
				/// <summary>
				/// Starts at 1 so the passed-in attribute node comes out first.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1551_seq_ closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute value is the fixed string "n" on every walk; only
								// the attribute name comes from the constructor.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, (Altova.Functions.Core.Box((System.String) "n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Unlike the other two values, the integer passes through
								// DecimalToLong and LongToDecimal, a signed 64-bit range that
								// includes negative values, before it becomes a double and then
								// text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("CapGainUs50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					return false;
				}
				
				/// <summary>
				/// Nothing to release; every value is computed inline in MoveNext.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Wraps seq1553_filter and keeps ITR6 elements whose first ScheduleDPM/PlantMachinery
		/// contains Rate50.
		/// </summary>
		private class seq1552_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1552_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1552_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1552_filter closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is rebuilt from the stored input, so every walk
								// re-reads the source.
								var2_filter = new seq1553_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only elements passing this Rate50 test are yielded; Position
								// counts those alone.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter.Current)))))))
									break;
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releases the inner filter's enumerator once the inner filter is
								// exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for seq1552_filter with the same ITR6 and ScheduleDPM test as the other
		/// inner filters.
		/// </summary>
		private class seq1553_filter : System.Collections.IEnumerable 
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1553_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1553_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1553_filter closure)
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
				
				public System.Object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// Lists the ITR6 children of the input's first node; an empty
								// input gives First() nothing to scan.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6")), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Children lacking ScheduleDPM are passed over by breaking back
								// into state 2.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster")), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
									break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1554_seq_ : System.Collections.IEnumerable 
		{
			/// <summary>
			/// Returned as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the third item's path is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1554_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private System.Object current;
				private int pos = 0;
				
				private seq1554_seq_ closure;
				/// <summary>
				/// Starts at 1; state 0 means the sequence has ended.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1554_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Resetting to state 0 ends the sequence rather than restarting it, and pos
				/// returns to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far in this walk.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				public System.Object Current
				{
					get { return current; }
				}
			}
		}
	}
}
