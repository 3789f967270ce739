/*
 * Builds lazily evaluated node sequences that walk an ITR4 income-tax document down to its
 * ScheduleDCG depreciation summary and turn selected totals into strings. The filter classes come
 * in pairs. The inner one takes the first item of a supplied sequence and yields its ITR4 children
 * that have a ScheduleDCG child. The outer one consumes the inner sequence and keeps only those
 * ITR4 elements whose first ScheduleDCG and first SummaryFromDeprSchCG lead to a
 * PlantMachinerySummaryCG or BuildingSummaryCG child. The seq_ classes yield two supplied
 * attribute nodes followed by one total read below a supplied node and converted to a string. Each
 * enumerator is a hand-written state machine: nothing is read until MoveNext runs, state 0 means
 * finished, and pos counts the items handed out.
 */
using Altova;
using Altova.Mapforce;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3468_filter : System.Collections.IEnumerable
		{
			#region Private nested type: Enumerator
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Implementation of IEnumerator

				/// <summary>
				/// Pulls items from a seq3469_filter enumerator until one passes the
				/// PlantMachinerySummaryCG test, then returns true with that item in current.
				/// States: 1 means not started, 2 means the inner enumerator is open, 3 means it is
				/// exhausted and 0 means finished. After each yield the state is left at 2, so the
				/// next call resumes the scan right after the last accepted item instead of
				/// restarting.
				/// </summary>
				public bool MoveNext()
				{
					// Once state reaches 0 the loop is skipped and the method falls through to
					// return false, so every call after the end keeps reporting no more items.
					while (state != 0)
					{
						switch(state)
						{
						// State 1 leaves the switch and falls through to the setup code below,
						// which runs only once per enumerator.
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// The inner sequence is built from the same captured input, so this filter
						// only sees ITR4 elements that already have a ScheduleDCG child.
						var2_filter = new MappingMapToExcel_file_4.seq3469_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							// The state is re-stored on every pass so that a later call, which
							// jumps back to _state_2, continues pulling from the same open inner
							// enumerator.
							state = 2;
							// filter(start)
							if (!var2_filter.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							// Only the first ScheduleDCG and, under it, the first
							// SummaryFromDeprSchCG are inspected. A PlantMachinerySummaryCG under
							// a second ScheduleDCG or second SummaryFromDeprSchCG does not make
							// the item pass. The item passes when at least one
							// PlantMachinerySummaryCG child exists there.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))/*exists*/
							break;
							state = 2;
						}
						// The accepted ITR4 node is handed out unchanged. The filter only selects
						// items and never transforms them, and pos becomes the one-based position
						// of this item in the filtered output.
						current = var2_filter.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						// The inner enumerator is released as soon as it runs dry, and the field
						// is nulled, so a later Dispose call passes null instead of disposing the
						// same object twice.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} /* yield for loop */;
					// Reached only when the method is entered with state already 0, either after
					// the sequence ended or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the consumer stops early, before the
				/// end-of-sequence path has had a chance to dispose it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Inner stage of the PlantMachinerySummaryCG filter chain. It yields the ITR4-namespace
		/// ITR4 child elements of the first item of the captured sequence that contain at least one
		/// ScheduleDCG element.
		/// </summary>
		private class seq3469_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input is stored rather than read here; it is evaluated only when an enumerator
			/// reaches its first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3469_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			/// <summary>
			/// Each call creates a new enumerator with its own state, so several consumers can walk
			/// the same sequence independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3469_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the one-time setup; see the
				/// outer filter for the meaning of 2, 3 and 0.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Counts the items returned so far; after the third successful MoveNext it is 3.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_4.seq3469_filter closure;

				/// <summary>
				/// Iterates the ITR4 children of the first input item. It is null before setup and
				/// again after the end or after Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq3469_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				/// <summary>
				/// Jumps straight to the finished state instead of rewinding. After Reset, MoveNext
				/// returns false, and a fresh pass requires calling GetEnumerator again.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Exposes the pos counter through IMFEnumerator, so callers can read the position
				/// of the current item.
				/// </summary>
				public int Position => pos;

				public object Current => current;

				/// <summary>
				/// Scans ITR4 children one at a time and stops at the first one that has a
				/// ScheduleDCG child. The scan resumes from the same point on the next call because
				/// the child enumerator stays open in state 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// Only the first item of the captured sequence is used as the parent; any
						// further items in it are ignored. The element is matched by local name
						// ITR4 in the ITR4 namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							// The test is for existence only: an ITR4 element with one or several
							// ScheduleDCG children passes, and one with none is skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))/*exists*/
							break;
							// Leaves the state at 2 for a rejected child so the loop moves
							// straight on to the next one.
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						// Disposing here, rather than waiting for Dispose, frees the child
						// enumerator as soon as the last ITR4 element has been tested.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				/// <summary>
				/// Safe to reach in any state because the field is nulled whenever the enumerator
				/// is released.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Three-item sequence: the two attribute nodes given to the constructor, in that order,
		/// followed by the DeprBlockTot80Percent value found under var3_current as a string.
		/// </summary>
		private class seq3470_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root of the lookup path ScheduleDCG, SummaryFromDeprSchCG, PlantMachinerySummaryCG,
			/// DeprBlockTot80Percent. At each level only the first matching child is followed.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3470_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3470_seq_.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3470_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq3470_seq_ closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				/// <summary>
				/// Each call hands out the next fixed item. State 1 yields the first node, state 2
				/// the second node, and state 3 computes the total. The total is not computed until
				/// the third call, so a consumer that stops after two items never touches the
				/// source value.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The state is advanced before returning so that the next call yields
							// the following item.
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
							// The state is set to 0 before the value is computed. If the
							// conversion throws, this enumerator is already finished, and a later
							// MoveNext returns false.
							state = 0;
							// The element text is parsed as a decimal and passed through integer,
							// long, back to decimal, then to double, and finally formatted as a
							// string. For example, text 1500 parses to 1500 and keeps that value
							// through every step before it is turned into a string.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot80Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// There is nothing to release, because this enumerator holds only node references
				/// and opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Outer filter with the same logic as seq3468_filter. It pairs with seq3472_filter and
		/// keeps ITR4 elements whose first ScheduleDCG and first SummaryFromDeprSchCG have a
		/// PlantMachinerySummaryCG child.
		/// </summary>
		private class seq3471_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3471_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3471_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3471_filter closure;

				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq3471_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// The inner seq3472 stage is created lazily on the first MoveNext from the
						// captured input sequence.
						var2_filter = new MappingMapToExcel_file_4.seq3472_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							// The test is existence only, so an element with zero
							// PlantMachinerySummaryCG children under that first-match path is
							// skipped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))/*exists*/
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Inner stage of this chain; its behaviour matches seq3469_filter, yielding ITR4 children
		/// of the first input item that contain ScheduleDCG.
		/// </summary>
		private class seq3472_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3472_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3472_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3472_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq3472_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// As in the other inner stages, only the first item of the captured
						// sequence is searched for ITR4 children.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))/*exists*/
							break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Three-item sequence like seq3470_seq_. The third item is the DeprBlockTot100Percent
		/// value under the same ScheduleDCG path, returned as a string.
		/// </summary>
		private class seq3473_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3473_seq_.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3473_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq3473_seq_ closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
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
							// The value goes through the same conversion chain as the 80 percent
							// total: decimal, integer, long, decimal, double, string. A value such
							// as 2000 comes out as the string form of the double 2000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Outer filter paired with seq3475_filter. It keeps ITR4 elements whose first-match
		/// ScheduleDCG and SummaryFromDeprSchCG path has a PlantMachinerySummaryCG child.
		/// </summary>
		private class seq3474_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3474_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3474_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3474_filter closure;

				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq3474_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// The inner stage is opened once, on the first MoveNext; later calls reuse
						// it until it is exhausted.
						var2_filter = new MappingMapToExcel_file_4.seq3475_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))/*exists*/
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Inner stage paired with seq3474_filter. It yields ITR4 children of the first input item
		/// that have at least one ScheduleDCG child.
		/// </summary>
		private class seq3475_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3475_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3475_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3475_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq3475_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// Nothing is read from the input before this point, so an enumerator that
						// is never advanced leaves the input sequence untouched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))/*exists*/
							break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Three-item sequence like seq3470_seq_. Its last item is the TotPlntMach value under
		/// ScheduleDCG, SummaryFromDeprSchCG and PlantMachinerySummaryCG, returned as a string.
		/// </summary>
		private class seq3476_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3476_seq_.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3476_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq3476_seq_ closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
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
							// This is the same first-match path and numeric conversion chain as
							// the other totals; only the final element name, TotPlntMach, differs.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotPlntMach", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Outer filter paired with seq3478_filter. Unlike the others, it keeps ITR4 elements whose
		/// first ScheduleDCG and first SummaryFromDeprSchCG contain a BuildingSummaryCG child.
		/// </summary>
		private class seq3477_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3477_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3477_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3477_filter closure;

				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_4.seq3477_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq3478_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							// Checks for BuildingSummaryCG instead of PlantMachinerySummaryCG.
							// Otherwise the first-match path and existence test are the same as in
							// the plant filters.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))/*exists*/
							break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Inner stage paired with seq3477_filter. It yields the same ScheduleDCG-bearing ITR4
		/// children as the other inner stages.
		/// </summary>
		private class seq3478_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3478_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#region Overrides of IEnumerable
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3478_filter.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3478_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_4.seq3478_filter closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position => pos;

				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto _state_2;
						case 3:
							goto _state_with_end_of_for_each;
						}
						this.state = 2;
						// The ITR4 children are taken from the first item of the captured sequence
						// only, and they are matched in the ITR4 namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						// execute sub-pipeline (repeatedly)
					_state_2:
						while (true)
						{
							state = 2;
							// filter(start)
							if (!var2_filter_elements_qname.MoveNext()) {
								this.state = 3;
								goto _state_with_end_of_for_each;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))/*exists*/
							break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
					// not enumerable or sequence (2)
					_state_with_end_of_for_each:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					} /* yield for loop */;
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion
		}

		private partial class seq3479_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These fields follow the seq3470_seq_ layout: two attribute nodes and the node from
			/// which a total is looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes; no lookup or conversion happens here.
			/// </summary>
			public seq3479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#region Overrides of IEnumerable
			/// <summary>
			/// Returns a new enumerator per call, each starting at state 1 and sharing the three
			/// captured nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq3479_seq_.Enumerator(this);
			}
			#endregion

			#region Private nested type: Enumerator
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. A value of 0 marks the
				/// sequence as finished.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq3479_seq_ closure;

				public Enumerator(MappingMapToExcel_file_4.seq3479_seq_ closure)
				{
					this.closure = closure;
				}

				#region Implementation of IEnumerator

				/// <summary>
				/// Moves directly to the finished state and clears the counter. A new pass needs a
				/// new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// After each successful MoveNext this is the number of items returned so far, from
				/// 1 up to the sequence length.
				/// </summary>
				public int Position => pos;

				public object Current => current;
				#endregion
			}
			#endregion
		}
	}
}
