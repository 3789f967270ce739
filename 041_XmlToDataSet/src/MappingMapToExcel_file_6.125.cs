/*
 * Builds lazy node sequences that a mapping reads from an XML tree. The filter classes come in
 * pairs that form a two-stage pipeline: the inner stage (seq1523, seq1526, seq1529, seq1532) takes
 * the first node of its input and keeps those of its ITR6 children that have a ScheduleDPM child.
 * The outer stage (seq1522, seq1525, seq1528, seq1531) pulls from its partner and keeps only items
 * whose first ScheduleDPM/PlantMachinery child has a Rate50 child. Each seq_ class yields three
 * items in a fixed order: a given node, an attribute with value n, and a number read from one leaf
 * under ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail. Every enumerator is a small state
 * machine whose closure field holds its owner's constructor arguments.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Web;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1522_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Pulls items lazily from a seq1523_filter built over the closure's input and passes
			/// on only those that meet the Rate50 test below. The state field runs 1 (not started),
			/// 2 (scanning), 3 (input used up) and 0 (finished).
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the last item accepted by MoveNext. It is not cleared when MoveNext
				/// returns false, so it is only meaningful after a true result.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items handed out so far, so Position is 1 after the first accepted
				/// item. Rejected candidates are not counted.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Owning sequence; its var1_filter_elements_qname is the input given to the inner
				/// filter.
				/// </summary>
				MappingMapToExcel_file_6.seq1522_filter closure;
				/// <summary>
				/// Inner enumerator, created on the first MoveNext rather than in the constructor,
				/// so no tree access happens until iteration starts. It is set to null once
				/// released.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the inner enumerator; 0 means
				/// done.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Only stores the owner; nothing is read from the tree here.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1522_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// The three if blocks run in order within one call, so a single call can go from 1
				/// to 2 and scan, or finish scanning and reach the cleanup in state 3. Example: the
				/// inner stage yields A, B and C, and only B passes. The first call skips A and
				/// returns B with pos 1. The second call reads C, rejects it, finds the end, cleans
				/// up and returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						// The state is switched before the inner enumerator is built so that the
						// state-2 block below runs in this same call.
						state = 2;
						var2_filter = new MappingMapToExcel_file_6.seq1523_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						// Resumes the inner enumerator where the previous call stopped, because
						// returning true leaves it positioned on the item just handed out.
						while (var2_filter.MoveNext())
						{
							// The test takes the candidate's first ScheduleDPM child, then that
							// element's first PlantMachinery child. The candidate is accepted only
							// if this element has at least one Rate50 child; further ScheduleDPM
							// or PlantMachinery siblings are not examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// The inner sequence is used up, so control falls into the cleanup block
						// in this same call.
						state = 3;
					}
					if (state == 3)
					{
						// Releases the inner enumerator as soon as the input ends, so a full pass
						// frees it even if Dispose is never called.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// Reached when state is already 0, so every call after the end keeps returning
					// false.
					return false;
				}
				/// <summary>
				/// Frees the inner enumerator when iteration stops early, for example after only
				/// the first match is taken.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}
		}
		/// <summary>
		/// Source stage of the seq1522_filter pipeline: turns its input into the ITR6 elements that
		/// carry a ScheduleDPM child.
		/// </summary>
		private class seq1523_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence; it is not read until an enumerator's first MoveNext.
			/// </summary>
			public seq1523_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Each call returns a new, independent enumerator. The sequence can therefore be
			/// walked more than once, and the input is read again on each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1523_filter.Enumerator(this);
			}
			/// <summary>
			/// Uses the same 1/2/3/0 state scheme as the outer filter's enumerator, but draws
			/// directly from the tree instead of from another filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1523_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, built on the first MoveNext.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1523_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first node of the input is used, and any further nodes are
						// ignored. Its ITR6 children become the candidates. ITR6 is matched in a
						// different namespace from the other element names in this code, which all
						// share one namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Keeps a candidate when at least one ScheduleDPM child exists; the
							// outer stage then looks deeper under the first of those.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// As in the outer stage, cleanup happens on the same call that finds the
						// end, and state 0 makes later calls return false.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the ITR6 enumerator when the consumer stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Fixed three-item sequence whose last item is the AdditionsLessThan180Days value found
		/// under var3_current.
		/// </summary>
		private class seq1524_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1 is yielded as is, var2 names the attribute created in the second step, and var3
			/// is the node the value path starts from.
			/// </summary>
			public seq1524_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Each new enumerator calls CreateAttribute and reads the tree again, so two passes
			/// produce two separately created attributes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1524_seq_.Enumerator(this);
			}
			/// <summary>
			/// Holds no inner enumerator, so there is nothing to release on Dispose.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1524_seq_ closure;
				/// <summary>
				/// 1 yields the node, 2 the attribute, 3 the number; 0 ends the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1524_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Each case sets the next state before returning, so each item is produced once
				/// and pos runs 1, 2, 3. A fourth call finds state 0, skips the loop and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// First item: the stored node, handed out unchanged.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// Second item: a new attribute named by var2_create_qname with the
							// text value n.
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n")); pos++; return true;
							// Third item: from var3_current, follow the first ScheduleDPM,
							// PlantMachinery, Rate50 and DepreciationDetail children to the first
							// AdditionsLessThan180Days element. Its text is parsed as a decimal
							// and passed through integer, unsigned 64-bit, decimal and double
							// conversions before being turned back into a string. The integer step
							// removes any fractional digits. Example: the text 2500 keeps the
							// value 2500 through every step.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty because no inner enumerator or other resource is held.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Outer stage of a second, separate pipeline with the same shape as seq1522_filter,
		/// drawing its items from seq1526_filter.
		/// </summary>
		private class seq1525_filter : System.Collections.IEnumerable
		{
			public seq1525_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1525_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1525_filter closure;
				System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Same start value as the other filters: the first MoveNext sets up the inner
				/// stage.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1525_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Example: the first input node has ITR6 children X and Y, both with ScheduleDPM,
				/// and only Y has PlantMachinery/Rate50. The inner stage yields X and Y, this loop
				/// rejects X and returns Y, and the next call ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Each enumerator gets its own inner pipeline, so two enumerators over one
						// seq1525_filter do not share progress.
						var2_filter = new MappingMapToExcel_file_6.seq1526_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// A candidate whose first PlantMachinery lacks a Rate50 child is
							// skipped, and the loop moves on to the next candidate without
							// returning.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// Ends the sequence and releases the inner stage in one step.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops after a few items release the inner stage.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}
		}
		/// <summary>
		/// Source stage for seq1525_filter, with the same logic as seq1523_filter, including
		/// reading only the first input node.
		/// </summary>
		private class seq1526_filter : System.Collections.IEnumerable
		{
			public seq1526_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1526_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1526_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node, created lazily.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1526_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Candidates come from the ITR6 children of the first input node; an input
						// holding several nodes contributes only its first.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Candidates without a ScheduleDPM child are dropped here, before the
							// outer stage looks at them.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// The end of the ITR6 children finishes this stage; the outer stage then
						// sees its own MoveNext return false.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Three-item sequence like seq1524_seq_, differing only in reading
		/// RealizationPeriodDuringYear as the last item.
		/// </summary>
		private class seq1527_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same argument roles as seq1524_seq_: node to yield, attribute name, and start node
			/// for the value path.
			/// </summary>
			public seq1527_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1527_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1527_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1527_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				/// <summary>
				/// Items come out in the order node, attribute, number, and that order is fixed by
				/// the state sequence 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							// The attribute value is the fixed text n on every pass.
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n")); pos++; return true;
							// Path under var3_current: first ScheduleDPM, then PlantMachinery,
							// Rate50 and DepreciationDetail, then RealizationPeriodDuringYear. Its
							// text is read as a decimal, made whole, and returned as a string
							// through the double conversion. Example: 12 stays 12 through every
							// step.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No cleanup is needed; the only state is the counters and the closure reference.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Outer stage of a third pipeline with the Rate50 test, fed by seq1529_filter.
		/// </summary>
		private class seq1528_filter : System.Collections.IEnumerable
		{
			public seq1528_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1528_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1528_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1528_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// The inner stage is built from the same closure input on each new
						// enumeration.
						var2_filter = new MappingMapToExcel_file_6.seq1529_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The acceptance rule matches the other outer stages: Rate50 must
							// exist under the first PlantMachinery of the first ScheduleDPM.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// Release happens here on normal completion; Dispose covers early exit.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}
		}
		/// <summary>
		/// Source stage for seq1528_filter, yielding the ITR6 elements of the first input node that
		/// have ScheduleDPM.
		/// </summary>
		private class seq1529_filter : System.Collections.IEnumerable
		{
			public seq1529_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1529_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1529_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1529_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// As in the other source stages, only the first input node is examined.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Presence of any ScheduleDPM child is enough here; the deeper Rate50
							// check is left to the outer stage.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// Marks the stage finished and drops the ITR6 enumerator.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}
		}
		/// <summary>
		/// Three-item sequence whose last item is the HalfRateDeprAmt value under var3_current.
		/// </summary>
		private class seq1530_seq_ : System.Collections.IEnumerable
		{
			public seq1530_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1530_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1530_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1530_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					// A call made after the third item finds state 0 and returns false without
					// changing current.
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n")); pos++; return true;
							// The value comes from the first HalfRateDeprAmt under the first
							// ScheduleDPM/PlantMachinery/Rate50/DepreciationDetail chain of
							// var3_current, with the same decimal-to-string conversion chain as
							// the other seq_ classes. Example: 800 comes back as the text of 800.
							case 3: state = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))); pos++; return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Outer stage of a fourth pipeline with the Rate50 test, drawing from seq1532_filter.
		/// </summary>
		private class seq1531_filter : System.Collections.IEnumerable
		{
			public seq1531_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1531_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1531_filter closure;
				System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1531_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// A fresh seq1532_filter over the closure input gives each enumeration its
						// own progress.
						var2_filter = new MappingMapToExcel_file_6.seq1532_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Same Rate50 acceptance rule as the other outer stages; rejected
							// candidates are skipped without changing pos.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						// Finishes the pipeline and releases the inner stage.
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

			}
		}
		/// <summary>
		/// Source stage for seq1531_filter, yielding the ITR6 elements of the first input node that
		/// have ScheduleDPM.
		/// </summary>
		private class seq1532_filter : System.Collections.IEnumerable
		{
			public seq1532_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1532_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private object current;
				private int pos = 0;
				MappingMapToExcel_file_6.seq1532_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1532_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position{ get{ return pos; } }
				public object Current { get { return current; }}
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Only the first input node's ITR6 children are scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// At least one ScheduleDPM child is required to pass this stage.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0; Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}
		}
		private partial class seq1533_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Takes the same three values as the other seq_ classes: the node to yield first, the
			/// attribute name, and the start node for the value path.
			/// </summary>
			public seq1533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
		}
	}
}
