/*
 * Builds lazy, enumerable sequences for a mapping that reads depreciation details from an input
 * XML tree and emits them as rows of three values. The filter classes work in pairs. An inner
 * filter yields each ITR4 child of the first input node that has a ScheduleDPM child. An outer
 * filter keeps only those ITR4 nodes whose first ScheduleDPM has a first PlantMachinery with a
 * Rate40 child. The seq classes each yield two attribute nodes handed in by the caller and then
 * one computed string: either a constant or a number read from the Rate40 subtree of a given node.
 * Each enumerator is a resumable state machine, and the filter enumerators release their inner
 * enumerator when they finish or are disposed.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Local helper classes


		/// <summary>
		/// Yields exactly three items: the two nodes passed to the constructor in their given
		/// order, then a string made from the constant 40. The nodes are stored here and only read
		/// by enumerators, so every enumeration of the same instance yields the same two node
		/// objects.
		/// </summary>
		private class seq2778_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item; the second field below is returned as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq2778_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator that starts in state 1, so enumerations of one
			/// sequence run independently and do not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine with one state per item: 1 yields the first node, 2 the second, 3 the
			/// computed string, and 0 means done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2778_seq_ closure)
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
				/// The switch matches only states 1 to 3, and each case records the next state
				/// before returning, so the following call resumes at the next item. In state 0 no
				/// case matches and the break leaves the loop with false. For example, four calls
				/// return true, true, true and false, and Position reads 1, 2 and 3 after the three
				/// successful calls.
				/// </summary>
				public bool MoveNext()
				{
					#region Seq
					while (true)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// The constant goes from decimal to double to string, so the third
							// item is text in the runtime's double-to-string format rather than a
							// number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(new decimal(40)));
							pos++;
							return true;
						}
						break;
					}
					return false;
					#endregion
				}
				
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Holds the item from the latest successful MoveNext; it is null before the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far and backs Position.
				/// </summary>
				private int pos;
				private seq2778_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node.
				/// </summary>
				private int state = 1;
			}
		}

		/// <summary>
		/// Outer filter over the ITR4 nodes produced by seq2780_filter from the same input. It
		/// passes on only the nodes whose first ScheduleDPM child has a first PlantMachinery child
		/// with at least one Rate40 child.
		/// </summary>
		private class seq2779_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; it is only handed on to the inner filter, which reads just its first
			/// node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2779_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2779_filter closure)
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
				/// State 1 falls past the switch to create the inner enumerator. State 2 jumps back
				/// into the scan loop after a yield, and state 3 jumps to the cleanup. State 0
				/// returns false at once, so calls after the end stay cheap and never touch the
				/// inner enumerator again.
				/// </summary>
				public bool MoveNext()
				{
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter;
							case 3: goto filter_finished;
						}
						// Setting state 2 before the inner enumerator is created means any later
						// call resumes scanning instead of creating it a second time.
						state = 2;
						// create var2_filter
						var2_filter = (new seq2780_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						// Resume point: after an item is yielded, the next call continues here
						// with the next inner item, so no inner item is tested twice.
						continue_at_var2_filter:
						while(true)
						{
							// get var2_filter.Current
							state = 2;
							// When the inner sequence runs out, the cleanup releases it and ends
							// this sequence as well.
							if (!var2_filter.MoveNext())
								goto filter_finished;
							// Only the first ScheduleDPM and, below it, only the first
							// PlantMachinery are checked. A Rate40 that sits under a second
							// PlantMachinery does not let the node pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						// Yields the inner node itself, not a child of it; state stays 2, so the
						// next call resumes the scan.
						current = var2_filter.Current; pos++; 
						return true;
						
						// State is set to 0 before the inner enumerator is released and nulled, so
						// a later MoveNext or Dispose does not reach the released enumerator
						// through this path.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				/// <summary>
				/// Lets a caller who stops early release the inner enumerator; it also runs after a
				/// normal finish, when the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq2779_filter closure;
				/// <summary>
				/// Created lazily on the first MoveNext; it stays null until then and again after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Inner filter: takes the first node of the input sequence and yields each of its ITR4
		/// children (in the ITR4 namespace) that has at least one ScheduleDPM child (in the master
		/// namespace), keeping document order.
		/// </summary>
		private class seq2780_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2780_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2780_filter closure)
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
				/// Uses the same state layout as the outer filter: 1 creates the child enumerator,
				/// 2 resumes scanning, 3 jumps to cleanup and 0 is done.
				/// </summary>
				public bool MoveNext()
				{
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter_elements_qname;
							case 3: goto filter_finished;
						}
						// Only the first node of the input is searched, so ITR4 elements under any
						// later input nodes are never produced.
						state = 2;
						// create var2_filter_elements_qname
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

						continue_at_var2_filter_elements_qname:
						while(true)
						{
							// get var2_filter_elements_qname.Current
							state = 2;
							// When no ITR4 children remain, control goes to the shared cleanup and
							// the sequence ends.
							if (!var2_filter_elements_qname.MoveNext())
								goto filter_finished;
							// Exists only checks that at least one ScheduleDPM child is present;
							// it does not look at how many there are or what they contain.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						// The matching ITR4 node is yielded and state stays 2, so the next call
						// continues with the following sibling.
						current = var2_filter_elements_qname.Current; pos++; 
						return true;
						
						// Cleanup runs once: state 0 makes any later call return false through the
						// switch before this label can be reached again.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				/// <summary>
				/// Releases the child enumerator if enumeration stopped before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				private object current;
				private int pos;
				private seq2780_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		/// <summary>
		/// Yields three items: the two attribute nodes given in the constructor, then the
		/// WDVFirstDay value found under the given node, converted to a string.
		/// </summary>
		private class seq2781_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root of the lookup for the third item; the path from it runs ScheduleDPM,
			/// PlantMachinery, Rate40, DepreciationDetail, WDVFirstDay.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2781_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2781_seq_ closure)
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
				/// Works like the other seq enumerators: states 1, 2 and 3 each yield one item and
				/// move to the next state, and state 0 ends the sequence with false.
				/// </summary>
				public bool MoveNext()
				{
					#region Seq
					while (true)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// Each step takes the first matching child, and only the element's
							// text is used. That text is parsed as a decimal, made an integer,
							// passed through unsigned long and back to decimal, then turned to
							// double and finally to a string. For example, text "1500" becomes the
							// string form of the double 1500. With text "1500.75" the integer step
							// drops the fraction before the string is made, so the third item
							// never shows the fractional part.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						break;
					}
					return false;
					#endregion
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq2781_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Outer filter like seq2779_filter, fed by seq2783_filter. It keeps the ITR4 nodes whose
		/// first ScheduleDPM has a first PlantMachinery with a Rate40 child.
		/// </summary>
		private class seq2782_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2782_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2782_filter closure)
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
				/// The switch picks the entry point: creation on the first call, resumption in
				/// state 2 and the end in state 0.
				/// </summary>
				public bool MoveNext()
				{
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter;
							case 3: goto filter_finished;
						}
						// Marked as running before the inner filter is built, so the next call
						// jumps to the resume label.
						state = 2;
						// create var2_filter
						var2_filter = (new seq2783_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						continue_at_var2_filter:
						while(true)
						{
							// get var2_filter.Current
							state = 2;
							// An exhausted inner filter ends this filter too, through the cleanup
							// label.
							if (!var2_filter.MoveNext())
								goto filter_finished;
							// The test follows first matches only: the first ScheduleDPM, then its
							// first PlantMachinery, and then any Rate40 under it.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						// Yields the matching ITR4 node unchanged.
						current = var2_filter.Current; pos++; 
						return true;
						
						// State 0 is set before the release, so the switch ends any later call
						// before it reaches this cleanup again.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				/// <summary>
				/// Releases the inner filter if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq2782_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Inner filter for seq2782_filter. It yields the ITR4 children of the first input node
		/// that contain a ScheduleDPM child.
		/// </summary>
		private class seq2783_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2783_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2783_filter closure)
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
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter_elements_qname;
							case 3: goto filter_finished;
						}
						// On the first call the child enumerator is built over the ITR4 children
						// of the first input node only.
						state = 2;
						// create var2_filter_elements_qname
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

						continue_at_var2_filter_elements_qname:
						while(true)
						{
							// get var2_filter_elements_qname.Current
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto filter_finished;
							// Children without a ScheduleDPM element are skipped, and the loop
							// moves on to the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; pos++; 
						return true;
						
						// Ends the sequence for good: the child enumerator is released and later
						// calls return false through state 0.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				private object current;
				private int pos;
				private seq2783_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes, then the AdditionsGrThan180Days value read under
		/// the third node and converted to a string.
		/// </summary>
		private class seq2784_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start of the path ScheduleDPM, PlantMachinery, Rate40, DepreciationDetail,
			/// AdditionsGrThan180Days; at every level only the first match is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2784_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2784_seq_ closure)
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
				/// Three successful calls yield the three items in a fixed order; the fourth finds
				/// state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					#region Seq
					while (true)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// The value goes through the same conversions as in the other seq
							// classes: node text, decimal, integer, unsigned long, decimal, double
							// and string. For example, text "200.9" loses its fraction at the
							// integer step, so the third item is the string form of a whole
							// number.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						break;
					}
					return false;
					#endregion
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq2784_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Outer filter fed by seq2786_filter; it keeps the ITR4 nodes that have the first
		/// ScheduleDPM, first PlantMachinery, Rate40 chain.
		/// </summary>
		private class seq2785_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2785_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2785_filter closure)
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
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter;
							case 3: goto filter_finished;
						}
						// The first call sets state 2 and builds the inner filter, so it is
						// created once for each enumerator.
						state = 2;
						// create var2_filter
						var2_filter = (new seq2786_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						continue_at_var2_filter:
						while(true)
						{
							// get var2_filter.Current
							state = 2;
							if (!var2_filter.MoveNext())
								goto filter_finished;
							// An ITR4 node whose first PlantMachinery has no Rate40 child is
							// skipped, even if another PlantMachinery does have one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current; pos++; 
						return true;
						
						// Releases the inner filter and marks the sequence as done so that later
						// calls return false.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				/// <summary>
				/// Releases the inner filter early if the caller does not read to the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq2785_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		/// <summary>
		/// Inner filter for seq2785_filter: yields each ITR4 child of the first input node that
		/// holds a ScheduleDPM element.
		/// </summary>
		private class seq2786_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2786_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2786_filter closure)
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
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter_elements_qname;
							case 3: goto filter_finished;
						}
						// Marked as running before the child enumerator is built, so a later call
						// resumes the scan instead of building it again.
						state = 2;
						// create var2_filter_elements_qname
						var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

						continue_at_var2_filter_elements_qname:
						while(true)
						{
							// get var2_filter_elements_qname.Current
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
								goto filter_finished;
							// Only the presence of a ScheduleDPM child is checked here; the deeper
							// Rate40 test is left to the outer filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current; pos++; 
						return true;
						
						// State 0 makes any later call return false straight away.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
				
				private object current;
				private int pos;
				private seq2786_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes, then the RealizationTotalPeriod value read under
		/// the third node and converted to a string.
		/// </summary>
		private class seq2787_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start of the path ScheduleDPM, PlantMachinery, Rate40, DepreciationDetail,
			/// RealizationTotalPeriod; only the first match at each level is used.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2787_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname,  Altova.Mapforce.IMFNode var2_create_attribute_qname,  Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2787_seq_ closure)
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
				/// States 1, 2 and 3 each yield one item; once the string is yielded, state 0 ends
				/// the sequence.
				/// </summary>
				public bool MoveNext()
				{
					#region Seq
					while (true)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							state = 0;
							// The value is parsed from the element's text and passed through
							// integer and unsigned long steps before becoming a double and then a
							// string. For example, text "75" becomes the string form of the double
							// 75.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
						break;
					}
					return false;
					#endregion
				}
				
				public void Dispose()
				{
				}
				
				private object current;
				private int pos;
				private seq2787_seq_ closure;
				private int state = 1;
			}
		}

		/// <summary>
		/// Outer filter whose items come from seq2789_filter over the same input. It passes on only
		/// the nodes that have the first ScheduleDPM, first PlantMachinery, Rate40 chain.
		/// </summary>
		private class seq2788_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2788_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2788_filter closure)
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
					#region Filter
					while(true)
					{
						switch (state)
						{
							case 0: return false;
							case 2: goto continue_at_var2_filter;
							case 3: goto filter_finished;
						}
						// The first call moves to state 2 and builds the seq2789_filter enumerator
						// that supplies the candidate nodes.
						state = 2;
						// create var2_filter
						var2_filter = (new seq2789_filter(closure.var1_filter_elements_qname)).GetEnumerator();

						continue_at_var2_filter:
						while(true)
						{
							// get var2_filter.Current
							state = 2;
							if (!var2_filter.MoveNext())
								goto filter_finished;
							// The same Rate40 test as the other outer filters, applied to each
							// node that seq2789_filter yields.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current; pos++; 
						return true;
						
						// When the source is exhausted, it is released and nulled, and state 0
						// ends the sequence.
						filter_finished:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// End filter
					#endregion
				}
				
				/// <summary>
				/// Releases the seq2789_filter enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
				
				private object current;
				private int pos;
				private seq2788_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}
		}

		private partial class seq2789_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence that this filter's enumerator reads through the closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2789_filter( System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator bound to this instance, starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning filter so that the enumerator can reach its input sequence.
				/// </summary>
				public Enumerator(seq2789_filter closure)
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
				
				private object current;
				private int pos;
				private seq2789_filter closure;
				/// <summary>
				/// Holds the enumerator over ITR4 children while scanning; it stays null until it
				/// is first needed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the state in which the other filters build their child enumerator
				/// on the first MoveNext.
				/// </summary>
				private int state = 1;
			}
		}


		#endregion
	}
}
