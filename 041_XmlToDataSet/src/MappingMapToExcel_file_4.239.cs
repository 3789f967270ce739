/*
 * Lazily walks XML node sequences with the Altova Mapforce node functions and builds short value
 * sequences from elements reached through ITR4, ScheduleDPM, PlantMachinery and Rate30. The
 * filters work in pairs as a two-stage pipeline. The inner stage (seq2765, seq2768, seq2771,
 * seq2774) takes the first item of its input, lists that item's ITR4 children and keeps those with
 * a ScheduleDPM child. The outer stage (seq2764, seq2767, seq2770, seq2773) wraps a new inner
 * stage over the same input and keeps only items whose first ScheduleDPM's first PlantMachinery
 * has a Rate30 child. The classes seq2766, seq2769 and seq2772 each yield two given nodes followed
 * by a number read as text from a DepreciationDetail child under that same path. Each MoveNext is
 * a resumable state machine, so no element is read until a caller asks for the next item.
 */
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider
{
	#region Functions

	private partial class seq2764_filter : System.Collections.IEnumerable
	{
		#region IEnumerator interface
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Counts the items this enumerator has returned so far. It is 0 before the first
			/// successful MoveNext and 1 right after it.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
			/// <summary>
			/// Holds the item accepted by the most recent successful MoveNext. After the sequence
			/// ends it keeps that last item, because finishing does not clear it.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
			/// <summary>
			/// State 1 starts the scan by building the inner seq2765 stage. State 2 resumes
			/// scanning inside the loop. State 3 releases the inner enumerator and ends. State 0
			/// means finished, so the call returns false.
			/// </summary>
			public bool MoveNext()
			{
				// Each pass either returns from inside the body or sets state to 0, so the outer
				// loop ends as soon as the sequence is finished.
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						// Jumps straight into the scanning loop below, so a repeated call
						// continues with the inner item after the one it last returned rather than
						// starting over.
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					// The inner stage is built only on the first call. Its enumerator then stays
					// in a field so it can be resumed across calls.
					state = 2;
					var2_filter = new MappingMapToExcel_file_4.seq2765_filter(closure.var1_filter_elements_qname).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						// When the inner stage runs out, control moves to the finishing step,
						// which releases the inner enumerator.
						if(!var2_filter.MoveNext()){
							state = 3;
							goto case_3;
						}
						// Keeps an ITR4 item only if its first ScheduleDPM child's first
						// PlantMachinery child has at least one Rate30 child. For example, an ITR4
						// whose PlantMachinery has no Rate30 is skipped, and the loop tries the
						// next ITR4.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							break;
						}
						state = 2;
					}
					// State is still 2 here, so the next call jumps back into the loop and
					// continues after this item.
					current = var2_filter.Current;
					pos++;
					return true;
					// State is set to 0 before the release, so later calls return false without
					// touching the released enumerator.
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					return false;
				}
				// Reached only when MoveNext is called again after the sequence has already
				// finished.
				return false;
			}
			/// <summary>
			/// MoveNext releases the inner enumerator only when it runs out. This covers a caller
			/// that stops early, by releasing it and dropping the reference.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
			}
		}
		#endregion
	}

	/// <summary>
	/// Inner filter stage. It takes the first item of the stored sequence, lists that item's ITR4
	/// children and yields only those that contain a ScheduleDPM element.
	/// </summary>
	private class seq2765_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		/// <summary>
		/// Each call creates a fresh enumerator over the same stored input, so every enumeration
		/// reads the XML again from the start.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Keeps a reference to the owning sequence object so MoveNext can reach its input
			/// lazily.
			/// </summary>
			public Enumerator(MappingMapToExcel_file_4.seq2765_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Clears the item count and moves to state 0, the same state MoveNext reaches after
			/// its input is exhausted. The inner enumerator is not touched here.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2765_filter closure;
			/// <summary>
			/// The enumerator over ITR4 children. It is null until the first MoveNext and set back
			/// to null when the scan finishes or the enumerator is disposed.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;

			/// <summary>
			/// Starting at 1 makes the first MoveNext enter the set-up step that builds the ITR4
			/// enumerator.
			/// </summary>
			int state = 1;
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
			/// Uses the same state layout as the outer filters. Here the scanned items are the ITR4
			/// children of the input's first item, not the items of another filter.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// Only the first item of the input sequence is used. With two input nodes,
					// only the first one's ITR4 children are listed, and the second node is never
					// read.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()){
							state = 3;
							goto case_3;
						}
						// The test checks only that a ScheduleDPM child exists. Whether it holds
						// PlantMachinery or Rate30 is left to the outer stage.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							break;
						}
						state = 2;
					}
					// The accepted ITR4 element itself is returned, not its ScheduleDPM child.
					// Later stages navigate down again from it.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Releases the ITR4 enumerator if the caller stops before the end. MoveNext already
			/// does this on exhaustion.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		/// <summary>
		/// Only stores the sequence. Nothing is evaluated until an enumerator's MoveNext runs.
		/// </summary>
		public seq2765_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	/// <summary>
	/// A fixed three-item sequence: the two nodes given to the constructor, then the
	/// TotalDepreciation value found under the third node.
	/// </summary>
	private class seq2766_seq_ : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		/// <summary>
		/// A new enumerator starts again from state 1, so each enumeration recomputes the third
		/// item from the XML.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2766_seq_ closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Sets the state to 0, so MoveNext returns false from then on, and resets the item
			/// count.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2766_seq_ closure;

			int state = 1;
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
			/// Each state yields one item and moves to the next state. Calls one, two and three
			/// return true with Position 1, 2 and 3, and the fourth call returns false.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1:
						state = 2;
						// The first item is the stored node itself, passed through unchanged.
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
						// Takes the first match at each level, ScheduleDPM, PlantMachinery,
						// Rate30, DepreciationDetail and then TotalDepreciation, and converts its
						// text through decimal, integer and ulong and then back through decimal
						// and double to text. For example, text "1500.00" becomes the whole number
						// 1500 before it is turned back into text.
						current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal((ulong)Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
						pos++;
						return true;
						// State 0 is reached after the third item, so every later call ends here
						// with false.
						case 0: default: return false;
					}
				}
				return false;
			}

			/// <summary>
			/// There is nothing to release, because this enumerator holds no inner enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#endregion

		/// <summary>
		/// The first two fields are yielded as the first and second items. The third field is the
		/// node from which the value path starts.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq2766_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
		}
	}

	/// <summary>
	/// Outer filter stage built like seq2764_filter. It wraps seq2768_filter and keeps only ITR4
	/// items whose first ScheduleDPM's first PlantMachinery has a Rate30 child.
	/// </summary>
	private class seq2767_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2767_filter closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2767_filter closure;
			private System.Collections.IEnumerator var2_filter;

			int state = 1;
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
			/// State 1 builds the seq2768 stage, state 2 resumes scanning and state 3 releases the
			/// stage and ends.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// A new inner stage is built over this object's own stored input, so the ITR4
					// list is recomputed for each enumeration of this filter.
					var2_filter = new MappingMapToExcel_file_4.seq2768_filter(closure.var1_filter_elements_qname).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter.MoveNext()){
							state = 3;
							goto case_3;
						}
						// Same Rate30 presence test as the other outer filters. Items that fail it
						// are skipped without being returned.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					// The state becomes final before the release, so a later MoveNext cannot reach
					// the disposed enumerator.
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Releases the seq2768 enumerator when enumeration stops early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2767_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	/// <summary>
	/// Inner filter stage. It yields the ITR4 children of the first input item that contain a
	/// ScheduleDPM element.
	/// </summary>
	private class seq2768_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2768_filter closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2768_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;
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
			/// Runs in three states: build the ITR4 child list, scan it, then release it and stop.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// Later items in the input sequence are ignored, because only its first item
					// is searched.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()){
							state = 3;
							goto case_3;
						}
						// This stage checks only that a ScheduleDPM child exists. The outer stage
						// tests for PlantMachinery and Rate30.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Releases the ITR4 enumerator if enumeration ends before exhaustion.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2768_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	/// <summary>
	/// A three-item sequence like seq2766_seq_. Its third item is the ExpdrOnTrforSaleAsset value
	/// instead of TotalDepreciation.
	/// </summary>
	private class seq2769_seq_ : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2769_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2769_seq_ closure;

			int state = 1;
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
			/// Yields the two stored nodes and then the computed value. Every call after the third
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						// Follows the same first-match path down to DepreciationDetail and reads
						// ExpdrOnTrforSaleAsset. It then makes the same decimal, integer, ulong,
						// decimal and double round trip, so "250.00" comes out as the whole number
						// 250 in text form.
						current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal((ulong)Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
						pos++;
						return true;
						case 0: default: return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Nothing to release, because this enumerator keeps no nested enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#endregion

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The node from which the ScheduleDPM path is searched when the third item is produced.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		public seq2769_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
		}
	}

	/// <summary>
	/// Outer filter stage over seq2771_filter. It keeps ITR4 items whose first ScheduleDPM's first
	/// PlantMachinery has a Rate30 child.
	/// </summary>
	private class seq2770_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2770_filter closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2770_filter closure;
			private System.Collections.IEnumerator var2_filter;

			int state = 1;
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
			/// Resumable scan over the inner stage. The state field records whether it has started,
			/// is mid-scan or is finished.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// The inner stage shares this object's input sequence, so both stages read the
					// same first item.
					var2_filter = new MappingMapToExcel_file_4.seq2771_filter(closure.var1_filter_elements_qname).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter.MoveNext()){
							state = 3;
							goto case_3;
						}
						// A failed test moves on to the next inner item. A passed test breaks out
						// of the loop and returns the current item.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Releases the seq2771 enumerator and drops the reference.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2770_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	/// <summary>
	/// Inner filter stage. It lists the ITR4 children of the input's first item and keeps those
	/// with a ScheduleDPM child.
	/// </summary>
	private class seq2771_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2771_filter closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2771_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;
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
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// The ITR4 children are looked up under the input's first item only.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()){
							state = 3;
							goto case_3;
						}
						// An ITR4 element with no ScheduleDPM child is skipped here and never
						// reaches the outer Rate30 test.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2771_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	/// <summary>
	/// A three-item sequence whose third item is the CapGainUs50 value from the DepreciationDetail
	/// path.
	/// </summary>
	private class seq2772_seq_ : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2772_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2772_seq_ closure;

			int state = 1;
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
			/// Produces the two stored nodes in order and then the computed value. Position ends at
			/// 3.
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
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
						case 3:
						state = 0;
						// Unlike the other value sequences, this chain converts through the signed
						// long type rather than ulong. A value such as "-400.00" therefore stays
						// on the signed path, as the whole number -400, before it is turned back
						// into text.
						current = Altova.CoreTypes.DoubleToString((double)Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal((long)Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGainUs50","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))))));
						pos++;
						return true;
						case 0: default: return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Nothing needs releasing, because the value is computed directly from stored nodes.
			/// </summary>
			public void Dispose()
			{
			}
		}
		#endregion

		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Used only as the starting node for the CapGainUs50 lookup. The lookup is not run until
		/// the third MoveNext call.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		public seq2772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
		}
	}

	/// <summary>
	/// Outer filter stage over seq2774_filter, using the same Rate30 presence test as the other
	/// outer filters.
	/// </summary>
	private class seq2773_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2773_filter closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2773_filter closure;
			private System.Collections.IEnumerator var2_filter;

			int state = 1;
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
			/// Starts the inner stage on the first call, keeps scanning while items fail the test,
			/// and finishes when the inner stage is exhausted.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// The inner stage is created once per enumeration and stays in a field so
					// later calls resume it.
					var2_filter = new MappingMapToExcel_file_4.seq2774_filter(closure.var1_filter_elements_qname).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter.MoveNext()){
							state = 3;
							goto case_3;
						}
						// Passes only when the first ScheduleDPM has a first PlantMachinery and
						// that element has at least one Rate30 child.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
						{
							break;
						}
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					return false;
				}
				return false;
			}
			/// <summary>
			/// Covers early termination. On exhaustion, MoveNext has already released the inner
			/// enumerator.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2773_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	/// <summary>
	/// Inner filter stage. It yields ITR4 children of the first input item that contain a
	/// ScheduleDPM element.
	/// </summary>
	private class seq2774_filter : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2774_filter closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2774_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			int state = 1;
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
				while(state != 0)
				{
					switch(state)
					{
						case 1: break;
						case 2: goto case_2;
						case 3: goto case_3;
						default: continue;
					}
					state = 2;
					// Built on the first MoveNext only. Later calls jump straight into the loop
					// through the switch.
					var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					case_2:
					while(true)
					{
						state = 2;
						if(!var2_filter_elements_qname.MoveNext()){
							state = 3;
							goto case_3;
						}
						// The check is presence only. ScheduleDPM elements with no children still
						// pass.
						if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM","http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
						{
							break;
						}
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					case_3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					return false;
				}
				return false;
			}
			public void Dispose()
			{
				// Releases the ITR4 enumerator and clears the field.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
			}
		}
		#endregion

		System.Collections.IEnumerable var1_filter_elements_qname;
		public seq2774_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
	}

	private partial class seq2775_seq_ : System.Collections.IEnumerable
	{
		#region IEnumerable interface
		/// <summary>
		/// Each call gives a new enumerator that begins in state 1 and shares the three stored
		/// nodes.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion

		#region IEnumerator interface
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			public Enumerator(MappingMapToExcel_file_4.seq2775_seq_ closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Moves the state to 0 and clears the item count, without restoring the starting state
			/// 1.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			private object current;
			private int pos = 0;
			private MappingMapToExcel_file_4.seq2775_seq_ closure;

			/// <summary>
			/// Starts at 1 so the first call begins with the first stored node.
			/// </summary>
			int state = 1;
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
		}
		#endregion

		/// <summary>
		/// The two nodes stored as var1_create_attribute_qname and var2_create_attribute_qname, and
		/// a third node, var3_current. All three are kept on the sequence object and read by its
		/// enumerators through the closure reference.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		/// <summary>
		/// Stores the three nodes only. No element lookup or conversion happens at construction.
		/// </summary>
		public seq2775_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
		}
	}

	#endregion

}
}
