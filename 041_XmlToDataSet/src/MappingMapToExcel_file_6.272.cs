using System;
using System.Web;
using System.Collections;

using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3005_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Releases every filter enumerator this join enumerator holds, in field order, so
				/// that abandoning the join before it is exhausted still frees the whole chain of
				/// inner sequences.
				/// </summary>
				public void Dispose()
				{
					// Each release is followed by setting the field to null, so the enumerator
					// keeps no reference to an inner sequence it has already given up.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
					var50_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
					var52_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
					var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
					var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
					var58_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
					var60_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
					var62_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
					var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
					var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
					var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
					var70_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
					var72_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
					var74_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
					var76_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
					var78_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
					var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
					var82_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
					var84_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
					var86_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
					var88_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var90_filter);
					var90_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
					var92_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
					var94_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var96_filter);
					var96_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var98_filter);
					var98_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var100_filter);
					var100_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var102_filter);
					var102_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var104_filter);
					var104_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var106_filter);
					var106_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var108_filter);
					var108_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var110_filter);
					var110_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var112_filter);
					var112_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var114_filter);
					var114_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var116_filter);
					var116_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var118_filter);
					var118_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var120_filter);
					var120_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var122_filter);
					var122_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var124_filter);
					var124_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var126_filter);
					var126_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var128_filter);
					var128_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var130_filter);
					var130_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var132_filter);
					var132_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var134_filter);
					var134_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var136_filter);
					var136_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var138_filter);
					var138_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var140_filter);
					var140_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var142_filter);
					var142_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var144_filter);
					var144_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var146_filter);
					var146_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var148_filter);
					var148_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var150_filter);
					var150_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var152_filter);
					var152_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var154_filter);
					var154_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var156_filter);
					var156_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var158_filter);
					var158_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var160_filter);
					var160_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var162_filter);
					var162_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var164_filter);
					var164_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var166_filter);
					var166_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var168_filter);
					var168_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var170_filter);
					var170_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var172_filter);
					var172_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var174_filter);
					var174_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var176_filter);
					var176_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var178_filter);
					var178_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var180_filter);
					var180_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var182_filter);
					var182_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var184_filter);
					var184_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var186_filter);
					var186_filter = null;
				}
			}
		}

		/// <summary>
		/// Lazy sequence of ITR6 nodes that pass seq3007_filter and also carry a DateOfFiling at
		/// the path checked below; it is the source that date cells are built from.
		/// </summary>
		private class seq3006_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence, passed on unchanged to seq3007_filter; only its first item is
			/// ever used, because seq3007_filter applies First to it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3006_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call gives a fresh enumerator in state 1, so the sequence can be walked more
			/// than once, and every walk re-reads the input held here.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// The item last returned by MoveNext; it stays at its last value once the sequence
				/// ends.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; it rises by one only
				/// when MoveNext returns true.
				/// </summary>
				int pos;

				/// <summary>
				/// The owning sequence, kept so MoveNext can reach its input when state 1 runs.
				/// </summary>
				MappingMapToExcel_file_6.seq3006_filter closure;

				/// <summary>
				/// Enumerator over seq3007_filter, created on the first MoveNext and released in
				/// state 3 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 2 means pulling,
				/// 3 means cleaning up, 0 means done.
				/// </summary>
				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3006_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 rather than 1, so any MoveNext after Reset returns false at once
				/// instead of starting the sequence again.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Loops until an item passes or the input runs out; a break in any case just goes
				/// round again with the new state, so many rejected items can be skipped within one
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// Builds the upstream filter lazily here rather than in the
							// constructor, so no XML is touched until the caller first asks for an
							// item.
							var2_filter = new seq3007_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						  case 2:
							// When the upstream filter is exhausted the machine moves to state 3,
							// which frees it and reports the end.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}

							// This keeps only ITR6 nodes (from seq3007_filter) whose first
							// ScheduleCFL has a LossCFFromPrev8thYearFromAY child with a DateOfFiling
							// under its first CarryFwdLossDetail. Downstream code then reads that
							// path through First, so this check ensures the date is there.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter.Current))))
								&& Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter.Current)))))))))
							{
								// The accepted ITR6 node itself is passed on, not the DateOfFiling
								// found under it; consumers walk the path again.
								current = var2_filter.Current;
								this.pos = this.pos + 1;
								return true;
							}
							// A node that fails the test is dropped, and the loop pulls the next
							// one while state stays at 2.
							break;

						  case 3:
							this.state = 0;
							// Frees the upstream enumerator as soon as it is exhausted, so a
							// caller that never calls Dispose still leaves no open inner sequence.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, that is after the
					// end or after Reset.
					return false;
				}

				/// <summary>
				/// Lets a caller stop early; it releases the upstream enumerator whatever state the
				/// machine is in.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Lazy sequence of ITR6 children of the first input node that have at least one
		/// ScheduleCFL child; it is the first step of the date chain.
		/// </summary>
		private class seq3007_filter : IEnumerable
		{
			/// <summary>
			/// The input nodes; only the first is used, so a sequence of several documents yields
			/// ITR6 nodes from the first alone.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3007_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				MappingMapToExcel_file_6.seq3007_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children found in state 1; it is released in state 3 or
				/// by Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// State 1 finds the ITR6 children, 2 tests them one by one, 3 frees the
				/// enumerator, 0 ends.
				/// </summary>
				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3007_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Leaves state at 0, so the sequence yields nothing more after Reset.
					this.state = 0;
					this.pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// Takes First of the input and keeps only its ITR6 children, matched
							// by both local name and the ITR6 namespace, so same-named elements in
							// other namespaces are left out.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
								(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						  case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}

							// Keeps an ITR6 node only if it has one or more ScheduleCFL children
							// in the Corpmaster namespace; later filters rely on this when they
							// apply First to that child.
							if (Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)(var2_filter_elements_qname.Current)))))
							{
								// The ITR6 node is yielded as it is, and Position grows by one.
								current = var2_filter_elements_qname.Current;
								this.pos = this.pos + 1;
								return true;
							}
							break;

						  case 3:
							this.state = 0;
							// Frees the child enumerator when it runs out, before reporting the
							// end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Safe to call at any point; it drops the child enumerator in whatever state the
				/// machine is in.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Fixed four-item sequence for one date cell: a given attribute node, an attribute with
		/// value "n", an attribute f with value "d", and the date read from var3_current as text.
		/// </summary>
		private class seq3008_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first, as it stands, without being copied or changed here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the second attribute, whose value is always "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL, LossCFFromPrev8thYearFromAY, CarryFwdLossDetail and
			/// DateOfFiling path supplies the date.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3008_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				MappingMapToExcel_file_6.seq3008_seq_ closure;

				/// <summary>
				/// Counts 1 to 4 through the four items; after the fourth it is set to 0 so the
				/// next MoveNext returns false.
				/// </summary>
				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3008_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Each case returns exactly one item and moves on, so the loop never turns more
				/// than once per call; four calls return true and the fifth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// Emits the caller's attribute unchanged as the first item.
							current = closure.var1_create_attribute_qname;
							this.pos = this.pos + 1;
							return true;


						  case 2:
							state = 3;
							// Builds a new attribute with the stored name and the boxed string "n"
							// each time this state is reached.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
								Altova.Functions.Core.Box("n"));
							this.pos = this.pos + 1;
							return true;

						  case 3:
							state = 4;
							// The name f is created with an empty namespace, so the attribute is
							// not namespace-qualified.
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), 
								Altova.Functions.Core.Box("d"));
							this.pos = this.pos + 1;
							return true;

						  case 4:
							state = 0;
							// Takes First at each of the four levels of the path, turns the
							// DateOfFiling node into a string, parses it as a date, converts it
							// with DateToXLSX to a numeric spreadsheet date, and returns that
							// double as a string; this is read when the item is requested, not
							// when the sequence is built.
							current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString(
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current))))))))))));
							// Counts the date text as the fourth item, so Position is 4 when the
							// sequence has been fully read.
							this.pos = this.pos + 1;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator; all its
				/// items are made on demand.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Lazy sequence of ITR6 nodes from seq3010_filter that also have an HPLossCF under the
		/// first CarryFwdLossDetail of the first LossCFFromPrev8thYearFromAY of the first
		/// ScheduleCFL; the HPLossCF cells are built from it.
		/// </summary>
		private class seq3009_filter : IEnumerable
		{
			/// <summary>
			/// Passed through to seq3010_filter; this filter reads no other input.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3009_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				MappingMapToExcel_file_6.seq3009_filter closure;

				/// <summary>
				/// Enumerator over seq3010_filter, made when the first item is requested and freed
				/// when that sequence ends or Dispose is called.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3009_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Moves to the finished state, so no more items come after a Reset.
					this.state = 0;
					this.pos = 0;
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
				/// Same pull loop as the other filters: state 1 sets up, state 2 tests items until
				/// one passes or the source ends, state 3 cleans up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// Builds the three-step chain lazily: seq3010_filter in turn starts
							// seq3011_filter on its own first MoveNext.
							var2_filter = new seq3010_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						  case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}

							// Only the first match at each level is examined, so an HPLossCF under
							// a second CarryFwdLossDetail does not let the node through.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter.Current)))))))))
							{
								// Yields the whole ITR6 node; seq3012_seq_ later walks the same
								// First path to fetch the value.
								current = var2_filter.Current;
								this.pos = this.pos + 1;
								return true;
							}
							break;

						  case 3:
							this.state = 0;
							// Releases the upstream enumerator as soon as it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers early exit; frees the upstream chain even if it was not fully read.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle step of the HPLossCF chain: keeps ITR6 nodes from seq3011_filter whose first
		/// ScheduleCFL has a LossCFFromPrev8thYearFromAY child.
		/// </summary>
		private class seq3010_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3010_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				MappingMapToExcel_file_6.seq3010_filter closure;

				/// <summary>
				/// Enumerator over seq3011_filter, owned by this enumerator and freed in state 3 or
				/// by Dispose.
				/// </summary>
				IEnumerator var2_filter;

				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3010_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Sets the finished state, so after Reset MoveNext yields nothing.
					this.state = 0;
					this.pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// Starts the first step only when the first item is requested.
							var2_filter = new seq3011_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;

						  case 2:
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}

							// First on the ScheduleCFL children is non-empty here, because
							// seq3011_filter lets through only nodes with a ScheduleCFL child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)var2_filter.Current)))))
							{
								// Passes the same ITR6 node on, so the next filter tests it again
								// from the top of the path.
								current = var2_filter.Current;
								this.pos = this.pos + 1;
								return true;
							}
							break;

						  case 3:
							this.state = 0;
							// Releases seq3011_filter's enumerator once it has no more nodes.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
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
		/// First step of the HPLossCF chain; it matches seq3007_filter in behaviour: ITR6 children
		/// of the first input node that have a ScheduleCFL child.
		/// </summary>
		private class seq3011_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;

			public seq3011_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				MappingMapToExcel_file_6.seq3011_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children, made in state 1 and freed in state 3 or by
				/// Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;

				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3011_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Ends the sequence instead of restarting it.
					this.state = 0;
					this.pos = 0;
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
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// Only the first item of the input is searched; with an empty input,
							// which node First returns is decided by the library.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
								(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						  case 2:
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}

							// A node without a ScheduleCFL child is skipped, and the loop moves to
							// the next ITR6 child.
							if (Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)(var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								this.pos = this.pos + 1;
								return true;
							}
							break;

						  case 3:
							this.state = 0;
							// Frees the child enumerator when there are no more ITR6 children.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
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
		/// Fixed three-item sequence for one number cell: a given attribute node, an attribute with
		/// value "n", and the HPLossCF value of var3_current as text.
		/// </summary>
		private class seq3012_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL path holds the HPLossCF value read in the third state.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3012_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				MappingMapToExcel_file_6.seq3012_seq_ closure;

				/// <summary>
				/// Counts 1 to 3; after the third item it is set to 0 so later calls return false.
				/// </summary>
				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3012_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Each state returns one item, so three calls return true and the fourth returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						  case 1:
							state = 2;
							// The caller's attribute is yielded first, unchanged.
							current = closure.var1_create_attribute_qname;
							this.pos = this.pos + 1;
							return true;

						  case 2:
							state = 3;
							// A new attribute with the stored name and the value "n" is built on
							// each pass through this state.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, 
								Altova.Functions.Core.Box("n"));
							this.pos = this.pos + 1;
							return true;

						  case 3:
							state = 0;
							// Parses the HPLossCF text as a decimal and passes it through integer,
							// unsigned long, decimal and double before turning it into a string; a
							// text of 1500, for example, becomes decimal 1500, integer and ulong
							// 1500, then double 1500, whose string form is the third item.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(
								Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("LossCFFromPrev8thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(
								Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								closure.var3_current)))))))))))))));
							// Counts the value as the third item, so Position is 3 after a full
							// read.
							this.pos = this.pos + 1;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to free.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		private partial class seq3013_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence that this filter's enumerator reads through its closure.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq3013_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, IEnumerator, IDisposable
			{
				object current;
				int pos;

				/// <summary>
				/// The owning sequence, through which the enumerator reaches its input.
				/// </summary>
				MappingMapToExcel_file_6.seq3013_filter closure;

				/// <summary>
				/// Inner enumerator owned by this enumerator.
				/// </summary>
				IEnumerator var2_filter;

				/// <summary>
				/// Starts at 1, following the same state numbering as the other filters in this
				/// class.
				/// </summary>
				int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq3013_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Sets the finished state rather than the start state, as the other filters
					// do.
					this.state = 0;
					this.pos = 0;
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
			}
		}

	}
}
