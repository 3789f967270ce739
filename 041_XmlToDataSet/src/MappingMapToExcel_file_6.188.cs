/*
 * Lazily builds node sequences for a mapping that reads ITR6 filings. The filter classes pass on
 * ITR6 elements under the first input item that have a ScheduleDCG child. Some of them stack on a
 * second filter that also requires a given summary element under ScheduleDCG/SummaryFromDeprSchCG.
 * The seq classes each yield a fixed run of three items: attribute nodes plus a value read from
 * that same ScheduleDCG path. Each class stores its constructor arguments as closure fields, and
 * its nested Enumerator reads them through the closure reference, so no XML is touched until
 * MoveNext is called.
 */
using System.Web;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq2164_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a small state machine. State 1 opens the inner enumerator once. State 2
				/// resumes scanning it and stops at each match. State 3 disposes it. State 0 means
				/// finished. The if blocks fall through, so the first call goes from state 1
				/// straight into the scan.
				/// </summary>
				public bool MoveNext()
				{
					// The inner enumerator is built only on the first call, so a sequence that is
					// never enumerated never queries the document.
					if (state == 1)
					{
						state = 2;
						// Only the first item of the closure's input is used as the parent, and
						// the candidates are its ITR6 children; any further input items are
						// ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First((System.Collections.IEnumerable)(this.closure.var1_filter_elements_qname))).GetEnumerator();
					}

					if (state == 2)
					{
						// The loop resumes from the inner enumerator's current position on each
						// call, so a candidate is never tested twice and matches come out in
						// document order.
						while (var2_filter_elements_qname.MoveNext())
						{
							// A candidate passes when it has at least one ScheduleDCG child; the
							// candidate itself, not the ScheduleDCG child, becomes Current.
							if (Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)( var2_filter_elements_qname.Current))))
							{
								this.current =  var2_filter_elements_qname.Current;

								pos = pos + 1;

								return true;
							}
						}
						// Reached only when the inner enumerator is exhausted; falling into state
						// 3 in the same call releases it before false is returned.
						state = 3;
					}

					if (state == 3)
					{
						state = 0;
						// Nulling the field after disposal lets the later Dispose call pass null
						// to MFEnumerator.Dispose instead of disposing the same enumerator twice.
						MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
					}

					return false;
				}

				/// <summary>
				/// Also releases the inner enumerator when the caller stops before the end; after a
				/// full pass the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items: the stored attribute node, a new attribute whose value is
		/// the literal n, and the FurnitureSummary text under ScheduleDCG/SummaryFromDeprSchCG of
		/// var3_current, reshaped as a number string.
		/// </summary>
		private class seq2165_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				/// <summary>
				/// Counts the items handed out so far, so Position is 1, 2 and 3 after the
				/// successive successful MoveNext calls.
				/// </summary>
				private int pos = 0;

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
						return this.current;
					}
				}

				/// <summary>
				/// Each case sets the next state before it returns, so every call yields one item
				/// in fixed order. After the third item, state 0 sends later calls to the default
				/// branch, which returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
					case 1:
					
					state = 2;

					// The attribute node is passed through as given; it is not copied here.
					this.current =  this.closure.var1_create_attribute_qname;

					pos = pos + 1;

					return true;
					case 2:
					
					state = 3;

					// A new attribute is created on every pass, named by the stored QName, with
					// the literal string n as its value.
					this.current =  Core.CreateAttribute(this.closure.var2_create_qname, Core.Box( @"n"));

					pos = pos + 1;

					return true;
					case 3:
					
					state = 0;

					// Takes the first FurnitureSummary under the first SummaryFromDeprSchCG under
					// the first ScheduleDCG of var3_current. It then converts that text string to
					// decimal, to integer, to long, back to decimal, to double and finally to
					// string. For example, the text 1500 stays the number 1500 at every step
					// before DoubleToString writes it back as text. A fractional value is reduced
					// to an integer by DecimalToInteger's rule.
					this.current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("FurnitureSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));

					pos = pos + 1;

					return true;
					default:
						return false;
					}
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				private MappingMapToExcel_file_6.seq2165_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 is the finished
				/// state.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2165_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state rather than 1, so MoveNext returns false after Reset; a
				/// new pass needs a fresh enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			/// <summary>
			/// These three values are fixed when the sequence is built and are read again on every
			/// enumeration.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the arguments; the path lookup and number conversion run later, inside
			/// MoveNext.
			/// </summary>
			public seq2165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every call returns an independent enumerator with its own state and position over
			/// the same closure values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Keeps only those items from seq2167_filter whose ScheduleDCG/SummaryFromDeprSchCG
		/// contains an IntangibleAssetSummary element. The same three-step state machine is used,
		/// wrapped around an inner filter instead of a raw child list.
		/// </summary>
		private class seq2166_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				/// <summary>
				/// Same states as the other filters: 1 builds the inner filter, 2 scans it, 3
				/// disposes it, 0 is finished.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Hands the same input on to the inner filter, which already limits the
						// candidates to ITR6 elements with a ScheduleDCG child.
						var2_filter = new seq2167_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Each step along the path takes only the first match. Only the first
							// ScheduleDCG and its first SummaryFromDeprSchCG are checked for
							// IntangibleAssetSummary, even if later ones contain it.
							if (Core.Exists( Core.FilterElements(Core.CreateQName("IntangibleAssetSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)( var2_filter.Current))))))))
							{
								this.current =  var2_filter.Current;

								pos = pos + 1;

								return true;
							}
						}
						state = 3;
					}

					if (state == 3)
					{
						state = 0;
						// Disposing the outer enumerator at the end also disposes the inner
						// filter's enumerator, which in turn releases its own child enumerator.
						MFEnumerator.Dispose(var2_filter);  var2_filter = null;
					}

					return false;
				}

				/// <summary>
				/// Disposes the inner filter early if enumeration stops before the end; the null
				/// assignment keeps a second call harmless.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);  var2_filter = null;
				}

				private MappingMapToExcel_file_6.seq2166_filter closure;
				
				 /// <summary>
				 /// Holds the enumerator of seq2167_filter between calls; it is null before the
				 /// first MoveNext and after disposal.
				 /// </summary>
				 private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2166_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves var2_filter untouched, so an open inner enumerator is released only by
				/// Dispose.
				/// </summary>
				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			/// <summary>
			/// The input whose first item is treated as the parent of the ITR6 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2166_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Selects the ITR6 children of the input's first item that have a ScheduleDCG child;
		/// seq2166_filter uses it as its source of candidates.
		/// </summary>
		private class seq2167_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Evaluated once per enumerator, on the first MoveNext, against the first
						// item of the stored input.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First((System.Collections.IEnumerable)(this.closure.var1_filter_elements_qname))).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// Only the presence of a ScheduleDCG child is tested; its content is
							// not inspected at this level.
							if (Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)( var2_filter_elements_qname.Current))))
							{
								this.current =  var2_filter_elements_qname.Current;

								pos = pos + 1;

								return true;
							}
						}
						// Marks the scan as done so the same call can dispose the child enumerator
						// and report the end.
						state = 3;
					}

					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
				}

				private MappingMapToExcel_file_6.seq2167_filter closure;
				
				 private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2167_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2167_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-item pattern as seq2165_seq_, but the value comes from
		/// IntangibleAssetSummary, the element whose presence seq2166_filter requires.
		/// </summary>
		private class seq2168_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					switch (this.state)
					{
					case 1:
					
					state = 2;

					this.current =  this.closure.var1_create_attribute_qname;

					pos = pos + 1;

					return true;
					case 2:
					
					state = 3;

					this.current =  Core.CreateAttribute(this.closure.var2_create_qname, Core.Box( @"n"));

					pos = pos + 1;

					return true;
					case 3:
					
					state = 0;

					// Same path and conversion chain as in seq2165_seq_, with
					// IntangibleAssetSummary as the last element on the path.
					this.current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("IntangibleAssetSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));

					pos = pos + 1;

					return true;
					default:
						return false;
					}
				}

				public void Dispose()
				{
				}

				private MappingMapToExcel_file_6.seq2168_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2168_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2168_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Wraps seq2170_filter and keeps only those ITR6 candidates whose first
		/// ScheduleDCG/SummaryFromDeprSchCG contains a ShipsSummary element.
		/// </summary>
		private class seq2169_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter = new seq2170_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Tests only the first ScheduleDCG and its first SummaryFromDeprSchCG,
							// as the other outer filter does, here for ShipsSummary.
							if (Core.Exists( Core.FilterElements(Core.CreateQName("ShipsSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)( var2_filter.Current))))))))
							{
								this.current =  var2_filter.Current;

								pos = pos + 1;

								return true;
							}
						}
						state = 3;
					}

					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);  var2_filter = null;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);  var2_filter = null;
				}

				private MappingMapToExcel_file_6.seq2169_filter closure;
				
				 private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2169_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2169_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same selection as seq2167_filter: ITR6 children of the input's first item that have a
		/// ScheduleDCG child. Here it feeds seq2169_filter.
		/// </summary>
		private class seq2170_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First((System.Collections.IEnumerable)(this.closure.var1_filter_elements_qname))).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)( var2_filter_elements_qname.Current))))
							{
								this.current =  var2_filter_elements_qname.Current;

								pos = pos + 1;

								return true;
							}
						}
						state = 3;
					}

					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
				}

				private MappingMapToExcel_file_6.seq2170_filter closure;
				
				 private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2170_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2170_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-item pattern as seq2165_seq_, with the value taken from ShipsSummary, the
		/// element seq2169_filter checks for.
		/// </summary>
		private class seq2171_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					switch (this.state)
					{
					case 1:
					
					state = 2;

					this.current =  this.closure.var1_create_attribute_qname;

					pos = pos + 1;

					return true;
					case 2:
					
					state = 3;

					this.current =  Core.CreateAttribute(this.closure.var2_create_qname, Core.Box( @"n"));

					pos = pos + 1;

					return true;
					case 3:
					
					state = 0;

					// Same conversion chain as in seq2165_seq_, read from ShipsSummary; the
					// integer steps drop any fractional part of the source text according to the
					// library's conversion rules.
					this.current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ShipsSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));

					pos = pos + 1;

					return true;
					default:
						return false;
					}
				}

				public void Dispose()
				{
				}

				private MappingMapToExcel_file_6.seq2171_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2171_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2171_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Selects ITR6 children of the input's first item that have a ScheduleDCG child, without
		/// any further summary test.
		/// </summary>
		private class seq2172_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First((System.Collections.IEnumerable)(this.closure.var1_filter_elements_qname))).GetEnumerator();
					}

					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists( Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)( var2_filter_elements_qname.Current))))
							{
								this.current =  var2_filter_elements_qname.Current;

								pos = pos + 1;

								return true;
							}
						}
						state = 3;
					}

					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);  var2_filter_elements_qname = null;
				}

				private MappingMapToExcel_file_6.seq2172_filter closure;
				
				 private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2172_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2172_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-item pattern as seq2165_seq_, with the value taken from TotalDepreciation
		/// under ScheduleDCG/SummaryFromDeprSchCG.
		/// </summary>
		private class seq2173_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					switch (this.state)
					{
					case 1:
					
					state = 2;

					this.current =  this.closure.var1_create_attribute_qname;

					pos = pos + 1;

					return true;
					case 2:
					
					state = 3;

					this.current =  Core.CreateAttribute(this.closure.var2_create_qname, Core.Box( @"n"));

					pos = pos + 1;

					return true;
					case 3:
					
					state = 0;

					// Same conversion chain as the other seq classes, read from TotalDepreciation;
					// with no filter applied here, the result depends on what the library's First
					// and conversion calls do when an element on the path is absent.
					this.current =  CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("TotalDepreciation", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First((System.Collections.IEnumerable) Core.FilterElements(Core.CreateQName("ScheduleDCG", @"http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))));

					pos = pos + 1;

					return true;
					default:
						return false;
					}
				}

				public void Dispose()
				{
				}

				private MappingMapToExcel_file_6.seq2173_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2173_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq2173_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields three items in order: a new attribute whose value is the literal Section35_1_i, a
		/// stored element node, and a new element whose children come from a seq2175_join built
		/// from the remaining closure values.
		/// </summary>
		private class seq2174_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				
				private int pos = 0;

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
						return this.current;
					}
				}

				public bool MoveNext()
				{
					switch (this.state)
					{
					case 1:
					
					state = 2;

					// The attribute is named by var1_create_qname and created anew on each pass.
					this.current =  Core.CreateAttribute(this.closure.var1_create_qname, Core.Box( @"Section35_1_i"));

					pos = pos + 1;

					return true;
					case 2:
					
					state = 3;

					// The stored element node is passed through unchanged as the second item.
					this.current =  this.closure.var2_create_element_qname;

					pos = pos + 1;

					return true;
					case 3:
					
					state = 0;

					// The new element receives a join object, not a list of values, so its
					// children are evaluated only when the join is enumerated. The arguments shift
					// by number: var4 through var9 here become the join's var1, var3, var4, var5,
					// var7 and var9.
					this.current =  Core.CreateElement(this.closure.var3_create_qname, new seq2175_join(this.closure.var4_filter_elements_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname));

					pos = pos + 1;

					return true;
					default:
						return false;
					}
				}

				public void Dispose()
				{
				}

				private MappingMapToExcel_file_6.seq2174_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2174_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;	pos = 0;
				}
			}
			
			/// <summary>
			/// Nine values are captured at construction; only the first three are used directly,
			/// and the other six are handed to seq2175_join.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			/// <summary>
			/// Only stores the arguments; no nodes are created until MoveNext reaches each case.
			/// </summary>
			public seq2174_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, System.Collections.IEnumerable var4_filter_elements_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		private partial class seq2175_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the most recent successful MoveNext.
				/// </summary>
				private object current;
				
				private int pos = 0;

				private MappingMapToExcel_file_6.seq2175_join closure;
				
				 /// <summary>
				 /// Three enumerators are kept across calls, together with a state that starts at
				 /// 1, so the join can resume where the previous MoveNext stopped.
				 /// </summary>
				 private System.Collections.IEnumerator var2_filter;
				 private System.Collections.IEnumerator var6_filter;
				 private System.Collections.IEnumerator var8_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_6.seq2175_join closure)
				{
					this.closure = closure;
				}
			}
			
			/// <summary>
			/// Field numbers skip values: the join stores var1, var3, var4, var5, var7 and var9,
			/// and its enumerator's var2, var6 and var8 fields are the matching inner enumerators.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;

			/// <summary>
			/// Only stores the six values; the work of the join happens in its enumerator.
			/// </summary>
			public seq2175_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a separate pass with its own state and inner enumerators over the
			/// same closure.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
