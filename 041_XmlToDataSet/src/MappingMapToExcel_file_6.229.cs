/*
 * Selects tax-return records step by step from an input node sequence and builds small output
 * sequences of attribute and value items from them. The filter classes nest: each outer filter
 * makes its inner filter's enumerator and keeps only the items whose descendants pass its test.
 * seq2570 and seq2574 are at the bottom of their chains, seq2569 and seq2573 add the HP test, and
 * seq2568 and seq2572 add the last child test. seq2566 and seq2565 form a shorter two-level chain.
 * The seq_ classes each yield three items for a record: a node passed in, an attribute with value
 * "n", and a number read from the record. Every enumerator is a small state machine that does its
 * work lazily inside MoveNext and disposes the inner enumerator it owns once that runs out.
 */
using System.Collections.Generic;
using System.Collections;
using Microsoft.Win32;
using Altova;

namespace XmlToDataSet
{
	#region Mapping map to Excel_file_6
	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider
	{
		#region Sequence join expressions
		private partial class seq2564_join : System.Collections.IEnumerable
		{
			#region Enumerator class
			#pragma warning disable 219
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases every filter enumerator this join enumerator holds, one field at a
				/// time, in ascending field order, and sets each field to null so a later call
				/// finds nothing left to release.
				/// </summary>
				public void Dispose()
				{
					// Unlike the Dispose methods of the filter enumerators below, this one passes
					// each field to MFEnumerator.Dispose without checking it for null first.
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
					var70_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					global::Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		#endregion
		#region Sequence filter expressions
		/// <summary>
		/// Outer filter of a two-level chain over seq2566: it yields the ITR6 elements that seq2566
		/// accepted, but only those whose first ScheduleCYLA child has at least one HP child.
		/// </summary>
		private class seq2565_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			/// <summary>
			/// Input sequence captured at construction; it is handed unchanged to seq2566, which
			/// reads only its first item.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2565_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			/// <summary>
			/// Lazy filter enumerator; Current holds the last accepted ITR6 node and Position
			/// counts how many nodes have been accepted so far.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 2 means pulling
				/// items, 3 means cleaning up, and 0 means finished.
				/// </summary>
				int state = 1;
				seq2565_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2565_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// With state set to 0, the while loop in MoveNext does not run, so after Reset
				/// every MoveNext returns false rather than starting the enumeration again.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// A break inside the switch only leaves the switch, not the loop, so the loop runs
				/// the next state in the same call. Setup then falls straight into pulling items,
				/// and a rejected item is skipped without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is built on the first MoveNext rather than
								// in the constructor, so no input is read until enumeration
								// begins.
								var2_filter = new seq2566_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// When the inner sequence runs out, the state moves to 3 and the
								// loop goes on to the cleanup case in the same call.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCYLA child is examined. The item passes
								// if that child has one or more HP children, and a record whose HP
								// sits under a second ScheduleCYLA is rejected.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							// State 0 is set before cleanup, so any later MoveNext returns false
							// at once instead of touching the released enumerator.
							case 3:
								state = 0;
								if ((var2_filter != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator only if it is still held; after a normal end, case
				/// 3 has already set it to null.
				/// </summary>
				public void Dispose()
				{
					if ((var2_filter != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		/// <summary>
		/// Innermost filter of this chain: takes the first item of the captured sequence, walks its
		/// ITR6 children, and yields those that have at least one ScheduleCYLA child.
		/// </summary>
		private class seq2566_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2566_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// The same state numbering as the other filters: 1 sets up, 2 pulls and tests, 3
				/// cleans up, 0 is finished.
				/// </summary>
				int state = 1;
				seq2566_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2566_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input sequence is used as the parent.
								// Any further items in that sequence are ignored, and every ITR6
								// child of the first item is enumerated in document order.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// A plain existence test, with no nested First, so any number of
								// ScheduleCYLA children counts as a match.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								if ((var2_filter_elements_qname != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					if ((var2_filter_elements_qname != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		#endregion
		#region Sequence creation expressions
		/// <summary>
		/// Yields exactly three items in fixed order for one record: a node given by the caller, a
		/// new attribute whose value is "n", and a numeric string taken from
		/// IncOfCurYrUnderThatHead under the record's ScheduleCYLA/HP/IncCYLA path.
		/// </summary>
		private class seq2567_seq_ : System.Collections.IEnumerable
		{
			#region Closure for sequence expression
			/// <summary>
			/// Node returned unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute built on the second step.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Record node from which the numeric third item is read.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2567_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2567_seq_ closure;
				public Enumerator(seq2567_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Each case sets the next state and returns at once, so every MoveNext
							// call yields exactly one item until state reaches 0.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on each pass through this step, so
								// enumerating the sequence twice gives two distinct attribute
								// objects.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Setting the state to 0 before the last return makes the fourth
								// MoveNext skip the loop and return false, which ends the sequence
								// after three items.
								state = 0;
								// The path takes the first match at each level: ScheduleCYLA, then
								// HP, then IncCYLA, then IncOfCurYrUnderThatHead. Its text is
								// parsed as a decimal and sent through integer and unsigned-long
								// conversions before the double and string steps, so the result is
								// a whole number. For example, text "1500" becomes decimal 1500,
								// then integer 1500 and ulong 1500, then decimal 1500 again and
								// double 1500, and finally DoubleToString formats it.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator; it reads only the
				/// fields captured in its closure.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#pragma warning restore 219
			#endregion
		}
		/// <summary>
		/// Outer filter of a three-level chain over seq2569 and seq2570: it yields ITR6 records
		/// whose ScheduleCYLA/HP/IncCYLA path, taking the first match at each level, has a
		/// BusLossSetoff child.
		/// </summary>
		private class seq2568_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2568_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2568_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2568_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the middle filter, which makes its own inner filter in
								// turn, so this one call triggers setup all the way down the chain
								// on the first MoveNext.
								var2_filter = new seq2569_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Four levels of First calls, ending with an existence test. If an
								// earlier level has no match, the test looks under whatever First
								// returns for the empty sequence, so the outcome there depends on
								// FilterElements and Exists.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								if ((var2_filter != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					if ((var2_filter != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		/// <summary>
		/// Middle filter: passes on the seq2570 records whose first ScheduleCYLA child has an HP
		/// child. It repeats the test seq2565 makes, over its own input.
		/// </summary>
		private class seq2569_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2569_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2569_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2569_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// This filter owns the seq2570 enumerator it creates here and
								// releases it in case 3 or in Dispose.
								var2_filter = new seq2570_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The same HP existence test as seq2565. The outer filter then
								// checks a deeper child on the records that pass here.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								if ((var2_filter != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					if ((var2_filter != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		/// <summary>
		/// Innermost filter of the BusLossSetoff chain. It does the same work as seq2566: the ITR6
		/// children of the first input item that have a ScheduleCYLA child.
		/// </summary>
		private class seq2570_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2570_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2570_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2570_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the captured sequence is used. The ITR6
								// lookup is done once per enumeration, in state 1, not on each
								// call.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// An item with no ScheduleCYLA child is skipped, and the loop
								// moves to the next ITR6 child without returning.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								if ((var2_filter_elements_qname != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					if ((var2_filter_elements_qname != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		#endregion
		#region Sequence creation expressions
		/// <summary>
		/// Same three-step shape as seq2567, but the third item comes from BusLossSetoff under
		/// IncCYLA instead of IncOfCurYrUnderThatHead.
		/// </summary>
		private class seq2571_seq_ : System.Collections.IEnumerable
		{
			#region Closure for sequence expression
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2571_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2571_seq_ closure;
				public Enumerator(seq2571_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The first call yields the captured node unchanged. The attribute and
							// the number follow on the next two calls, in that order.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The same conversion chain as in seq2567, so a text value such as
								// "2500" comes out as the whole number 2500 through the decimal,
								// integer, ulong, decimal, double and string steps. The value is
								// read only when the third MoveNext runs.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#pragma warning restore 219
			#endregion
		}
		/// <summary>
		/// Outer filter of a third chain, over seq2573 and seq2574: it keeps records whose first
		/// ScheduleCYLA/HP/IncCYLA path has an OthSrcLossNoRaceHorseSetoff child.
		/// </summary>
		private class seq2572_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2572_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2572_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2572_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Building seq2573 here starts the chain down to seq2574, which
								// does the ITR6 lookup.
								var2_filter = new seq2573_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The same structure as the BusLossSetoff test, with only the last
								// element name changed; each level still uses just its first
								// match.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								if ((var2_filter != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					if ((var2_filter != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		/// <summary>
		/// Middle filter of the third chain; it keeps the seq2574 records whose first ScheduleCYLA
		/// child has an HP child.
		/// </summary>
		private class seq2573_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2573_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2573_filter closure;
				System.Collections.IEnumerator var2_filter;
				public Enumerator(seq2573_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is kept in a field so that both case 3 and
								// Dispose can release it, whichever comes first.
								var2_filter = new seq2574_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// The same HP test as the other middle filters. Records without HP
								// stop here, before the outer filter's deeper check.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								if ((var2_filter != (System.Collections.IEnumerator)null))
									global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					if ((var2_filter != (System.Collections.IEnumerator)null))
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			#pragma warning restore 219
			#endregion
		}
		private partial class seq2574_filter : System.Collections.IEnumerable
		{
			#region Closure for filter expression
			/// <summary>
			/// Input sequence whose first item is the parent for the ITR6 lookup in this filter's
			/// enumerator.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2574_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#endregion
			#region GetEnumerator implementation
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#pragma warning disable 219
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				int state = 1;
				seq2574_filter closure;
				/// <summary>
				/// Holds the enumerator over ITR6 children; it is declared here alongside the other
				/// state fields.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(seq2574_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset clears pos and sets state to 0 rather than
				/// back to 1.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
			#pragma warning restore 219
			#endregion
		}
		#endregion
	}
	#endregion
}
