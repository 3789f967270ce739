/*
 * Builds part of an XML output tree lazily, using nested IEnumerable classes whose enumerators are
 * hand-written state machines. Each MoveNext call advances an integer state, stores one item in
 * current, increments pos and returns true, and it returns false once state is 0. The filter
 * classes take the first node of an input sequence, walk its ITR6 children and pass on only those
 * that have a given Corpmaster child; they hold the inner enumerator until it runs out or Dispose
 * is called. The sequence classes yield a fixed list of items: prebuilt attribute nodes, new
 * attributes or elements, literal labels, or a number read from a PARTA_OI child. seq919_join
 * combines these into a QDTrade attribute, one element of labels and one element per QuantitDet,
 * while the constructors here only copy their arguments, so every lookup runs during enumeration.
 */
using System.IO;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using Altova;
using Functions = Altova.Functions;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	/// <summary>
	/// Mapping from Generated XML files to Excel Output file
	/// File name: map.exe
	/// Documentation:
	///     Component name: Generated XML files.RARTA3.Document[1].TaxComp[1].IO[1].F56IO[1].PARTA_IE[1].PARTA_QD[1].QuantitDet[1]
	///     Component name: newSplitByValue.QuantitDet[1]
	///     Component name: newSplitByValue.QuantitDet[2]
	///     Component name: newSplitByValue.QuantitDet[3]
	///     Component name: newSplitByValue.QuantitDet[4]
	///     Component name: newSplitByValue.QuantitDet[5]
	///     Component name: newSplitByValue.QuantitDet[6]
	///     Component name: newSplitByValue.QuantitDet[7]
	///     Component name: newSplitByValue.QuantitDet[8]
	///     Component name: newSplitByValue.QuantitDet[9]
	///     Component name: newSplitByValue.QuantitDet[10]
	///     Component name: newSplitByValue.QuantitDet[11]
	///     Component name: filter-elements.TradingConcern[1]
	///     Component name: filter-elements.TradingConcern[2]
	///     Component name: newSplitByValue.PARTA_OI[2]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: filter-elements.RARTA3.Document[1]
	///     Component name: extension-function.TaxComp[1]
	///     Component name: filter-elements.TradingConcern[3]
	///     Component name: newSplitByValue.PROFIT_OI[1]
	///     Component name: newSplitByValue.PARTA_QD[1]
	///     Component name: extension-function.TaxComp[1]
	///     Component name: filter-elements.TradingConcern[3]
	///     Component name: newSplitByValue.PROFIT_OI[1]
	///     Component name: newSplitByValue.PARTA_QD[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: create-element.RARTA3.Document[1]
	///     Component name: map.exe
	///     Component name: document.root[1]
	/// 
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq914_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call. State 1 returns the attribute node
				/// passed in, state 2 returns a new attribute named by var2_create_qname with the
				/// text "n", and state 3 returns the computed amount and sets state 0, so the next
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Reads the first ProfTaxAmtUs41 child of the first PARTA_OI child
								// of var3_current, both in the Corpmaster namespace, and parses
								// its text as a decimal. The value then passes through integer,
								// unsigned long, decimal and double before it is formatted as a
								// string, so it goes through whole-number types before output.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ProfTaxAmtUs41", (string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", (string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								++pos;
								return true;
						}
					}

					// Reached only when state is already 0, which is after the third item or on
					// any call made after the end.
					return false;
				}

				/// <summary>
				/// Empty because MoveNext opens no inner enumerator that would need closing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A lazy filter. It takes the first node of the supplied sequence, enumerates that node's
		/// ITR6 children in the ITR6 namespace, and yields only the children that have at least one
		/// PARTA_OI child in the Corpmaster namespace.
		/// </summary>
		private class seq915_filter : IEnumerable
		{
			/// <summary>
			/// Uses three live states: 1 before the first call, 2 while the child enumerator is
			/// open, and 3 once it is exhausted. State 0 means the sequence has finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning filter so that MoveNext can read its input sequence on the
				/// first call.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq915_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far; it rises by one on each MoveNext that returns
				/// true.
				/// </summary>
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
				/// The switch resumes work where the previous call stopped. State 1 falls out of
				/// the switch to open the child enumerator, state 2 jumps back into the scan just
				/// after the last match, and state 3 goes straight to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto continue2;
							case 3:
								goto continue3;
							default:
								continue;
						}

						state = 2;
						// Runs on the first call only. The ITR6 children come from the first item
						// of the input alone, so any later input items are never searched.
						var2_filter_elements_qname = Functions.Core.FilterElements(
							Functions.Core.CreateQName(@"ITR6",
							(string)@"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(
							closure.var1_filter_elements_qname)).GetEnumerator();
						// Resume point for the second and later calls; scanning continues with the
						// element after the one last returned.
						continue2: ;
						while (true)
						{
							state = 2;
							// When no children remain, state 3 routes control to cleanup, which
							// closes the child enumerator and ends the sequence.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto continue3;
							}

							// An ITR6 element passes if FilterElements finds any PARTA_OI child
							// under it. Elements without one are skipped, and the loop tries the
							// next child.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI",
								(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								goto break2;
							}

							state = 2;
						}

						break2: ;
						// Yields the matching ITR6 element itself, not its PARTA_OI child. State
						// stays 2, so the next call resumes the scan.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						continue3: ;
						// With state set to 0, later MoveNext calls return false without touching
						// the enumerator field, which is cleared just below.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				/// <summary>
				/// Holds the value returned by Current; it keeps the last yielded item after the
				/// sequence ends.
				/// </summary>
				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq915_filter closure;
				#pragma warning restore 219
				/// <summary>
				/// Child enumerator kept across calls so the scan can resume. It is null before the
				/// first call and after cleanup.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the child enumerator.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Closes the child enumerator and clears the field, which matters when enumeration
				/// is abandoned before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Only stores the input sequence; no lookup runs until an enumerator is advanced.
			/// </summary>
			public seq915_filter(
				IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so enumerating the filter
			/// again repeats the search from the beginning.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq915_filter.Enumerator(this);
			}

			/// <summary>
			/// Input sequence; only its first item is read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Has the same three-item shape as seq914_seq_, but its third item is taken from
		/// PriorAmtIncCrDrPL under PARTA_OI.
		/// </summary>
		private class seq916_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq916_seq_ closure)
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
				/// Item order is fixed: first the prebuilt attribute, then a new attribute with the
				/// text "n", then the computed number. The third call also sets state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
								++pos;
								return true;
							case 3:
								state = 0;
								// Uses signed long where seq914_seq_ uses unsigned long, so the
								// chain here runs decimal, integer, long, decimal, double and then
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PriorAmtIncCrDrPL", (string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PARTA_OI", (string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								++pos;
								return true;
						}
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq916_seq_ closure;
				#pragma warning restore 219
				/// <summary>
				/// Values 1 to 3 select the next item, and 0 ends the sequence.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Empty because no inner enumerator is ever opened.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Stores the three values; var3_current is the node under which PARTA_OI is looked up.
			/// </summary>
			public seq916_seq_(
				IMFNode var1_create_attribute_qname,
				QName var2_create_qname,
				IMFNode var3_current
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq916_seq_.Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Context node that is searched only on the third MoveNext call.
			/// </summary>
			private IMFNode var3_current;
		}
		/// <summary>
		/// Second filter stage. It enumerates the output of seq918_filter, which holds ITR6
		/// elements with a PARTA_QD child, and passes only those whose first PARTA_QD has a
		/// TradingConcern child, so every element it yields meets both conditions.
		/// </summary>
		private class seq917_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq917_filter closure)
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
				/// Follows the same resume scheme as seq915_filter: state 1 creates the inner
				/// filter, state 2 continues the scan and state 3 cleans up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto continue2;
							case 3:
								goto continue3;
							default:
								continue;
						}

						state = 2;
						// The inner filter receives this filter's input unchanged; its enumerator
						// is the cursor held across calls.
						var2_filter = new MappingMapToExcel_file_6.seq918_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto continue3;
							}

							// Only the first PARTA_QD of each candidate is checked, so a
							// TradingConcern under a later PARTA_QD does not make the element
							// pass.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"TradingConcern",
								(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(
								Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_QD",
								(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
							{
								goto break2;
							}

							state = 2;
						}

						break2: ;
						// Yields the ITR6 element and keeps state 2 for the next call.
						current = var2_filter.Current;
						++pos;
						return true;
						continue3: ;
						// Ends the sequence and closes the seq918_filter enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq917_filter closure;
				#pragma warning restore 219
				/// <summary>
				/// Enumerator of seq918_filter; it stays open from the first call until cleanup.
				/// </summary>
				IEnumerator var2_filter;
				int state = 1;
				/// <summary>
				/// Closes the inner filter enumerator when enumeration stops before its end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

			/// <summary>
			/// Only stores the input sequence; it is forwarded to seq918_filter when enumeration
			/// starts.
			/// </summary>
			public seq917_filter(
				IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator, which builds its own seq918_filter chain.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq917_filter.Enumerator(this);
			}

			/// <summary>
			/// Input sequence handed on to seq918_filter unchanged.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// First filter stage, used by seq917_filter. Starting from the first input node, it yields
		/// each ITR6 child that has at least one PARTA_QD child.
		/// </summary>
		private class seq918_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq918_filter closure)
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
				/// State 1 opens the ITR6 child enumerator, state 2 resumes after the last match
				/// and state 3 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto continue2;
							case 3:
								goto continue3;
							default:
								continue;
						}

						state = 2;
						// As in seq915_filter, only the first input item is searched for ITR6
						// children.
						var2_filter_elements_qname = Functions.Core.FilterElements(
							Functions.Core.CreateQName(@"ITR6",
							(string)@"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(
							closure.var1_filter_elements_qname)).GetEnumerator();
						continue2: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto continue3;
							}

							// The test here is for PARTA_QD rather than PARTA_OI; seq917_filter
							// applies the TradingConcern check afterwards.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_QD",
								(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
							{
								goto break2;
							}

							state = 2;
						}

						break2: ;
						// Returns the ITR6 element while state stays 2, so the next call keeps
						// scanning.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
						continue3: ;
						// Once the children run out, this closes the child enumerator and makes
						// every later MoveNext call return false.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq918_filter closure;
				#pragma warning restore 219
				/// <summary>
				/// Cursor over the ITR6 children; it is null before the first call and after
				/// cleanup.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				/// <summary>
				/// Closes the child cursor if enumeration is abandoned before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

			public seq918_filter(
				IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq918_filter.Enumerator(this);
			}

			private IEnumerable var1_filter_elements_qname;
		}
		/// <summary>
		/// Produces the content of one output element. It yields a QDTrade attribute, then one
		/// element of fixed labels built by seq920_seq_, then one element for each QuantitDet under
		/// the first TradingConcern of the first PARTA_QD of var16_current.
		/// </summary>
		private class seq919_join : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq919_join closure)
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
				/// States 1 and 2 yield the two fixed items. State 3 falls out of the switch to
				/// open the QuantitDet enumerator, state 4 yields one element per QuantitDet and
				/// state 5 cleans up.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creates an attribute named by var1_create_qname with the literal
								// value QDTrade.
								current = Functions.Core.CreateAttribute(
									closure.var1_create_qname,
									Functions.Core.Box(@"QDTrade"));
								++pos;
								return true;
							case 2:
								state = 3;
								// The label element is named by var2_create_qname. seq920_seq_
								// receives var3_create_qname and attributes var4 to var15; of
								// these, var4 is added to every label and var5 to var15 each go to
								// one label.
								current = Functions.Core.CreateElement(
									closure.var2_create_qname,
									new seq920_seq_(
									closure.var3_create_qname,
									closure.var4_create_attribute_qname,
									closure.var5_create_attribute_qname,
									closure.var6_create_attribute_qname,
									closure.var7_create_attribute_qname,
									closure.var8_create_attribute_qname,
									closure.var9_create_attribute_qname,
									closure.var10_create_attribute_qname,
									closure.var11_create_attribute_qname,
									closure.var12_create_attribute_qname,
									closure.var13_create_attribute_qname,
									closure.var14_create_attribute_qname,
									closure.var15_create_attribute_qname
									));
								++pos;
								return true;
							case 3:
								break;
							case 4:
								goto continue4;
							case 5:
								goto continue5;
							default:
								continue;
						}

						state = 4;
						// Follows only the first PARTA_QD and its first TradingConcern, so
						// QuantitDet elements under later ones are not listed. If no QuantitDet
						// exists, the first move fails and the join ends after its two fixed
						// items.
						var17_filter_elements_qname = Functions.Core.FilterElements(
							Functions.Core.CreateQName(@"QuantitDet",
							(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(
							Functions.Core.FilterElements(Functions.Core.CreateQName(@"TradingConcern",
							(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(
							Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_QD",
							(string)@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var16_current))))).GetEnumerator();
						// Resume point; each later call advances to the next QuantitDet.
						continue4: ;
						state = 4;
						if (!var17_filter_elements_qname.MoveNext())
						{
							state = 5;
						}
						else
						{
							// Each QuantitDet becomes one element with the same name as the label
							// element, and seq932_join fills it from that QuantitDet node. In this
							// argument list var5_create_attribute_qname comes before
							// var4_create_attribute_qname, and var18_create_qname is passed only
							// on this path.
							current = Functions.Core.CreateElement(
								closure.var2_create_qname,
								new seq932_join(
								closure.var3_create_qname,
								closure.var5_create_attribute_qname,
								closure.var4_create_attribute_qname,
								(IMFNode)var17_filter_elements_qname.Current,
								closure.var6_create_attribute_qname,
								closure.var7_create_attribute_qname,
								closure.var18_create_qname,
								closure.var8_create_attribute_qname,
								closure.var9_create_attribute_qname,
								closure.var10_create_attribute_qname,
								closure.var11_create_attribute_qname,
								closure.var12_create_attribute_qname,
								closure.var13_create_attribute_qname,
								closure.var14_create_attribute_qname,
								closure.var15_create_attribute_qname
								));
							++pos;
							return true;
						}

						continue5: ;
						// Runs after the last QuantitDet: it ends the sequence and closes the
						// cursor.
						state = 0;
						MFEnumerator.Dispose(var17_filter_elements_qname);
						var17_filter_elements_qname = null;
						return false;
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq919_join closure;
				#pragma warning restore 219
				/// <summary>
				/// Cursor over the QuantitDet elements; it stays open between yields in state 4.
				/// </summary>
				IEnumerator var17_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the QDTrade attribute comes first.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Closes the QuantitDet cursor if the caller stops before the last row.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Stores all seventeen values. There is no var17 parameter, because that number names
			/// the enumerator's QuantitDet cursor.
			/// </summary>
			public seq919_join(
				QName var1_create_qname,
				QName var2_create_qname,
				QName var3_create_qname,
				IMFNode var4_create_attribute_qname,
				IMFNode var5_create_attribute_qname,
				IMFNode var6_create_attribute_qname,
				IMFNode var7_create_attribute_qname,
				IMFNode var8_create_attribute_qname,
				IMFNode var9_create_attribute_qname,
				IMFNode var10_create_attribute_qname,
				IMFNode var11_create_attribute_qname,
				IMFNode var12_create_attribute_qname,
				IMFNode var13_create_attribute_qname,
				IMFNode var14_create_attribute_qname,
				IMFNode var15_create_attribute_qname,
				IMFNode var16_current,
				QName var18_create_qname
			)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_current = var16_current;
				this.var18_create_qname = var18_create_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator, so the QuantitDet lookup is repeated for every
			/// enumeration.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq919_join.Enumerator(this);
			}

			private QName var1_create_qname;
			private QName var2_create_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Context node under which PARTA_QD is searched in state 3.
			/// </summary>
			private IMFNode var16_current;
			/// <summary>
			/// Element name that is used only when building the per-QuantitDet content.
			/// </summary>
			private QName var18_create_qname;
		}
		/// <summary>
		/// Yields eleven elements, one per call, all named var1_create_qname. Each element holds
		/// var2_create_attribute_qname, one further attribute and a literal label, supplied in
		/// order by seq921_seq_ through seq931_seq_.
		/// </summary>
		private class seq920_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq920_seq_ closure)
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
				/// Each state from 1 to 11 builds one element and moves to the next state. State 11
				/// sets 0, so the twelfth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First element: seq921_seq_ pairs the shared attribute with
								// var3_create_attribute_qname.
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq921_seq_(
									closure.var2_create_attribute_qname,
									closure.var3_create_attribute_qname
									));
								++pos;
								return true;
							case 2:
								state = 3;
								// Second element pairs the shared attribute with
								// var4_create_attribute_qname.
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq922_seq_(
									closure.var2_create_attribute_qname,
									closure.var4_create_attribute_qname
									));
								++pos;
								return true;
							case 3:
								state = 4;
								// Third element pairs the shared attribute with
								// var5_create_attribute_qname.
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq923_seq_(
									closure.var2_create_attribute_qname,
									closure.var5_create_attribute_qname
									));
								++pos;
								return true;
							case 4:
								state = 5;
								// From here on, the second attribute index is one higher than that
								// of the previous element.
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq924_seq_(
									closure.var2_create_attribute_qname,
									closure.var6_create_attribute_qname
									));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq925_seq_(
									closure.var2_create_attribute_qname,
									closure.var7_create_attribute_qname
									));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq926_seq_(
									closure.var2_create_attribute_qname,
									closure.var8_create_attribute_qname
									));
								++pos;
								return true;
							case 7:
								state = 8;
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq927_seq_(
									closure.var2_create_attribute_qname,
									closure.var9_create_attribute_qname
									));
								++pos;
								return true;
							case 8:
								state = 9;
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq928_seq_(
									closure.var2_create_attribute_qname,
									closure.var10_create_attribute_qname
									));
								++pos;
								return true;
							case 9:
								state = 10;
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq929_seq_(
									closure.var2_create_attribute_qname,
									closure.var11_create_attribute_qname
									));
								++pos;
								return true;
							case 10:
								state = 11;
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq930_seq_(
									closure.var2_create_attribute_qname,
									closure.var12_create_attribute_qname
									));
								++pos;
								return true;
							case 11:
								state = 0;
								// Last element, pairing the shared attribute with
								// var13_create_attribute_qname; after it the enumerator is
								// finished.
								current = Functions.Core.CreateElement(
									closure.var1_create_qname,
									new seq931_seq_(
									closure.var2_create_attribute_qname,
									closure.var13_create_attribute_qname
									));
								++pos;
								return true;
						}
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq920_seq_ closure;
				#pragma warning restore 219
				/// <summary>
				/// Counts from 1 to 11 through the elements, and 0 marks the end.
				/// </summary>
				int state = 1;
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// var2_create_attribute_qname is shared by all eleven elements, while var3 to var13
			/// each belong to exactly one of them.
			/// </summary>
			public seq920_seq_(
				QName var1_create_qname,
				IMFNode var2_create_attribute_qname,
				IMFNode var3_create_attribute_qname,
				IMFNode var4_create_attribute_qname,
				IMFNode var5_create_attribute_qname,
				IMFNode var6_create_attribute_qname,
				IMFNode var7_create_attribute_qname,
				IMFNode var8_create_attribute_qname,
				IMFNode var9_create_attribute_qname,
				IMFNode var10_create_attribute_qname,
				IMFNode var11_create_attribute_qname,
				IMFNode var12_create_attribute_qname,
				IMFNode var13_create_attribute_qname
			)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq920_seq_.Enumerator(this);
			}

			/// <summary>
			/// Name given to each of the eleven elements.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
		}
		/// <summary>
		/// Supplies the three items for one label element: the shared attribute, that element's own
		/// attribute, and then the text ItemName.
		/// </summary>
		private class seq921_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq921_seq_ closure)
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
				/// States 1 and 2 yield the two attribute nodes exactly as passed; state 3 yields
				/// the string and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// A plain string rather than a node, given to CreateElement
								// together with the two attribute nodes.
								current = "ItemName";
								++pos;
								return true;
						}
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq921_seq_ closure;
				#pragma warning restore 219
				/// <summary>
				/// Starts at 1 so that the shared attribute comes first.
				/// </summary>
				int state = 1;
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Stores the shared attribute followed by the element's own attribute, which is the
			/// order MoveNext yields them.
			/// </summary>
			public seq921_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq921_seq_.Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Follows the same three-item pattern as seq921_seq_, with the label Unit.
		/// </summary>
		private class seq922_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq922_seq_ closure)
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
				/// Yields the shared attribute, then this element's attribute, then the label; the
				/// third call ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// The second label of the fixed element.
								current = "Unit";
								++pos;
								return true;
						}
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq922_seq_ closure;
				#pragma warning restore 219
				int state = 1;
				public void Dispose()
				{
				}
			}

			public seq922_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq922_seq_.Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
		/// <summary>
		/// Follows the same pattern again, with the label OpStock.
		/// </summary>
		private class seq923_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_6.seq923_seq_ closure)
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
				/// Yields both attribute nodes and then the label, after which state 0 ends the
				/// sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
								// The third label of the fixed element.
								current = "OpStock";
								++pos;
								return true;
						}
					}

					return false;
				}

				object current = null;
				int pos = 0;
				#pragma warning disable 219
				MappingMapToExcel_file_6.seq923_seq_ closure;
				#pragma warning restore 219
				int state = 1;
				public void Dispose()
				{
				}
			}

			public seq923_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq923_seq_.Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
		private partial class seq924_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes. seq920_seq_ uses this class for its fourth element,
			/// passing var6_create_attribute_qname as the second node.
			/// </summary>
			public seq924_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator over the two stored attributes and this element's label.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq924_seq_.Enumerator(this);
			}

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
	}
}
